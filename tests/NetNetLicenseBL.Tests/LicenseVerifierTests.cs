/*
 * Tests LicenseVerifier through files built by LicenceFiles and through its licensing-off list.
 * The VerifyLicense tests cover the refusal paths: a licence that decrypts but is rejected, a
 * missing file, text that does not decrypt, and empty licence text. In each case they check the
 * ErrorMessage wording. The remaining tests build the licensing-off list, which works even with a
 * missing path, and check its values, expiry dates, override flags and the expiry warning window.
 */
using System;
using System.Collections.Generic;
using LORVETRO.NetNetLicenseBL.Service;
using Xunit;

namespace LORVETRO.NetNetLicenseBL.Tests
{
    public class LicenseVerifierTests
    {
        private const string strLicenceText = "501=NOT-THE-PRODUCT-KEY|503=Test Member|504=Mumbai|505=31-Dec-2099|506=1#AA-BB-CC-DD-EE-FF|514=1#31-Dec-2099";

        #region VerifyLicense

        [Fact]
        public void VerifyLicense_LicenceWithAnotherKey_IsRefused()
        {
            // The same salt is written into the file and passed to the constructor. With that salt
            // matching, the test expects the verifier to return the invalid-licence message rather
            // than a decryption error, and to leave the feature list empty.
            string strPath = LicenceFiles.Write(strLicenceText, LicenceFiles.VerifierPassphrase, "SALT");
            LicenseVerifier objVerifier = new LicenseVerifier(strPath, 5, "1", "SALT");

            Assert.False(objVerifier.VerifyLicense(false));
            Assert.Equal("This License is not a valid license. Please Contact your Vendor", objVerifier.ErrorMessage);
            Assert.Empty(objVerifier.LicenseFeatureList);
        }

        [Fact]
        public void VerifyLicense_MissingFile_AsksForTheAdministrator()
        {
            LicenseVerifier objVerifier = new LicenseVerifier(LicenceFiles.MissingPath(), 5, "1");

            Assert.False(objVerifier.VerifyLicense(false));
            Assert.Equal("License file not found.Please contact system administrator", objVerifier.ErrorMessage);
        }

        [Fact]
        public void VerifyLicense_FileThatIsNotALicence_GivesTheDecryptionError()
        {
            string strPath = LicenceFiles.WriteText("this is not a licence");
            LicenseVerifier objVerifier = new LicenseVerifier(strPath, 5, "1");
            // The expected text is taken from Decrypt itself on the same input. The test therefore
            // does not fix the wording, only that the verifier reports the message Decrypt throws.
            string strExpected = Assert.ThrowsAny<Exception>(() => Encryption64.Decrypt("this is not a licence", "key", "")).Message;

            Assert.False(objVerifier.VerifyLicense(false));
            Assert.Equal(strExpected, objVerifier.ErrorMessage);
        }

        [Fact]
        public void VerifyLicense_EmptyLicenceText_IsNotFound()
        {
            // Empty text still encrypts to one padded block, so the file exists and decrypts. The
            // verifier then reports the not-found message, whose wording differs from the viewer's
            // message for the same case.
            string strPath = LicenceFiles.Write("", LicenceFiles.VerifierPassphrase);
            LicenseVerifier objVerifier = new LicenseVerifier(strPath, 5, "1");

            Assert.False(objVerifier.VerifyLicense(true));
            Assert.Equal("License Details not found. Please Contact your Vendor", objVerifier.ErrorMessage);
        }

        #endregion

        #region Licensing-off feature list

        /// <summary>
        /// List.Find returns null when no feature has the key, so a missing key fails the test
        /// through a null reference rather than an assertion.
        /// </summary>
        private static Feature Find(LicenseVerifier objVerifier, string strConfigKey)
        {
            return objVerifier.LicenseFeatureList.Find(objFeature => objFeature.MappedConfigKey == strConfigKey);
        }

        [Fact]
        public void CreateLicesningOffFeatureList_ConvertsValuesAndNeverExpires()
        {
            // The path points at a file that is never written, which shows that building the
            // licensing-off list does not read the licence file.
            LicenseVerifier objVerifier = new LicenseVerifier(LicenceFiles.MissingPath(), 5, "1");
            objVerifier.CreateLicesningOffFeatureList();

            Assert.Equal("ON", Find(objVerifier, "BULK_ORDERENTRY_STATUS").FeatureValue);
            Assert.Equal("OFF", Find(objVerifier, "NOTICE_PAGE").FeatureValue);
            Assert.Equal("Y", Find(objVerifier, "ADVANCE_CHART").FeatureValue);
            Assert.Equal("0", Find(objVerifier, "FREE_DATA_SOURCE").FeatureValue);
            Assert.Equal("1,2,3,9", Find(objVerifier, "SEONDLEVELAUTH_VENDOR_LIST").FeatureValue);
            Assert.Equal("1,3", Find(objVerifier, "IPO_BID_ENTRY_EXCHANGE_ALLOWED").FeatureValue);
            Assert.EndsWith(",UPIPAYTM,UPIPAYU,UTI,HDFC,ICI", Find(objVerifier, "PG_ALLOWEDBANKS").FeatureValue);
            Assert.All(objVerifier.LicenseFeatureList, objFeature =>
            {
                Assert.False(objFeature.IsFeatureExpired);
                Assert.Equal(new DateTime(2099, 1, 1), objFeature.FeatureExpiryDate);
            });
        }

        [Fact]
        public void CreateLicesningOffFeatureList_OnlyManualRecommendationAndRiskProfileAreNotOverridable()
        {
            LicenseVerifier objVerifier = new LicenseVerifier(LicenceFiles.MissingPath(), 5, "1");
            objVerifier.CreateLicesningOffFeatureList();

            // Assert.Equal compares the sequences in order, so exactly these two keys must be the
            // only non-overridable features, and in this order.
            List<string> lstNotOverridable = objVerifier.LicenseFeatureList.FindAll(objFeature => !objFeature.IsOverride).ConvertAll(objFeature => objFeature.MappedConfigKey);
            Assert.Equal(new[] { "EBUZZ_MANUALRECOMMENDATION", "RISK_PROFILE_DISPLAY_FLAG" }, lstNotOverridable);
        }

        #endregion

        #region Feature expiry message

        [Fact]
        public void GetFeatureExpiryMessage_WarnsOnlyWithinTheMessageDays()
        {
            // The day count from today to the fixed 2099 expiry. Passing it to the constructor
            // makes the PMS warning appear. Setting the message days one lower suppresses it, so
            // the boundary day counts: with 100 days left, 100 warns and 99 does not.
            int intDaysTo2099 = (new DateTime(2099, 1, 1) - DateTime.Today).Days;
            LicenseVerifier objVerifier = new LicenseVerifier(LicenceFiles.MissingPath(), intDaysTo2099, "1");
            objVerifier.CreateLicesningOffFeatureList();

            Assert.Equal("Your PMS license is going to expire on 01-Jan-2099", objVerifier.GetFeatureExpiryMessage("PMS", "PMS"));
            Assert.Equal("", objVerifier.GetFeatureExpiryMessage("NO_SUCH_KEY", "Nothing"));

            objVerifier.LicenseExpiryMessageDays = intDaysTo2099 - 1;
            Assert.Equal("", objVerifier.GetFeatureExpiryMessage("PMS", "PMS"));
        }

        #endregion
    }
}
