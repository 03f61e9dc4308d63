/*
 * Tests LicenseViewer on files written with the viewer passphrase. Two helpers flatten the
 * viewer's two DataTables into string lists. Values collects the values of one feature, and
 * Addresses joins product and address. The tests check how licence fields become member properties
 * and table rows, and that a second read replaces the first. They also check the error messages
 * for blank, missing and empty files, and that an expiry that is not a date throws rather than
 * returning false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xunit;

namespace LORVETRO.NetNetLicenseBL.Tests
{
    public class LicenseViewerTests
    {
        private const string strHeader = "501=NOT-THE-PRODUCT-KEY|503=Test Member|504=Mumbai|505=31-Dec-2099|";

        /// <summary>
        /// A feature can fill several rows, one per item of a list value, so this returns every
        /// matching value in table order.
        /// </summary>
        private static List<string> Values(LicenseViewer objViewer, string strFeatureName)
        {
            List<string> lstValues = new List<string>();
            foreach (DataRow drRow in objViewer.dtLicenseDetails.Rows)
            {
                if (Convert.ToString(drRow["Feature"]) == strFeatureName)
                {
                    lstValues.Add(Convert.ToString(drRow["Feature Value"]));
                }
            }
            return lstValues;
        }

        private static List<string> Addresses(LicenseViewer objViewer)
        {
            List<string> lstAddresses = new List<string>();
            foreach (DataRow drRow in objViewer.dtProductMACAddress.Rows)
            {
                lstAddresses.Add(drRow["Product"] + "=" + drRow["MACAddress"]);
            }
            return lstAddresses;
        }

        #region ReadLicense

        [Fact]
        public void ReadLicense_FillsMemberFieldsAndBothTables()
        {
            // The backtick separates product groups in field 506, and the dollar sign separates
            // the addresses inside a group. Dollar-separated values elsewhere become one row each.
            string strPath = LicenceFiles.Write(strHeader + "506=1#AA-BB$CC-DD`2#EE-FF|514=1#31-Dec-2099|516=1|515=0#31-Dec-2099|536=1$3$7#15-Jun-2098|620=1#31-Dec-2099", LicenceFiles.ViewerPassphrase);
            LicenseViewer objViewer = new LicenseViewer();

            Assert.True(objViewer.ReadLicense(strPath));
            Assert.Equal("Test Member", objViewer.MemberName);
            Assert.Equal("Mumbai", objViewer.MemberLocation);
            Assert.Equal("31-Dec-2099", objViewer.LicenseExpiryDate);
            Assert.Equal(new[] { "ON" }, Values(objViewer, "Net.Net - Bulk Order Entry"));
            Assert.Equal(new[] { "OFF" }, Values(objViewer, "Net.Net - Alerts"));
            Assert.Empty(Values(objViewer, "Net.Net - Additional Tab in Net.Net"));
            Assert.Equal(new[] { "NSE", "BSE", "7" }, Values(objViewer, "IPO - Exchange Wise Bid Entry"));
            Assert.Equal(new[] { "ON" }, Values(objViewer, "Dealer Wise Real Time Trade Msg"));
            // Six rows, traced from the text: one each for 514, 515 and 620, plus three for the
            // 536 list. Field 516 adds no row.
            Assert.Equal(6, objViewer.dtLicenseDetails.Rows.Count);
            // Row 2 is the first of the three 536 rows. It keeps the expiry as text and also as a
            // DateTime in the Temp_ column.
            Assert.Equal("15-Jun-2098", objViewer.dtLicenseDetails.Rows[2]["Expiry Date"]);
            Assert.Equal(new DateTime(2098, 6, 15), objViewer.dtLicenseDetails.Rows[2]["Temp_Expiry Date"]);
            Assert.Equal(new[] { "NetNet=AA-BB", "NetNet=CC-DD", "MF=EE-FF" }, Addresses(objViewer));
        }

        [Fact]
        public void ReadLicense_SecondRead_ShowsOnlyTheSecondLicence()
        {
            LicenseViewer objViewer = new LicenseViewer();
            objViewer.ReadLicense(LicenceFiles.Write(strHeader + "506=1#AA-BB|514=1#31-Dec-2099", LicenceFiles.ViewerPassphrase));

            // The second file has no 514, and 506 names product 3, so only the second licence's
            // rows and address may remain. This shows that both tables are cleared on each read.
            Assert.True(objViewer.ReadLicense(LicenceFiles.Write(strHeader + "506=3#EE-FF|515=1#31-Dec-2099", LicenceFiles.ViewerPassphrase)));
            Assert.Equal(new[] { "IPO=EE-FF" }, Addresses(objViewer));
            Assert.Empty(Values(objViewer, "Net.Net - Bulk Order Entry"));
            Assert.Equal(new[] { "ON" }, Values(objViewer, "Net.Net - Alerts"));
        }

        #endregion

        #region ReadLicense error paths

        [Fact]
        public void ReadLicense_BlankOrMissingFile_IsRefused()
        {
            LicenseViewer objViewer = new LicenseViewer();

            Assert.False(objViewer.ReadLicense("  "));
            Assert.Equal("Please select a file", objViewer.ErrorMessage);

            // A path that is not blank but has no file gets a different message from a blank path.
            Assert.False(objViewer.ReadLicense(LicenceFiles.MissingPath()));
            Assert.Equal("Licence path has not been set.Please contact system administrator", objViewer.ErrorMessage);
        }

        [Fact]
        public void ReadLicense_EmptyLicenceText_IsNotFound()
        {
            LicenseViewer objViewer = new LicenseViewer();

            Assert.False(objViewer.ReadLicense(LicenceFiles.Write("", LicenceFiles.ViewerPassphrase)));
            Assert.Equal("License Details not found.", objViewer.ErrorMessage);
        }

        [Fact]
        public void ReadLicense_FeatureExpiryThatIsNotADate_Throws()
        {
            LicenseViewer objViewer = new LicenseViewer();
            string strPath = LicenceFiles.Write(strHeader + "514=1#someday", LicenceFiles.ViewerPassphrase);

            // The bad date surfaces as a FormatException thrown out of ReadLicense rather than as
            // a false result with an ErrorMessage.
            Assert.Throws<FormatException>(() => objViewer.ReadLicense(strPath));
        }

        #endregion
    }
}
