/*
 * Builds licences for another computer, turns them into codes and reads them back, checking the
 * error codes and names that LicenceHelper gives. It also checks that text which is not a code
 * reads as no licence.
 */
using System;
using BrateTro.Helper;
using BrateTro.Models;
using Xunit;

namespace BrateTro.Tests
{
    /// <summary>
    /// Licence codes as activation, the trial and the licence window read them. Only refusals:
    /// every licence here names another computer.
    /// </summary>
    public class LicenceCodeTests
    {
        private static Licence Licence(DateTime expiry)
        {
            // Every field is set before the checksum, so the checksum computed next covers them
            // all.
            var lic = new Licence() { LicenceNumber = "L-7", IsTrial = false, Email = "user@example.com", Expiry = expiry, ComputerName = "SOME-OTHER-PC", HDSerialNum = "*" };
            lic.CheckSum = lic.CalcCheckSum();
            return lic;
        }

        [Fact]
        public void CodeWithAnAlteredFieldFailsTheChecksum()
        {
            string code = LicenceHelper.CreateCodeFromLicence(Licence(DateTime.UtcNow.AddDays(30)));
            // The code is Base64 text. Decoding it, swapping the email and encoding again changes
            // one field while keeping the old checksum.
            string altered = ModelHelper.Base64Encode(ModelHelper.Base64Decode(code).Replace("user@example.com", "other@example.com"));

            Licence lic = LicenceHelper.GetLicenceFromText(altered, "");

            // The altered code still parses into a licence, so the refusal comes from
            // LicenceErrorCode and not from reading the text.
            Assert.Equal("other@example.com", lic.Email);
            Assert.Equal(225, LicenceHelper.LicenceErrorCode(lic));
        }

        [Fact]
        public void ExpiredLicenceIsRefused()
        {
            // The expiry is one day before now, so the licence is already out of date when it is
            // checked.
            Licence lic = LicenceHelper.GetLicenceFromText(LicenceHelper.CreateCodeFromLicence(Licence(DateTime.UtcNow.AddDays(-1))), "");
            Assert.Equal(498, LicenceHelper.LicenceErrorCode(lic));
        }

        [Fact]
        public void LicenceForAnotherComputerIsRefused()
        {
            Licence lic = Licence(DateTime.UtcNow.AddDays(30));
            // LicenceIsValid returns the name of the same LicenceError value that LicenceErrorCode
            // returns as a number.
            Assert.Equal((int)LicenceError.OtherComputer, LicenceHelper.LicenceErrorCode(lic));
            Assert.Equal("OtherComputer", LicenceHelper.LicenceIsValid(lic));
        }

        [Theory]
        [InlineData("")]
        [InlineData("this is not a code")]
        [InlineData("bm90IGpzb24=")]
        public void TextThatIsNotACodeGivesNoLicence(string text)
        {
            // Each input gives null rather than an exception: empty text, plain words, and a
            // Base64 string.
            Assert.Null(LicenceHelper.GetLicenceFromText(text, ""));
        }
    }
}
