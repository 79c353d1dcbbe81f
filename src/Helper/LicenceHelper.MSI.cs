using System;
using System.Configuration;
using System.IO;
using System.Linq;
using BrateTro.Models;
using LicenceGenerator.ModelHelpers;

namespace BrateTro.Helper
{
    public static partial class LicenceHelper
    {
        /// <summary>
        /// A network install takes its licence from the network licence file: the user's seat in
        /// the pool is renewed, and this computer's licence runs until the seat (or the network
        /// licence) expires. Without a seat, while a seat is checked out to this computer, or when
        /// the file can't be used, the installed licence stays as it is.
        /// </summary>
        public static void CheckForMSI()
        {
            string folder = ModelHelper.RegRead("NetworkLicenceLocation", ConfigurationManager.AppSettings["NetworkLicenceLocation"]);
            if (string.IsNullOrEmpty(folder))
                return;
            string path = Path.Combine(folder, "TCNetwork.lic");
            string email = ModelHelper.RegRead("UserEmail", "").Trim().ToLower();
            string computer = Environment.MachineName;
            try
            {
                // A seat checked out to this computer is used through its own licence until it is returned.
                Licence installed = GetInstalledLicense();
                NetworkLicence file = NetworkLicenceHelper.GetNetworkLicenceFromFile(path);
                if (installed != null && LicenceErrorCode(installed) == 0 && file != null &&
                    file.Checkouts.Any(c => c.CheckedOut && c.InUse && c.Email == email && c.ComputerName == computer))
                    return;

                if (!NetworkLicenceHelper.AddUserToPool(path, email, computer, Path.Combine(folder, "TCNetwork.log")))
                    return;

                NetworkLicence network = NetworkLicenceHelper.GetNetworkLicenceFromFile(path);
                CheckedOutUser seat = network.Checkouts.First(c => !c.CheckedOut && c.Email == email && c.ComputerName == computer);
                var lic = new Licence()
                {
                    LicenceNumber = network.LicenceNumber,
                    Email = email,
                    ComputerName = computer,
                    IsTrial = network.IsTrial,
                    IsEducational = network.IsEducational,
                    IsPartner = network.IsPartner,
                    HDSerialNum = "*",
                    Expiry = network.Expiry < seat.Expires ? network.Expiry : seat.Expires,
                    ExtraData = "network licence via '" + path + "'"
                };
                lic.CheckSum = lic.CalcCheckSum();
                PersistLicense(lic);
            }
            catch (Exception ex)
            {
                LoggerHelper.LogException(ex);
            }
        }
    }
}
