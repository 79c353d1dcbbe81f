using System;
using System.Linq;
using BrateTro.Helper;
using BrateTro.Models;

namespace LicenceGenerator.ModelHelpers
{
    /// <summary>
    /// Helpers for the shared licence file. It is stored as Base64 text of the JSON-serialised
    /// NetworkLicence, and each operation reads the file again, so it works on the last saved
    /// state.
    /// </summary>
    public class NetworkLicenceHelper
    {
        /// <summary>
        /// Finds the folder through the registry value NetworkLicenceLocation and reads
        /// TCNetwork.lic in it. Returns null when the value is empty or the file is missing.
        /// </summary>
        public static NetworkLicence GetNetworkLicenceFromFile()
        {
            // read the network licence location value in the registry
            var folderPath = ModelHelper.RegRead("NetworkLicenceLocation", "");
            if (!string.IsNullOrEmpty(folderPath))
            {
                var path = System.IO.Path.Combine(folderPath, "TCNetwork.lic");
                if (System.IO.File.Exists(path))
                {
                    return GetNetworkLicenceFromFile(path);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the network licence from a Base64 text file located a path. Returns null if the file path does not exist
        /// </summary>
        /// <param name="path"></param>
        /// <returns>NetworkLicence</returns>
        public static NetworkLicence GetNetworkLicenceFromFile(string path)
        {
            if (System.IO.File.Exists(path))
            {
                string text64 = System.IO.File.ReadAllText(path);
                return GetNetworkLicenceFromBase64(text64);
            }

            return null;
        }

        /// <summary>
        /// Any decode or deserialise failure is swallowed, so a corrupt or non-Base64 file gives
        /// null instead of throwing.
        /// </summary>
        public static NetworkLicence GetNetworkLicenceFromBase64(string text64)
        {
            try
            {
                string text = ModelHelper.Base64Decode(text64);
                return ModelHelper.DeserializeJSON<NetworkLicence>(text);
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Sets the last modified of the licence and writes the file with the supplied path
        /// </summary>
        /// <param name="path"></param>
        /// <param name="lic"> NetworkLicence to save</param>
        /// <returns></returns>
        public static bool SaveNetworkLicence(string path, NetworkLicence lic)
        {
            try
            {
                // does not need seconds     code as it needs to be greater than the file modified time.
                var date = DateTime.UtcNow;
                lic.LastModified = new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0, DateTimeKind.Utc); // drop the seconds
                // The checksum is calculated after LastModified is set, so it is taken over the
                // values that are written.
                lic.CheckSum = lic.CalcCheckSum();
                System.IO.File.WriteAllText(path, NetworkLicenceHelper.GetBase64TextFromLicence(lic));
                return true;
            }
            catch { }
            // Returns false on any failure. AddUserToPool and CheckoutUser do not check the
            // result.
            return false;
        }
        public static string GetBase64TextFromLicence(NetworkLicence lic)
        {
            return ModelHelper.Base64Encode(ModelHelper.SerializeJSON(lic));
        }


        /// <summary>
        /// Returns 0 when the file passes every check. Otherwise it returns the code of the first
        /// check that fails: 100 not activated (or no readable file), 225 checksum mismatch, 498 expired, 988 file write
        /// time more than one minute from LastModified.
        /// </summary>
        public static int GetNetworkLicenceError(string path)
        {
            var lic = GetNetworkLicenceFromFile(path);


            if (lic == null || !lic.Activated)
                return 100;

            if (lic.CheckSum != lic.CalcCheckSum())
                return 225;

            // A null Expiry means the licence has no end date.
            if (lic.Expiry != null && lic.Expiry < DateTime.UtcNow)
                return 498;

            // Ties the content to the file timestamp. LastModified 10:42:00 and a write time of
            // 10:42:50 differ by 0.83 minutes and pass. A write at 10:44:10 that leaves
            // LastModified unchanged gives 988.
            var writetime = System.IO.File.GetLastWriteTimeUtc(path);
            TimeSpan t = (TimeSpan)(writetime - lic.LastModified);
            var diff = Math.Abs(t.TotalMinutes);
            if (diff > 1)
            {
                return 988;
            }
            return 0;
        }

        /// <summary>
        /// True when this user on this computer has an unexpired pool entry, or when at least one
        /// licence is free.
        /// </summary>
        public static bool UserCanAccessNetworkLicence(string path, string userEmail, string userComputer)
        {
            if (GetNetworkLicenceError(path) != 0)
                return false; // Cannot find / open the licence file - just use a trial

            var lic = NetworkLicenceHelper.GetNetworkLicenceFromFile(path);

            // Skips entries that are checked out, and needs both the email and the computer name
            // to match.
            var userInfo = lic.Checkouts.FirstOrDefault(c => !c.CheckedOut && c.Email == userEmail && c.ComputerName == userComputer);
            if (userInfo != null &&
                userInfo.Expires > DateTime.UtcNow)
            {
                // the licence is checked out to this user so can be used
                return true;
            }

            if (CountFreeLicences(lic) >= 1)
            {
                // there are enough free licences for this user to check out
                return true;
            }

            return false;
        }

        private static int CountInUseLicences(NetworkLicence lic)
        {
            if (lic.AllowConcurrent)
            {
                return lic.Checkouts.Count(c => c.InUse);
            }
            else
            {
                return lic.Checkouts.Count;
            }
        }
        /// <summary>
        /// Negative when more entries are counted than Users allows.
        /// </summary>
        private static int CountFreeLicences(NetworkLicence lic)
        {
            return lic.Users - CountInUseLicences(lic);
        }
        /// <summary>
        /// Adds or renews the caller's pool entry for MinCheckoutDays, then saves. For a new user
        /// with AutoAddUsers off, nothing is saved and false is returned.
        /// </summary>
        public static bool AddUserToPool(string path, string userEmail, string userComputer, string logFile)
        {
            if (UserCanAccessNetworkLicence(path, userEmail, userComputer))
            {
                NetworkLicence lic = GetNetworkLicenceFromFile(path);

                var userInfo = lic.Checkouts.FirstOrDefault(c => !c.CheckedOut && c.Email == userEmail && c.ComputerName == userComputer);

                if (userInfo == null)
                { // not already there
                    if (!lic.AutoAddUsers) return false;

                    userInfo = new CheckedOutUser() { Id = Guid.NewGuid(), Email = userEmail, ComputerName = userComputer };
                    lic.Checkouts.Add(userInfo);
                }
                userInfo.Expires = DateTime.UtcNow.AddDays(lic.MinCheckoutDays);
                SaveNetworkLicence(path, lic);
                LogUsage(logFile, lic.AllowConcurrent ? "Concurrent" : "Named", userEmail, userComputer, userInfo.Expires, CountFreeLicences(lic) - 1);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Checkout a user from the pool giving a local licence that will work until the time runs out / computer changes.
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public static Licence CheckoutUser(string path, int days, string userEmail, string userComputer, string logFile, out string message)
        {
            message = "";
            if (UserCanAccessNetworkLicence(path, userEmail, userComputer))
            {
                NetworkLicence lic = GetNetworkLicenceFromFile(path);
                if (!lic.AllowRemoteCheckouts)
                {
                    message = "The network licence does not allow remote check-outs.";
                    return null; // Admins do not allow this
                }
                if (days < lic.MinCheckoutDays)
                {
                    message = string.Format("The licence must be checked out for at least {0} days.", lic.MinCheckoutDays);
                    return null; // does not meet the minimum
                }


                var userInfo = lic.Checkouts.FirstOrDefault(c => !c.CheckedOut && c.Email == userEmail && c.ComputerName == userComputer);

                if (userInfo == null)
                { // not already there     
                    userInfo = new CheckedOutUser() { Id = Guid.NewGuid(), Email = userEmail, ComputerName = userComputer };
                    lic.Checkouts.Add(userInfo);
                }
                userInfo.Expires = DateTime.UtcNow.AddDays(days);

                // With a null Expiry the lifted comparison is false and no cap applies. If 30 days
                // are asked for with 10 days left on the licence, the expiry becomes the licence
                // expiry.
                if (userInfo.Expires > lic.Expiry)
                { // cannot check out for this long
                    userInfo.Expires = (DateTime)lic.Expiry;
                    message = string.Format("The licence cannot be checked out for the full {0} days, and will expire on {1}", days, lic.Expiry);
                }
                userInfo.SetCheckedOut(true);

                SaveNetworkLicence(path, lic);

                var checkedout = new Licence()
                {
                    LicenceNumber = lic.LicenceNumber,
                    Email = userInfo.Email,
                    ComputerName = userComputer,
                    IsTrial = lic.IsTrial,
                    IsEducational = lic.IsEducational,
                    IsPartner = lic.IsPartner,
                    HDSerialNum = "*",
                    Expiry = userInfo.Expires, // only use it until the user expires
                    ExtraData = "checked out from server via '" + path + "'"
                };
                // Calculated last, once every field of the local licence is set.
                checkedout.CheckSum = checkedout.CalcCheckSum();

                LogUsage(logFile, "Checkout", userEmail, userComputer, userInfo.Expires, CountFreeLicences(lic) - 1);

                return checkedout;
            }
            // no licences free for this user
            message = "There is no free licence for you in the network licence file.";
            return null;
        }

        /// <summary>
        /// Gives the seat checked out to this user on this computer back to the pool, so the next
        /// start renews it there. False when the file fails its checks or there is no such seat.
        /// </summary>
        public static bool ReturnUser(string path, string userEmail, string userComputer)
        {
            if (GetNetworkLicenceError(path) != 0)
                return false;

            NetworkLicence lic = GetNetworkLicenceFromFile(path);
            var userInfo = lic.Checkouts.FirstOrDefault(c => c.CheckedOut && c.Email == userEmail && c.ComputerName == userComputer);
            if (userInfo == null)
                return false;

            userInfo.SetCheckedOut(false);
            return SaveNetworkLicence(path, lic);
        }

        public static string GetDetailSummary(NetworkLicence lic)
        {
            string concurrent = "Named User";
            string remote = "";
            if (lic.AllowConcurrent)
            { concurrent = "Concurrent"; }

            if (lic.AllowRemoteCheckouts)
            { remote = ", Allow remote check-outs."; }

            string addAllowed = "User are not automatically added.";
            if (lic.AutoAddUsers)
            { addAllowed = "User will be added automatically."; }

            if (lic.Activated)
            {
                return string.Format("Licence Number: '{0}'\r\nValid until: {1:dd MMM yyyy}  \r\nTotal Number of users: {2}  InUse: {3}  Available : {4}\r\n{5} {6} {7}",
                               lic.LicenceNumber, lic.Expiry, lic.Users, CountInUseLicences(lic), CountFreeLicences(lic), concurrent, remote, addAllowed);
            }
            else
            {
                return string.Format("NOT ACTIVATED!!! Licence Number: '{0}'\r\nValid until: {1:dd MMM yyyy}  \r\nTotal Number of users: {2}  InUse: {3}  Available: {4}\r\n{5} {6} {7}",
                               lic.LicenceNumber, lic.Expiry, lic.Users, CountInUseLicences(lic), CountFreeLicences(lic), concurrent, remote, addAllowed);
            }
        }

        /// <summary>
        /// Writes a tab-separated header the first time, then appends one line per call. Dates are
        /// in UTC.
        /// </summary>
        public static void LogUsage(string logFile, string type, string userEmail, string userComputer, DateTime expires, int remaining)
        {
            var now = DateTime.UtcNow;
            string text;
            if (!System.IO.File.Exists(logFile))
            {
                var header = "Date\tType\tEmail\tComputer\tCheckout\tExpires\tRemaining\r\n";
                System.IO.File.WriteAllText(logFile, header);
            }

            // The time column uses the current culture's short time format.
            text = string.Format("{0:yyyy-MMM-dd} {1}\t{2}\t{3}\t{4}\t{5:yyyy-MMM-dd}\t{6}\r\n", now, now.ToShortTimeString(), type, userEmail, userComputer, expires, remaining);

            System.IO.File.AppendAllText(logFile, text);
        }
    }
}
