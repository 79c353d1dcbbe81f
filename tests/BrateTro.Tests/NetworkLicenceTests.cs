/*
 * Exercises NetworkLicenceHelper against a temporary licence file. Each test writes a licence,
 * either through SaveNetworkLicence or as Base64 text with a checksum set by hand, and then checks
 * the error code or result that the helper returns. The checkout test takes one seat through pool,
 * checkout and return calls in that order, and re-reads the file between steps to see what each
 * call stored.
 */
using System;
using System.IO;
using System.Linq;
using BrateTro.Helper;
using BrateTro.Models;
using LicenceGenerator.ModelHelpers;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The shared licence file, as NetworkLicenceHelper writes and checks it. Only refusals, or
    /// seats for another computer in a file that gives this one none.
    /// </summary>
    public class NetworkLicenceTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named licence
        /// and log paths and never sees another test's files.
        /// </summary>
        private readonly string _path = Path.Combine(Path.GetTempPath(), "TCNetwork-" + Guid.NewGuid() + ".lic");
        private readonly string _log = Path.Combine(Path.GetTempPath(), "TCNetwork-" + Guid.NewGuid() + ".log");

        /// <summary>
        /// File.Delete does not throw for an absent file, so this also works for tests that never
        /// write the log.
        /// </summary>
        public void Dispose()
        {
            File.Delete(_path);
            File.Delete(_log);
        }

        private NetworkLicence Saved(bool activated, DateTime? expiry)
        {
            var lic = new NetworkLicence() { LicenceNumber = "N-1", Activated = activated, Expiry = expiry, Users = 2 };
            // The test fails here if saving fails, so later assertions never run against a missing
            // file.
            Assert.True(NetworkLicenceHelper.SaveNetworkLicence(_path, lic));
            return lic;
        }

        /// <summary>
        /// Writes an activated, unexpired file whose checksum is taken before alter runs, so the
        /// file never passes.
        /// </summary>
        private void Written(DateTime lastModified, Action<NetworkLicence> alter)
        {
            var lic = new NetworkLicence() { LicenceNumber = "N-1", Activated = true, Expiry = DateTime.UtcNow.AddDays(30), Users = 2, LastModified = lastModified };
            lic.CheckSum = lic.CalcCheckSum();
            // Any field alter changes, such as Users set to 50, no longer agrees with the stored
            // checksum. An empty alter leaves the two in agreement.
            alter(lic);
            File.WriteAllText(_path, NetworkLicenceHelper.GetBase64TextFromLicence(lic));
        }

        [Fact]
        public void FileNotActivatedIsRefused()
        {
            Saved(false, DateTime.UtcNow.AddDays(30));
            Assert.Equal(100, NetworkLicenceHelper.GetNetworkLicenceError(_path));
            // LastModified is compared with the file's UTC write time, so it must come back as UTC.
            Assert.Equal(DateTimeKind.Utc, NetworkLicenceHelper.GetNetworkLicenceFromFile(_path).LastModified.Value.Kind);
        }

        [Fact]
        public void AlteredFileFailsTheChecksum()
        {
            Written(DateTime.UtcNow, lic => lic.Users = 50);
            Assert.Equal(225, NetworkLicenceHelper.GetNetworkLicenceError(_path));
        }

        [Fact]
        public void ExpiredFileIsRefused()
        {
            Saved(true, DateTime.UtcNow.AddDays(-1));
            Assert.Equal(498, NetworkLicenceHelper.GetNetworkLicenceError(_path));
        }

        [Fact]
        public void FileWrittenLongAfterItsLastModifiedIsRefused()
        {
            DateTime now = DateTime.UtcNow;
            // The time is cut to the whole minute and moved five minutes back, while the file is
            // written now: at 10:07:42 it becomes 10:02:00, a gap of 5 min 42 s.
            Written(new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0, DateTimeKind.Utc).AddMinutes(-5), lic => { });
            Assert.Equal(988, NetworkLicenceHelper.GetNetworkLicenceError(_path));
            Assert.False(NetworkLicenceHelper.UserCanAccessNetworkLicence(_path, "a@b.c", "PC"));
        }

        [Fact]
        public void CheckoutTakesTheOnlySeatAndReturnGivesItBack()
        {
            // Users are not added automatically, so a start on this computer gets no seat.
            var lic = new NetworkLicence() { LicenceNumber = "N-1", Activated = true, Expiry = DateTime.UtcNow.AddDays(30), Users = 1, MinCheckoutDays = 7, AllowRemoteCheckouts = true };
            Assert.True(NetworkLicenceHelper.SaveNetworkLicence(_path, lic));
            // Pooling this machine fails, which leaves the single seat free for the checkout
            // below.
            Assert.False(NetworkLicenceHelper.AddUserToPool(_path, "a@b.c", Environment.MachineName, _log));
            string other = "NOT-" + Environment.MachineName;

            // Three days is below MinCheckoutDays of 7, so no licence comes back and the message
            // names the minimum.
            Assert.Null(NetworkLicenceHelper.CheckoutUser(_path, 3, "a@b.c", other, _log, out string message));
            Assert.Contains("at least 7 days", message);
            Licence checkedOut = NetworkLicenceHelper.CheckoutUser(_path, 10, "a@b.c", other, _log, out message);
            // The returned licence is bound to the other computer, so checking it on this one
            // reports OtherComputer.
            Assert.Equal((int)LicenceError.OtherComputer, LicenceHelper.LicenceErrorCode(checkedOut));
            Assert.True(NetworkLicenceHelper.GetNetworkLicenceFromFile(_path).Checkouts.Single().CheckedOut);
            // The only seat is taken, so a second user is refused.
            Assert.Null(NetworkLicenceHelper.CheckoutUser(_path, 10, "d@e.f", other, _log, out message));

            Assert.True(NetworkLicenceHelper.ReturnUser(_path, "a@b.c", other));
            Assert.False(NetworkLicenceHelper.GetNetworkLicenceFromFile(_path).Checkouts.Single().CheckedOut);
            // Nothing is checked out any more, so a second return fails.
            Assert.False(NetworkLicenceHelper.ReturnUser(_path, "a@b.c", other));
        }

        [Fact]
        public void TextThatIsNotBase64GivesNoLicence()
        {
            File.WriteAllText(_path, "not a licence file");
            // Text that is not Base64 yields null rather than an exception.
            Assert.Null(NetworkLicenceHelper.GetNetworkLicenceFromFile(_path));
        }
    }
}
