using System;
using System.Linq;
using BrateTro.Models;

namespace BrateTro.Helper
{
    /// <summary>
    /// What LicenceHelper.LicenceErrorCode returns. The network licence file uses 225 and 498
    /// alike (NetworkLicenceHelper.GetNetworkLicenceError).
    /// </summary>
    public enum LicenceError
    {
        /// <summary>The licence may be used.</summary>
        Valid = 0,
        /// <summary>The checksum does not fit the fields: the licence was altered.</summary>
        Checksum = 225,
        /// <summary>The expiry has passed.</summary>
        Expired = 498,
        /// <summary>The licence names another computer.</summary>
        OtherComputer = 601,
        /// <summary>The licence names a disk (HDSerialNum other than "*") that this computer hasn't.</summary>
        OtherDisk = 602
    }

    /// <summary>
    /// A licence code is the Base64 text of the licence's JSON. The installed code is the
    /// registry value License.
    /// </summary>
    public static partial class LicenceHelper
    {
        public static Licence GetInstalledLicense()
        {
            return GetLicenceFromText(GetInstalledLicenseCode(), "");
        }

        public static string GetInstalledLicenseCode()
        {
            return ModelHelper.RegRead("License", "");
        }

        /// <summary>
        /// The licence in the code, or null when the text is not a licence code.
        /// </summary>
        public static Licence GetLicenceFromText(string text, string unused)
        {
            try
            {
                return ModelHelper.Base64Decode(text).DeserializeJSON<Licence>();
            }
            catch
            {
                return null;
            }
        }

        public static string CreateCodeFromLicence(Licence lic)
        {
            return ModelHelper.Base64Encode(ModelHelper.SerializeJSON(lic));
        }

        /// <summary>
        /// 0 when the licence may be used on this computer, else the first rule it breaks (see
        /// LicenceError).
        /// </summary>
        public static int LicenceErrorCode(Licence lic)
        {
            if (lic.CheckSum != lic.CalcCheckSum())
                return (int)LicenceError.Checksum;
            if (lic.Expiry.HasValue && lic.Expiry.Value < DateTime.UtcNow)
                return (int)LicenceError.Expired;
            if (!string.Equals(lic.ComputerName, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
                return (int)LicenceError.OtherComputer;
            if (lic.HDSerialNum != "*" && !HDInfo.GetDisks().Any(d => d.SerialNo == lic.HDSerialNum))
                return (int)LicenceError.OtherDisk;
            return (int)LicenceError.Valid;
        }

        /// <summary>
        /// The name of the licence's error, for support mails.
        /// </summary>
        public static string LicenceIsValid(Licence lic)
        {
            return ((LicenceError)LicenceErrorCode(lic)).ToString();
        }

        public static void PersistLicenseFromText(string code)
        {
            ModelHelper.RegWrite("License", code);
        }

        public static void PersistLicense(Licence lic)
        {
            PersistLicenseFromText(CreateCodeFromLicence(lic));
        }
    }
}
