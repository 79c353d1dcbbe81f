using System;
using System.IO;
using BrateTro.Models;
using LicenceGenerator.ModelHelpers;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// The shared licence file, as NetworkLicenceHelper writes and checks it. Only refusals.
    /// </summary>
    public class NetworkLicenceTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "TCNetwork-" + Guid.NewGuid() + ".lic");

        public void Dispose()
        {
            File.Delete(_path);
        }

        private NetworkLicence Saved(bool activated, DateTime? expiry)
        {
            var lic = new NetworkLicence() { LicenceNumber = "N-1", Activated = activated, Expiry = expiry, Users = 2 };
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
            Written(new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0, DateTimeKind.Utc).AddMinutes(-5), lic => { });
            Assert.Equal(988, NetworkLicenceHelper.GetNetworkLicenceError(_path));
            Assert.False(NetworkLicenceHelper.UserCanAccessNetworkLicence(_path, "a@b.c", "PC"));
        }

        [Fact]
        public void TextThatIsNotBase64GivesNoLicence()
        {
            File.WriteAllText(_path, "not a licence file");
            Assert.Null(NetworkLicenceHelper.GetNetworkLicenceFromFile(_path));
        }
    }
}
