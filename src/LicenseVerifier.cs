/*
 * Reads an encrypted license file, decrypts it into key=value pairs and turns them into Feature
 * entries exposed through LicenseFeatureList and the static helpers. VerifyLicense drives the
 * flow: it fills dcLicenseDetails, checks the fixed license key, optionally matches the machine's
 * MAC addresses for strProductCode, and checks overall expiry. Only after all of that does it
 * build the feature list and publish it to lstStaticFeatureList. AddToFeatureList splits each
 * value#expiry#info triple and maps values through ConvertFeatureValue into ON/OFF flags or comma
 * lists. CreateLicesningOffFeatureList instead fills the list with fixed, never-expiring values.
 * The static helpers only see data after a successful verification.
 */
using LORVETRO.NetNetLicenseBL.Service;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;


namespace LORVETRO.NetNetLicenseBL
{
    /// <summary>
    /// State is per instance except lstStaticFeatureList, which every instance shares.
    /// VerifyLicense must succeed before the feature list or the static lookups return anything
    /// drawn from the license.
    /// </summary>
    public class LicenseVerifier
    {
        #region Variables

        /// <summary>
        /// Holds the text of the last failed check. VerifyLicense sets it before each false return
        /// and does not clear it when a later call succeeds.
        /// </summary>
        private string strErrorMessage = string.Empty;
        /// <summary>
        /// Raw expiry text from license key 505, kept unparsed so GetLicenseExpiryMessage can quote
        /// it exactly as written in the license.
        /// </summary>
        private string strLicenseExpiryDate = string.Empty;
        private string strLicensePath = string.Empty;
        /// <summary>
        /// Size in days of the warning window before an expiry date, used by both expiry message
        /// methods. The default of 5 is replaced by the constructor argument.
        /// </summary>
        private int intLicenseExpiryMessageDays = 5;
        /// <summary>
        /// Stays empty unless VerifyLicense succeeds while today lies inside the warning window.
        /// </summary>
        private string strLicenseExpiryMessage = string.Empty;
        /// <summary>
        /// Compared with the product code at the front of each entry of license key 506 when MAC
        /// validation is on.
        /// </summary>
        private string strProductCode = string.Empty;        
        /// <summary>
        /// Passed to Encryption64.Decrypt together with the fixed key. It is empty when the
        /// constructor argument is omitted.
        /// </summary>
        private string strSaltKey = string.Empty;

        /// <summary>
        /// Decrypted license as key to value. Only the first occurrence of a key is kept; later
        /// duplicates are ignored, including those seen by later calls on the same instance.
        /// </summary>
        Dictionary<string, string> dcLicenseDetails = new Dictionary<string, string>();
        /// <summary>
        /// Filled by CreateFeatureList or CreateLicesningOffFeatureList. Both append, so each call
        /// adds another full set of entries.
        /// </summary>
        List<Feature> lstFeatureList = new List<Feature>();
        /// <summary>
        /// Shared by every instance. VerifyLicense points it at its own lstFeatureList, so the
        /// static lookups read whatever list the latest successful verification in any instance
        /// built.
        /// </summary>
        private static List<Feature> lstStaticFeatureList = new List<Feature>();

        #endregion

        #region Property

        public string ErrorMessage
        {
            get { return strErrorMessage; }
            set { strErrorMessage = value; }
        }

        public string LicenseExpiryDate
        {
            get { return strLicenseExpiryDate; }
            set { strLicenseExpiryDate = value; }
        }

        /// <summary>
        /// Returns the live list, so callers see, and can change, the same entries this instance
        /// holds and may have published to the static list.
        /// </summary>
        public List<Feature> LicenseFeatureList
        {
            get { return lstFeatureList; }
            set { lstFeatureList = value; }
        }

        /// <summary>
        /// Write-only. Changing it after VerifyLicense affects only later calls of
        /// GetFeatureExpiryMessage, since the license message is computed during verification.
        /// </summary>
        public int LicenseExpiryMessageDays
        {
            set { intLicenseExpiryMessageDays = value; }
        }

        /// <summary>
        /// Filled only by a successful VerifyLicense, and only inside the warning window; otherwise
        /// empty.
        /// </summary>
        public string LicenseExpiryMessage
        {
            get { return strLicenseExpiryMessage; }
        }

        public string SaltKey
        {
            get { return strSaltKey; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the arguments; nothing is read from disk until VerifyLicense is called.
        /// </summary>
        public LicenseVerifier(string strLicensePath, int LicenseExpiryMessageDays, string ProductCode, string SaltKey="") //ProductCode: NETNET, BACKOFFICE
        {
            this.strLicensePath = strLicensePath;
            intLicenseExpiryMessageDays = LicenseExpiryMessageDays;
            strProductCode = ProductCode;            
            strSaltKey = SaltKey;            
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true only when every check passes; on false, ErrorMessage tells which step
        /// failed. bMACAddressValidation switches the machine check on, while the key, expiry and
        /// parsing steps always run.
        /// </summary>
        public bool VerifyLicense(bool bMACAddressValidation)
        {
            string strLicenseFileString = string.Empty;
            string strLicenseString = string.Empty;

            try
            {
                // The whole file is read as text and handed to Decrypt. Any read or decrypt
                // failure other than a missing file returns false with the exception's own
                // message.
                FileStream fs = new FileStream(strLicensePath, FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                strLicenseFileString = sr.ReadToEnd();
                sr.Close();
                fs.Close();
                string strKey = "%&rf;y};+#"; //Bin file access purpose, do not change 
                // The decrypted text is expected to look like key=value|key=value, where many
                // values are themselves value#expiry#info triples.
                strLicenseString = Encryption64.Decrypt(strLicenseFileString, strKey, strSaltKey);
            }
            catch (FileNotFoundException)
            {
                strErrorMessage = "License file not found.Please contact system administrator";
                return false;
            }
            catch (Exception ee)
            {
                strErrorMessage = ee.Message;
                return false;
            }

            string strLicenseKey = string.Empty;
            string strSystemLicenseKey = string.Empty;
            string strLicenseProductMACAddress = string.Empty;

            // An empty result means there are no pairs to check, so verification stops here.
            if (string.IsNullOrEmpty(strLicenseString))
            {
                strErrorMessage = "License Details not found. Please Contact your Vendor";
                return false;
            }

            // Each pair is split on '=' below. Pairs without '=' are skipped, and a pair with more
            // than one '=' keeps only the part between the first and second, e.g. "a=b=c" stores a
            // -> b.
            string[] arrLicenseDetails = strLicenseString.Split('|');

            string[] arrLicenseValuePair = null;

            foreach (string strLicensePair in arrLicenseDetails)
            {
                arrLicenseValuePair = strLicensePair.Split('=');
                if (arrLicenseValuePair.Length > 1)
                {
                    // First occurrence wins, both within one file and across repeated calls, since
                    // the dictionary is never cleared.
                    if (!dcLicenseDetails.ContainsKey(arrLicenseValuePair[0].Trim()))
                    {
                        dcLicenseDetails.Add(arrLicenseValuePair[0].Trim(), arrLicenseValuePair[1].Trim());
                    }
                }
            }

            // When the allowed-banks entry (540) lists the BILL code, the same grant is copied
            // into the aggregator entry (539), so both lists carry it. The surrounding empty catch
            // makes this merge best-effort: any failure here lets verification carry on.
            try
            {
                if (dcLicenseDetails.ContainsKey("540")) /*540 - PG_ALLOWEDBANKS*/
                {
                    // A feature value has the form value#expiry#info. Element [0] is the
                    // $-separated code list, and Contains is a substring test on it.
                    string[] arrFeatureDetails = dcLicenseDetails["540"].Split('#');
                    if (arrFeatureDetails[0].Contains("BILL"))
                    {

                        // No aggregator entry yet: create one that carries the bank entry's expiry
                        // and info, e.g. 540 = "A$BILL#E#I" gives 539 = "BILL#E#I".
                        if (!dcLicenseDetails.ContainsKey("539")) /*539 - PG_ALLOWEDAGGREGATORS*/
                        {
                            dcLicenseDetails.Add("539", "BILL#" + arrFeatureDetails[1] + "#" + arrFeatureDetails[2]);
                        }
                        else
                        {
                            // Existing aggregator entry: its codes are put in front of BILL and it
                            // keeps its own expiry and info, e.g. 539 = "P#E2#I2" becomes
                            // "P$BILL#E2#I2".
                            string[] arrPGAggFeatureDetails = dcLicenseDetails["539"].Split('#');
                            // Removed and re-added because Dictionary.Add throws on an existing
                            // key.
                            dcLicenseDetails.Remove("539");
                            dcLicenseDetails.Add("539", arrPGAggFeatureDetails[0] + "$" + "BILL#" + arrPGAggFeatureDetails[1] + "#" + arrPGAggFeatureDetails[2]);
                        }
                    }

                }
            }
            catch (Exception)
            {
            }

            


            // TryGetValue sets the out value to null when a key is absent, so a license without
            // 501 fails the key check below.
            dcLicenseDetails.TryGetValue("501", out strLicenseKey);
            dcLicenseDetails.TryGetValue("503", out strSystemLicenseKey);
            // This overwrites the field with the raw text, or with null when 505 is absent.
            dcLicenseDetails.TryGetValue("505", out strLicenseExpiryDate);
            dcLicenseDetails.TryGetValue("506", out strLicenseProductMACAddress);

            // The license must carry exactly the fixed string returned by GetLicenseKey; any other
            // value, including null, is rejected.
            if (strLicenseKey != GetLicenseKey())
            {
                strErrorMessage = "This License is not a valid license. Please Contact your Vendor";
                return false;
            }

            if (bMACAddressValidation == true)
            {
                // Only the entry for this instance's product code is consulted; the expected
                // format is described at ValidateMACAddress.
                if (!ValidateMACAddress(strLicenseProductMACAddress))
                {
                    strErrorMessage = "This License is not valid for this Machine. Please Contact your Vendor";
                    return false;
                }
            }

            // If the text doesn't parse, TryParse replaces this starting value with
            // DateTime.MinValue, so a missing or malformed expiry always counts as expired.
            DateTime dtLicenseExpiryDate = Convert.ToDateTime("01-Jan-1980");
            DateTime.TryParse(strLicenseExpiryDate, out dtLicenseExpiryDate);

            // Only a date strictly before today fails; a license whose expiry date is today still
            // passes.
            if (dtLicenseExpiryDate < DateTime.Today)
            {
                strErrorMessage = "Your License has expired. Please Contact your Vendor";
                return false;
            }

            // Order matters: the expiry message reads strLicenseExpiryDate set above, and the
            // static list is published only after the feature list is complete.
            strLicenseExpiryMessage = GetLicenseExpiryMessage();
            CreateFeatureList();
            // Assigns the same list object, not a copy, so later changes made through
            // LicenseFeatureList are visible to the static helpers.
            lstStaticFeatureList = lstFeatureList;
            return true;
        }      

        #endregion

        #region Private Methods

     


        /// <summary>
        /// Adds one Feature per call in this fixed order, each reading its own license key. The
        /// last argument is what a feature gets when its key is missing, lacks '#', or is past its
        /// expiry.
        /// </summary>
        private void CreateFeatureList()
        {
            AddToFeatureList("514", "BULK_ORDERENTRY_STATUS", "ON", "OFF");
            AddToFeatureList("515", "CONST_ALERT_ALLOWED", "ON", "OFF");
            AddToFeatureList("516", "CONST_INFOPAGEVIEW_STATUS", "ON", "OFF");
            AddToFeatureList("517", "LICENSING_BACKOFFICE_STATUS", "ON", "OFF");
            AddToFeatureList("518", "MAILBOX_STATUS", "ON", "OFF");
            AddToFeatureList("519", "COMBINEDDEPTH_STATUS", "ON", "OFF");
            AddToFeatureList("520", "LIVEZILLA_SUPPORT", "ON", "OFF");
            AddToFeatureList("521", "ADDENDUM_NOTICE_DISPLAY_FLAG", "ON", "OFF");
            AddToFeatureList("524", "ADVANCE_CHART", "Y", "N"); /*Do not change values*/
            AddToFeatureList("525", "CONST_SOR_ALLOWED", "ON", "OFF");
            AddToFeatureList("526", "CONST_NEWS_ALLOWED", "ON", "OFF");
            // Reads the same license key 526 as the line before, so both config keys get the same
            // grant and expiry.
            AddToFeatureList("526", "CONST_IWIN_NEWS_ALLOWED", "ON", "OFF");
            // List-style features fall back to an empty string rather than OFF.
            AddToFeatureList("582", "NETNET_ALLOWED_MULTILINGUAL", "", "");
            AddToFeatureList("593", "WEBADMIN_ALLOWED_SMSAPI", "", "");
            AddToFeatureList("552", "MEMBER_LEVEL_DEFAULT_TEMPLATE_STATUS", "ON", "OFF");
            AddToFeatureList("553", "CONST_SECONDLEVEL_AUTH_STATUS", "ON", "ON");
            AddToFeatureList("554", "SEONDLEVELAUTH_VENDOR_LIST", "", "");
            // Count-style features fall back to "0".
            AddToFeatureList("551", "NO_OF_SUPERADMIN_ALLOWED", "", "0");
            AddToFeatureList("534", "IPO_MIS_REPORTS_STATUS", "ON", "OFF");
            AddToFeatureList("535", "IPO_PRINT_UTILITY_STATUS", "ON", "OFF");
            AddToFeatureList("536", "IPO_BID_ENTRY_EXCHANGE_ALLOWED", "", "");
            AddToFeatureList("537", "BOND_ACTIVE_STATUS", "ON", "OFF");
            AddToFeatureList("605", "OFS_ALLOWED", "ON", "OFF");
            AddToFeatureList("530", "MF_TPIL_ENABLED", "ON", "OFF");
            AddToFeatureList("531", "MF_TRIGGER", "ON", "OFF");
            AddToFeatureList("532", "MF_INDEXTRIGGER", "ON", "OFF");
            AddToFeatureList("527", "MF_RTA_ALLOWED_LIST", "", "");

            AddToFeatureList("528", "MF_BSE_OFFLINE_MODE_STATUS", "ON", "OFF");
            AddToFeatureList("529", "MF_NSE_OFFLINE_MODE_STATUS", "ON", "OFF");
            AddToFeatureList("549", "IS_PASSWORD_PDF", "ON", "OFF");
            
            // 539 and 540 read the entries that VerifyLicense may already have merged for the BILL
            // code.
            AddToFeatureList("539", "PG_ALLOWEDAGGREGATORS", "", "");
            AddToFeatureList("540", "PG_ALLOWEDBANKS", "", "");
            AddToFeatureList("541", "DP_ALLOWEDBANKS", "", "");
            AddToFeatureList("556", "EBUZZ_ALLOWED_CHANNEL", "", "");
            AddToFeatureList("558", "EBUZZ_NO_OF_USER_DEFINED_CATEGORIES_ALLOWED", "", "0");
            AddToFeatureList("561", "EBUZZ_ORDERTRADE_REALTIME_STATUS", "ON", "OFF");
            AddToFeatureList("562", "EBUZZ_CONSOLIDATED_TRADEEOD_STATUS", "ON", "OFF");
            AddToFeatureList("565", "EBUZZ_MTM_LOSS_REALTIME_STATUS", "ON", "OFF");
            AddToFeatureList("566", "EBUZZ_CUSTOM_MESSAGES_STATUS", "ON", "OFF");
            // ConvertFeatureValue has no case for 587, so a licensed value is stored exactly as
            // written.
            AddToFeatureList("587", "EBUZZ_API_ENCRYPTION_KEY", "0", "0");            
            AddToFeatureList("591", "WEBAMIN_ECIPHER_STATUS", "ON", "OFF");            
            AddToFeatureList("592", "WEBAMIN_CIPHERGRID_STATUS", "ON", "OFF");
            AddToFeatureList("543", "MSGUTILITY_ALLOWED_CHANNEL", "", "");
            AddToFeatureList("545", "MSGUTILITY_ALLOWED_MESSAGES", "", "");
            AddToFeatureList("574", "API_NETNET_TRADING_STATUS", "ON", "OFF");
            AddToFeatureList("575", "API_NETNET_BROADCAST_STATUS", "ON", "OFF");
            AddToFeatureList("576", "API_PG_STATUS", "ON", "OFF");
            AddToFeatureList("599", "API_DP_STATUS", "ON", "OFF");
            AddToFeatureList("577", "API_MF_STATUS", "ON", "OFF");
            AddToFeatureList("578", "API_IPO_STATUS", "ON", "OFF");
            AddToFeatureList("596", "API_COMMON_WEB_MODE", "ON", "OFF");
            AddToFeatureList("597", "API_COMMON_MOBILE_MODE", "ON", "OFF");
            AddToFeatureList("612", "API_MASTERS", "ON", "OFF");

            AddToFeatureList("598", "API_BONDS_STATUS", "ON", "OFF");
            AddToFeatureList("600", "API_AUTHENTICATION_STATUS", "ON", "OFF");
            AddToFeatureList("601", "API_CTCL_BROADCAST_STATUS", "ON", "OFF");
            AddToFeatureList("602", "API_FIX_INBOUND_STATUS", "ON", "OFF");
            AddToFeatureList("603", "API_RMS_STATUS", "ON", "OFF");
            AddToFeatureList("604", "API_USER_MGMT_STATUS", "ON", "OFF");
            AddToFeatureList("606", "API_ALLOWED_EXCHANGES", "ON", "OFF");

            AddToFeatureList("579", "FTP_MF_STATUS", "ON", "OFF");
            AddToFeatureList("580", "FTP_CHARTS_SEGMENTS_ALLOWED", "", "");            
            AddToFeatureList("581", "NETNET_BASIC_LICENSE_STATUS", "ON", "OFF");
            AddToFeatureList("583", "MF_BASIC_LICENSE_STATUS", "ON", "OFF");
            AddToFeatureList("584", "IPO_BASIC_LICENSE_STATUS", "ON", "OFF");
            AddToFeatureList("585", "PASSWORDMAILER_BASIC_LICENSE_STATUS", "ON", "OFF");
            AddToFeatureList("586", "WEBADMIN_BASIC_LICENSE_STATUS", "ON", "OFF");

            AddToFeatureList("588", "IPO_PIMODIFICATION", "ON", "OFF");
            AddToFeatureList("590", "IPO_BULKUPLOAD", "ON", "OFF");
            AddToFeatureList("589", "IPO_IMPORTTYPE_ALLOWED", "", "");
            AddToFeatureList("594", "SMSBASEDSERVICE_BASIC_LICENSE_STATUS", "ON", "OFF");
            AddToFeatureList("595", "SMSBASEDSERVICE_KEYWORD_LICENSE_STATUS", "", "");
           
            AddToFeatureList("607", "EBUZZ_NESPER_ALERT_STATUS", "0", "0");
            AddToFeatureList("608", "CONST_EVENT_SCANNER_ALLOWED", "0", "0");
            AddToFeatureList("610", "NETNET_DISALLOW_WITHDRAWAL_FROM_ODIN", "ON", "OFF");
            // Not read from the license: the entry is always added with value OFF, because
            // ConvertFeatureValue maps "0" to OFF. It also gets the far-future expiry and the
            // override flag.
            AddToLicensingOFFeatureList("609", "VTS_User_Registration", "0", "OFF", true);
            
            AddToFeatureList("611", "NO_OF_DYNAMIC_SSOLINKS", "", "0");

            AddToFeatureList("613", "EBUZZ_MESSAGE_SCHEDULER", "ON", "OFF");

            AddToFeatureList("620", "EBUZZ_DEALER_TRADEMSGS_ALLOWED", "ON", "OFF");
            AddToFeatureList("621", "NOTICE_PAGE", "ON", "OFF");
            AddToFeatureList("622", "MARKET_ANALYTICS", "ON", "OFF");
            AddToFeatureList("623", "PMS", "ON", "OFF");
            AddToFeatureList("624", "FUNDS_TRANSFER_FROM_DEALER", "ON", "OFF");
            AddToFeatureList("625", "EBUZZ_MANUALRECOMMENDATION", "ON", "OFF");
            AddToFeatureList("627", "EBUZZ_FUNDTRANSFER", "ON", "OFF");
            AddToFeatureList("628", "EBUZZ_FUNDWITHDRAWAL", "ON", "OFF");
            AddToFeatureList("631", "RECO_ALLOWED_EXCHANGES", "", "");
            AddToFeatureList("632", "Third_Party_Module", "ON", "OFF");
            AddToFeatureList("630", "MF_BSE_STARMF_ONLINE_MODE", "ON", "OFF");
            // 6300 has no conversion case, so its licensed value is stored as written.
            AddToFeatureList("6300", "FREE_DATA_SOURCE", "ON", "OFF");
            AddToFeatureList("6301", "CALL_2_TRADE", "ON", "OFF");
            AddToFeatureList("6302", "GUEST_LOGIN", "ON", "OFF");
            AddToFeatureList("6303", "BRANCH_LOCATOR", "ON", "OFF");
            AddToFeatureList("6304", "ALERTS", "ON", "OFF");
            AddToFeatureList("6305", "NEWS", "ON", "OFF");
            // Empty fallback; a licensed value has its '$' separators turned into commas.
            AddToFeatureList("6306", "FREE_DATA_ALLOWED_EXCHANGES", "", ""); 
            AddToFeatureList("6307", "FREE_NEWS", "ON", "OFF");
            AddToFeatureList("634", "EQSIP_EQUITY_INVESTMENT", "ON", "OFF");
            AddToFeatureList("635", "EQSIP_EQUITY_WITHDRAWAL", "ON", "OFF");
            AddToFeatureList("636", "EQSIP_MF_INVESTMENT", "ON", "OFF");
            AddToFeatureList("637", "EQSIP_MF_WITHDRAWAL", "ON", "OFF");
            AddToFeatureList("638", "EQSIP_BASKET_INVESTMENT", "ON", "OFF");
            AddToFeatureList("639", "EQSIP_BASKET_WITHDRAWAL", "ON", "OFF");
            AddToFeatureList("640", "EQSIP_MSMQ", "ON", "OFF");
            AddToFeatureList("641", "EQSIP_FREQUENCY_LIST", "ON", "OFF");
            AddToFeatureList("642", "BOB_FUNDHOLD_FROM_PGADMIN", "ON", "OFF");
            AddToFeatureList("643", "BOB_AUTO_FUNDHOLD", "ON", "OFF");
            AddToFeatureList("644", "BOB_STOCKHOLD_FROM_PGADMIN", "ON", "OFF");
            AddToFeatureList("645", "BOB_AUTO_STOCKHOLD", "ON", "OFF");
            AddToFeatureList("646", "RISK_PROFILE_DISPLAY_FLAG", "ON", "OFF");
            AddToFeatureList("647", "MDAAS", "ON", "OFF");
            AddToFeatureList("648", "ODINDatatoTPA", "ON", "OFF");
            AddToFeatureList("650", "ODINFundIntimation", "ON", "OFF");
            AddToFeatureList("649", "ANALYTICSENGINE_BASIC_LICENSE_STATUS", "ON", "OFF");
            // Last entry; after this the list holds one Feature per call above, in call order.
            AddToFeatureList("651", "AERO_TRADE_FOR_3RD_PARTY_STATUS", "ON", "OFF");
        }

        /// <summary>
        /// Method to create feature list used when licensing is off
        /// </summary>
        public void CreateLicesningOffFeatureList()
        {
            // Every entry here is built by AddToLicensingOFFeatureList, so the license file is not
            // consulted and nothing expires. strONValue is the raw value fed through
            // ConvertFeatureValue, e.g. "1" becomes ON and "1$3" becomes "1,3". The entries are
            // appended to lstFeatureList but not published to lstStaticFeatureList.
            AddToLicensingOFFeatureList("514", "BULK_ORDERENTRY_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("515", "CONST_ALERT_ALLOWED", "1", "OFF", true);
            AddToLicensingOFFeatureList("516", "CONST_INFOPAGEVIEW_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("517", "LICENSING_BACKOFFICE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("518", "MAILBOX_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("519", "COMBINEDDEPTH_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("520", "LIVEZILLA_SUPPORT", "1", "OFF", true);
            AddToLicensingOFFeatureList("521", "ADDENDUM_NOTICE_DISPLAY_FLAG", "1", "OFF", true);
            AddToLicensingOFFeatureList("524", "ADVANCE_CHART", "1", "N",true); /*"1" converts to "Y"*/
            AddToLicensingOFFeatureList("525", "CONST_SOR_ALLOWED", "1", "OFF", true);
            AddToLicensingOFFeatureList("526", "CONST_NEWS_ALLOWED", "1", "OFF", true);
            // Same id 526 twice, so both config keys end up ON.
            AddToLicensingOFFeatureList("526", "CONST_IWIN_NEWS_ALLOWED", "1", "OFF", true);
            AddToLicensingOFFeatureList("582", "NETNET_ALLOWED_MULTILINGUAL", "2", "", true);
            AddToLicensingOFFeatureList("593", "WEBADMIN_ALLOWED_SMSAPI", "--Select--", "", true);
            AddToLicensingOFFeatureList("552", "MEMBER_LEVEL_DEFAULT_TEMPLATE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("553", "CONST_SECONDLEVEL_AUTH_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("554", "SEONDLEVELAUTH_VENDOR_LIST", "1$2$3$9", "", true);
            // 551 has no conversion case, so the count stays "999999".
            AddToLicensingOFFeatureList("551", "NO_OF_SUPERADMIN_ALLOWED", "999999", "0", true);
            AddToLicensingOFFeatureList("534", "IPO_MIS_REPORTS_STATUS", "1", "OFF",true);
            AddToLicensingOFFeatureList("535", "IPO_PRINT_UTILITY_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("536", "IPO_BID_ENTRY_EXCHANGE_ALLOWED", "1$3", "", true);
            AddToLicensingOFFeatureList("537", "BOND_ACTIVE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("605", "OFS_ALLOWED", "1", "OFF", true);

            AddToLicensingOFFeatureList("530", "MF_TPIL_ENABLED", "1", "OFF", true);
            AddToLicensingOFFeatureList("531", "MF_TRIGGER", "1", "OFF", true);
            AddToLicensingOFFeatureList("532", "MF_INDEXTRIGGER", "1", "OFF", true);
            AddToLicensingOFFeatureList("527", "MF_RTA_ALLOWED_LIST", "CAMS$KARVY$FRANKLIN$DISPL$SBFS", "", true);
            AddToLicensingOFFeatureList("528", "MF_BSE_OFFLINE_MODE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("529", "MF_NSE_OFFLINE_MODE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("549", "IS_PASSWORD_PDF", "1", "OFF", true);

            AddToLicensingOFFeatureList("539", "PG_ALLOWEDAGGREGATORS", "ATOMPG$TechView1$BILL$RAZORPAY$PAYTM$PAYU", "", true);
            // 540 goes through AppendLagecyBankinPGBankList. Besides turning '$' into commas, it
            // appends alias codes for the trigger codes this list contains.
            AddToLicensingOFFeatureList("540", "PG_ALLOWEDBANKS", "HDFCEPI$ICICI$AXIS$HDFCS2S$INDIAN$INDUSIND$BOI$TECHNO$TechView$UBI$PNB$IDBI$YES$CITI$BOM$BILL$ING$SIB$FED$CBI$OBC$CORP$TMB$INDIANHOLD$ANDHRA$UBIHOLD$UCOHOLDSYNC$ATOMPGDC$BOB$KOTAK$AXISHOLD$IOB$UPIATOM$UPIHDFC$UPIRAZORPAY$PNBDIRECT$UPIPAYTM$UPIPAYU", "", true);
            AddToLicensingOFFeatureList("541", "DP_ALLOWEDBANKS", "BOM$CBI$FED$ING$PNB$SIB$OBC$HDFC$ANDHRA$UBI$UCOHOLDSYNC$BOB$AXISNSDL$AXISCDSL$SHCIL", "", true);
            AddToLicensingOFFeatureList("556", "EBUZZ_ALLOWED_CHANNEL", "SMS$EMAIL$ONLINE$BROADCAST", "", true);
            AddToLicensingOFFeatureList("558", "EBUZZ_NO_OF_USER_DEFINED_CATEGORIES_ALLOWED", "9999", "0", true);
            AddToLicensingOFFeatureList("561", "EBUZZ_ORDERTRADE_REALTIME_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("562", "EBUZZ_CONSOLIDATED_TRADEEOD_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("565", "EBUZZ_MTM_LOSS_REALTIME_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("566", "EBUZZ_CUSTOM_MESSAGES_STATUS", "1", "OFF", true);
            // This id matches no conversion case, so "0" is stored unchanged.
            AddToLicensingOFFeatureList("eBuzz - API Encryption Key", "EBUZZ_API_ENCRYPTION_KEY", "0", "0", true);
            AddToLicensingOFFeatureList("591", "WEBAMIN_ECIPHER_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("592", "WEBAMIN_CIPHERGRID_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("543", "MSGUTILITY_ALLOWED_CHANNEL", "SMS$ONLINE$EMAIL", "", true);
            AddToLicensingOFFeatureList("545", "MSGUTILITY_ALLOWED_MESSAGES", "6$7$8$15$16", "", true);
            AddToLicensingOFFeatureList("574", "API_NETNET_TRADING_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("575", "API_NETNET_BROADCAST_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("576", "API_PG_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("599", "API_DP_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("577", "API_MF_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("578", "API_IPO_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("596", "API_COMMON_WEB_MODE", "1", "OFF", true);
            AddToLicensingOFFeatureList("597", "API_COMMON_MOBILE_MODE", "1", "OFF", true);
            AddToLicensingOFFeatureList("612", "API_MASTERS", "1", "OFF", true);
            AddToLicensingOFFeatureList("598", "API_BONDS_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("600", "API_AUTHENTICATION_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("601", "API_CTCL_BROADCAST_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("602", "API_FIX_INBOUND_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("603", "API_RMS_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("604", "API_USER_MGMT_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("606", "API_ALLOWED_EXCHANGES", "1", "OFF", true);

            AddToLicensingOFFeatureList("579", "FTP_MF_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("580", "FTP_CHARTS_SEGMENTS_ALLOWED", "2048$1024$128$64$32$16$8$2$1", "", true);
            AddToLicensingOFFeatureList("581", "NETNET_BASIC_LICENSE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("583", "MF_BASIC_LICENSE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("584", "IPO_BASIC_LICENSE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("585", "PASSWORDMAILER_BASIC_LICENSE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("586", "WEBADMIN_BASIC_LICENSE_STATUS", "1", "OFF", true);

            AddToLicensingOFFeatureList("588", "IPO_PIMODIFICATION", "1", "OFF", true);
            AddToLicensingOFFeatureList("590", "IPO_BULKUPLOAD", "1", "OFF", true);
            AddToLicensingOFFeatureList("589", "IPO_IMPORTTYPE_ALLOWED", "0$1", "", true);
            AddToLicensingOFFeatureList("594", "SMSBASEDSERVICE_BASIC_LICENSE_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("595", "SMSBASEDSERVICE_KEYWORD_LICENSE_STATUS", "ACTSSR$DEACTSSR$REPASS", "", true);
            AddToLicensingOFFeatureList("607", "EBUZZ_NESPER_ALERT_STATUS", "1", "OFF", true);
            AddToLicensingOFFeatureList("608", "CONST_EVENT_SCANNER_ALLOWED", "1", "OFF", true);
            // The raw "0" converts to OFF.
            AddToLicensingOFFeatureList("610", "NETNET_DISALLOW_WITHDRAWAL_FROM_ODIN", "0", "OFF", true);
            AddToLicensingOFFeatureList("609", "VTS_User_Registration", "0", "OFF", true);
            AddToLicensingOFFeatureList("611", "NO_OF_DYNAMIC_SSOLINKS", "0", "0", true);

            AddToLicensingOFFeatureList("613", "EBUZZ_MESSAGE_SCHEDULER", "1", "OFF", true);

            AddToLicensingOFFeatureList("620", "EBUZZ_DEALER_TRADEMSGS_ALLOWED", "0", "OFF", true);
            AddToLicensingOFFeatureList("621", "NOTICE_PAGE", "0", "OFF", true);
            AddToLicensingOFFeatureList("622", "MARKET_ANALYTICS", "0", "OFF", true);
            AddToLicensingOFFeatureList("623", "PMS", "0", "OFF", true);
            AddToLicensingOFFeatureList("624", "FUNDS_TRANSFER_FROM_DEALER", "0", "OFF", true);
            // Passes false, so this entry is not overridable, matching the 625 rule in
            // AddToFeatureList.
            AddToLicensingOFFeatureList("625", "EBUZZ_MANUALRECOMMENDATION", "0", "OFF", false);
            AddToLicensingOFFeatureList("627", "EBUZZ_FUNDTRANSFER", "0", "OFF", true);
            AddToLicensingOFFeatureList("628", "EBUZZ_FUNDWITHDRAWAL", "0", "OFF", true);
            AddToLicensingOFFeatureList("631", "RECO_ALLOWED_EXCHANGES", "NSEEQ$NSEFAO$NSECDS", "", true);
            // "OFF" is not "1", so ConvertFeatureValue still yields OFF.
            AddToLicensingOFFeatureList("632", "Third_Party_Module", "OFF", "OFF", true);
            AddToLicensingOFFeatureList("630", "MF_BSE_STARMF_ONLINE_MODE", "0", "OFF", true);
            // 6300 has no conversion case, so the value stays "0".
            AddToLicensingOFFeatureList("6300", "FREE_DATA_SOURCE", "0", "0", true);
            AddToLicensingOFFeatureList("6301", "CALL_2_TRADE", "0", "OFF", true);
            AddToLicensingOFFeatureList("6302", "GUEST_LOGIN", "0", "OFF", true);
            AddToLicensingOFFeatureList("6303", "BRANCH_LOCATOR", "0", "OFF", true);
            AddToLicensingOFFeatureList("6304", "ALERTS", "0", "OFF", true);
            AddToLicensingOFFeatureList("6305", "NEWS", "0", "OFF", true);
            // An empty input to a Replace case yields an empty list.
            AddToLicensingOFFeatureList("6306", "FREE_DATA_ALLOWED_EXCHANGES", "", "", true);
            AddToLicensingOFFeatureList("6307", "FREE_NEWS", "0", "OFF", true);
            AddToLicensingOFFeatureList("634", "EQSIP_EQUITY_INVESTMENT", "0", "OFF", true);
            AddToLicensingOFFeatureList("635", "EQSIP_EQUITY_WITHDRAWAL", "0", "OFF", true);
            AddToLicensingOFFeatureList("636", "EQSIP_MF_INVESTMENT", "0", "OFF", true);
            AddToLicensingOFFeatureList("637", "EQSIP_MF_WITHDRAWAL", "0", "OFF", true);
            AddToLicensingOFFeatureList("638", "EQSIP_BASKET_INVESTMENT", "0", "OFF", true);
            AddToLicensingOFFeatureList("639", "EQSIP_BASKET_WITHDRAWAL", "0", "OFF", true);
            AddToLicensingOFFeatureList("640", "EQSIP_MSMQ", "0", "OFF", true);
            AddToLicensingOFFeatureList("641", "EQSIP_FREQUENCY_LIST", "0", "OFF", true);
            AddToLicensingOFFeatureList("642", "BOB_FUNDHOLD_FROM_PGADMIN", "0", "OFF", true);
            AddToLicensingOFFeatureList("643", "BOB_AUTO_FUNDHOLD", "0", "OFF", true);
            AddToLicensingOFFeatureList("644", "BOB_STOCKHOLD_FROM_PGADMIN", "0", "OFF", true);
            AddToLicensingOFFeatureList("645", "BOB_AUTO_STOCKHOLD", "0", "OFF", true);
            // Also passed as not overridable.
            AddToLicensingOFFeatureList("646", "RISK_PROFILE_DISPLAY_FLAG", "0", "OFF", false);
            AddToLicensingOFFeatureList("647", "MDAAS", "0", "OFF", true);
            // Unlike its neighbours in this block, this entry starts ON.
            AddToLicensingOFFeatureList("648", "ODINDatatoTPA", "1", "OFF", true);
            AddToLicensingOFFeatureList("650", "ODINFundIntimation", "0", "OFF", true);
            AddToLicensingOFFeatureList("651", "AERO_TRADE_FOR_3RD_PARTY_STATUS", "0", "OFF", true);

        }

        /// <summary>
        /// Adds a feature that never expires, with the ON value converted and the given override flag.
        /// </summary>
        /// <param name="strFeatureId"></param>
        /// <param name="strConfigKey"></param>
        /// <param name="strONValue"></param>
        /// <param name="strOFFValue"></param>
        private void AddToLicensingOFFeatureList(string strFeatureId, string strConfigKey, string strONValue, string strOFFValue, bool IsOverridable = true)
        {
            // objFeature starts as default(Feature) and is filled field by field. FeatureValue is
            // strONValue after conversion, and AdditionalInfo keeps its default.
            Feature objFeature = default(Feature);

            objFeature.MappedConfigKey = strConfigKey;
            objFeature.IsFeatureExpired = false;
            // A far-future date keeps these entries out of the expiry windows used by the message
            // and count methods.
            objFeature.FeatureExpiryDate = new DateTime(2099, 1, 1);
            objFeature.IsOverride = IsOverridable;
            objFeature.FeatureValue = ConvertFeatureValue(strFeatureId, strONValue);
            lstFeatureList.Add(objFeature);

        }

        /// <summary>
        /// Builds one Feature from license key strFeatureId. A value#expiry[#info] value that has
        /// not expired yields the converted value, the override flag and the info; otherwise the
        /// entry gets strOFFValue. Keys 554, 553 and 625 bypass this expiry-based choice.
        /// </summary>
        private void AddToFeatureList(string strFeatureId, string strConfigKey, string strONValue, string strOFFValue)
        {
            string strValue = string.Empty;
            // Starts expired; only a parsed expiry on or after today clears it.
            bool bIsFeatureExpired = true;
            string strLicenseFeatureValue = string.Empty;
            string strFeatureExpiryDate = string.Empty;
            string strAdditionalInfo = string.Empty;
            // Kept as the expiry when the key is missing or has no '#', which places the feature
            // in the past.
            DateTime dtFeatureExpiryDate = Convert.ToDateTime("01-Jan-1980");    

            // Short-circuit evaluation keeps Contains from running on the null that TryGetValue
            // leaves for a missing key.
            if ((dcLicenseDetails.TryGetValue(strFeatureId, out strLicenseFeatureValue)) && (strLicenseFeatureValue.Contains("#")))
            {
                // E.g. "1#E#x" gives value "1", expiry text "E" and info "x"; a value with only
                // one '#' gives no info.
                string[] arrFeatureDetails = strLicenseFeatureValue.Split('#');

                strValue = arrFeatureDetails[0].Trim();
                strFeatureExpiryDate = arrFeatureDetails[1].Trim();
                if (arrFeatureDetails.Length > 2)
                {
                    strAdditionalInfo = arrFeatureDetails[2].Trim();
                }
                arrFeatureDetails = null;

                // A failed parse sets DateTime.MinValue, which is before today, so the feature
                // stays expired.
                DateTime.TryParse(strFeatureExpiryDate, out dtFeatureExpiryDate);
                // Inclusive: a feature expiring today is still live.
                if (dtFeatureExpiryDate >= DateTime.Today)
                {
                    bIsFeatureExpired = false;
                }                
            }

            Feature objFeature = default(Feature);
            objFeature.MappedConfigKey = strConfigKey;
            objFeature.IsFeatureExpired = bIsFeatureExpired;
            objFeature.FeatureExpiryDate = dtFeatureExpiryDate;

            // The vendor list always ends up containing 3 and 9, expired or not, and is always
            // overridable. Contains checks substrings, so a value such as "13" counts as already
            // holding 3.
            if (strFeatureId == "554") /*SECONDLEVELAUTH_VENDOR_LIST*/
            {
                if (strValue == string.Empty)
                {
                    // An empty or absent value becomes "3$9", which converts to "3,9".
                    strValue = "3$9";
                }
                else
                {
                    // E.g. "1$3" becomes "1$3$9", then "1,3,9" after conversion; a value already
                    // holding both is left unchanged.
                    if (strValue.Contains("3") && !strValue.Contains("9"))
                    {
                        strValue = strValue + "$9";
                    }
                    else if (!strValue.Contains("3") && strValue.Contains("9"))
                    {
                        strValue = strValue + "$3";
                    }
                    else if (!strValue.Contains("3") && !strValue.Contains("9"))
                    {
                        strValue = strValue + "$3$9";
                    }
                    
                }
                                
                objFeature.IsOverride = true;
                objFeature.FeatureValue = ConvertFeatureValue(strFeatureId, strValue);
            }
            else if (strFeatureId == "553") /*CONST_SECONDLEVEL_AUTH_STATUS*/
            {
                // Only the override flag is set on this path.
                objFeature.IsOverride = true;
            }
            else if (strFeatureId == "625") /*EBUZZ_MANUALRECOMMENDATION*/
            {
                // The value is converted even when expired or absent, e.g. empty becomes OFF, and
                // the entry is never overridable.
                objFeature.IsOverride = false;
                objFeature.FeatureValue = ConvertFeatureValue(strFeatureId, strValue);
            }
            else
            {
                // Expired or missing: the fallback is stored without conversion, and IsOverride
                // keeps its default.
                if (bIsFeatureExpired == true)
                {
                    objFeature.FeatureValue = strOFFValue;
                }
                else
                {
                    // Only live features carry the override flag and the additional info.
                    objFeature.IsOverride = true;
                    objFeature.FeatureValue = ConvertFeatureValue(strFeatureId, strValue);
                    objFeature.AdditionalInfo = strAdditionalInfo;
                }
            }

            lstFeatureList.Add(objFeature);
        }

        /// <summary>
        /// Maps a raw license value to the form the configuration uses. Flag ids give ON only for
        /// exactly "1" and OFF for anything else, including empty. List ids turn '$' separators
        /// into commas, 524 uses Y/N, 540 also gets alias codes, and ids with no case return the
        /// value unchanged.
        /// </summary>
        private string ConvertFeatureValue(string strFeatureId, string strValue)
        {
            string strProcessedValue = string.Empty;
            switch (strFeatureId)
            {
                case "514": //BULK_ORDERENTRY_STATUS
                    // E.g. "1" gives ON, while "0", "" or "ON" all give OFF.
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "515": //CONST_ALERT_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "516": //CONST_INFOPAGEVIEW_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "517": //LICENSING_BACKOFFICE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "518": //MAILBOX_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "519": //COMBINEDDEPTH_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "520": //LIVEZILLA_SUPPORT
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "521": //ADDENDUM_NOTICE_DISPLAY_FLAG
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "524": //ADVANCE_CHART
                    strProcessedValue = (strValue == "1") ? "Y" : "N";
                    break;

                case "525": //CONST_SOR_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "526": //CONST_NEWS_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "582": //NETNET_ALLOWED_MULTILINGUAL
                    // E.g. "a$b" becomes "a,b"; an empty value stays empty.
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "593": //WEBADMIN_ALLOWED_SMSAPI
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "552": //MEMBER_LEVEL_DEFAULT_TEMPLATE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "553": //CONST_SECONDLEVEL_AUTH_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "554": //SEONDLEVELAUTH_VENDOR_LIST
                    strProcessedValue = strValue.Replace('$', ',');
                    break;      
              
                case "534": //IPO_MIS_REPORTS_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "535": //IPO_PRINT_UTILITY_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "536": //IPO_BID_ENTRY_EXCHANGE_ALLOWED
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "537": //BOND_ACTIVE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "605": //OFS_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "530": //MF_TPIL_ENABLE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "531": //MF_TRIGGER
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "532": //MF_INDEXTRIGGER
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "527": //MF_RTA_ALLOWED_LIST
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "528": //MF_BSE_OFFLINE_MODE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "529": //MF_NSE_OFFLINE_MODE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "549": //IS_PASSWORD_PDF
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "539": //PG_ALLOWEDAGGREGATORS
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "540": //PG_ALLOWEDBANKS
                    // The only case that adds entries instead of only reformatting.
                    strProcessedValue = AppendLagecyBankinPGBankList(strValue);
                    break;

                case "541": //DP_ALLOWEDBANKS
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "556": //EBUZZ_ALLOWED_CHANNEL
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "561": //EBUZZ_ORDERTRADE_REALTIME_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "562": //EBUZZ_CONSOLIDATED_TRADEEOD_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "565": //EBUZZ_MTM_LOSS_REALTIME_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "566": //EBUZZ_CUSTOM_MESSAGES_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "591": //WEBAMIN_ECIPHER_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "592": //WEBAMIN_CIPHERGRID_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "543": //MSGUTILITY_ALLOWED_CHANNEL
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "545": //MSGUTILITY_ALLOWED_MESSAGES
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "574": //API_NETNET_TRADING_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "575": //API_NETNET_BROADCAST_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "576": //API_PG_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "599": //API_DP_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "577": //API_MF_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "578": //API_IPO_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "579": //FTP_MF_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "595": //SMSBASEDSERVICE_KEYWORD_LICENSE_STATUS
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "580": //FTP_CHARTS_SEGMENTS_ALLOWED
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "581": //NETNET_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "583": //MF_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "584": //IPO_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "585": //PASSWORDMAILER_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "586": //WEBADMIN_BASIC_LICENCE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "594": //SMSBASEDSERVICE_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "588": //IPO_PIMODIFICATION
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "590": //IPO_BULKUPLOAD
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "589": //IPO_IMPORTTYPE_ALLOWED
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "607": //EBUZZ_NESPER_ALERT_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "608": //CONST_EVENT_SCANNER_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "609": //VTS_User_Registration
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "610": //NETNET_DISALLOW_WITHDRAWAL_FROM_ODIN
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "596": //API_COMMON_WEB_MODE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "597": //API_COMMON_MOBILE_MODE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "612": //API_MASTERS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;


                case "598": //API_BONDS_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "600": //API_AUTHENTICATION_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "601": //API_CTCL_BROADCAST_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "602": //API_FIX_INBOUND_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "603": //API_RMS_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "604": //API_USER_MGMT_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "613": //EBUZZ_MESSAGE_SCHEDULER
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "606": //API_ALLOWED_EXCHANGES
                    // 606 is treated as a list here, so a value of "1" stays "1".
                    strProcessedValue = strValue.Replace('$', ',');
                    break;

                case "620": //EBUZZ_DEALER_TRADEMSGS_ALLOWED
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "621": //NOTICE_PAGE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "622": //MARKET_ANALYTICS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "623": //PMS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "624": //FUNDS_TRANSFER_FROM_DEALER
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "625": //EBUZZ_MANUALRECOMMENDATION
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "627": //EBUZZ_FUNDTRANSFER
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "628": //EBUZZ_FUNDWITHDRAWAL
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "631": //RECO_ALLOWED_EXCHANGES
                    strProcessedValue = strValue.Replace('$', ',');
                    break;
                case "632": //Third_Party_Module
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "630": //MF_BSE_STARMF_ONLINE_MODE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "6301": //CALL_2_TRADE
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "6302": //GUEST_LOGIN
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "6303": //BRANCH_LOCATOR
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "6304": //ALERTS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "6305": //NEWS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "6306": //FREE_DATA_ALLOWED_EXCHANGES
                    strProcessedValue = strValue.Replace('$', ',');
                    break;
                case "6307": //FREE_NEWS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "634": //EQSIP_EQUITY_INVESTMENT
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "635": //EQSIP_EQUITY_WITHDRAWAL
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "636": //EQSIP_MF_INVESTMENT
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "637": //EQSIP_MF_WITHDRAWAL
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "638": //EQSIP_BASKET_INVESTMENT
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "639": //EQSIP_BASKET_WITHDRAWAL
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "640": //EQSIP_MSMQ
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "641": //EQSIP_FREQUENCY_LIST
                    // 641 also uses the list conversion, not the ON/OFF flag.
                    strProcessedValue = strValue.Replace('$', ',');
                    break;
                case "642": //BOB_FUNDHOLD_FROM_PGADMIN
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "643": //BOB_AUTO_FUNDHOLD
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "644": //BOB_STOCKHOLD_FROM_PGADMIN
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "645": //BOB_AUTO_STOCKHOLD
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "646": //RISK_PROFILE_DISPLAY_FLAG
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "647": //MDAAS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "648": //ODINDatatoTPA
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "650": //ODINFundIntimation
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                case "649": //ANALYTICSENGINE_BASIC_LICENSE_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;

                case "651": //AERO_TRADE_FOR_3RD_PARTY_STATUS
                    strProcessedValue = (strValue == "1") ? "ON" : "OFF";
                    break;
                // Ids with no case, such as 551, 558, 587, 611 and 6300, pass through unchanged.
                default:
                    strProcessedValue = strValue;
                    break;
            }


            return strProcessedValue;

        }

        /// <summary>
        /// Splits the '$' list, appends one alias code after the list for each of three trigger
        /// codes present, then joins with commas. E.g. "P$Q" with no trigger gives "P,Q". An empty
        /// input gives "", because the single empty entry's trailing comma is removed.
        /// </summary>
        private string AppendLagecyBankinPGBankList(string strValue)
        {
            string[] arrBankList = strValue.Split('$');
            List<string> lstBankList = new List<string>();
            foreach (string strBank in arrBankList)
            {
                lstBankList.Add(strBank);
            }
            // List.Contains is an exact element match here, unlike the substring tests in
            // AddToFeatureList. Aliases go at the end, after all licensed codes.
            if (lstBankList.Contains("AXIS"))
            {
                lstBankList.Add("UTI");
            }
            if (lstBankList.Contains("HDFCEPI"))
            {
                lstBankList.Add("HDFC");
            }
            if (lstBankList.Contains("ICICI"))
            {
                lstBankList.Add("ICI");
            }
            //Convert the List to string
            var sb = new System.Text.StringBuilder();
            foreach (string BankName in lstBankList)
            {
                sb.Append(BankName);
                sb.Append(",");
            }
            // Drops the final comma left by the loop.
            if (sb.ToString().EndsWith(","))
                sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }

        /// <summary>
        /// Expects the 506 value as entries joined by '`', each "productcode#mac$mac...". Returns
        /// true when any listed MAC for this instance's product code equals any MAC the machine
        /// reports. Only the first entry whose product code matches is examined.
        /// </summary>
        private bool ValidateMACAddress(string strProductMACAddressString)
        {
            bool bIsFound = false;

            string[] arrMACAddress = GetServerMACAddress().Split('$');

            // Each entry must contain '#', since element [1] is read without a length check.
            foreach (string strProductMACAddress in strProductMACAddressString.Split('`'))
            {
                string[] arrProductMACAddress = strProductMACAddress.Split('#');

                string strProductCode = arrProductMACAddress[0];
                string strMACAddressString = arrProductMACAddress[1];

                if (strProductCode == this.strProductCode)
                {
                    foreach (string strMACAddress in strMACAddressString.Split('$'))
                    {
                        for (int intLoopCount = 0; intLoopCount < arrMACAddress.Length; intLoopCount++)
                        {
                            // Empty machine segments, from the trailing '$' or from adapters with
                            // no MAC, are skipped so an empty licensed entry cannot match them.
                            if ((!string.IsNullOrEmpty(arrMACAddress[intLoopCount])) && arrMACAddress[intLoopCount] == strMACAddress)
                            {
                                bIsFound = true;
                                break;
                            }
                        }

                        // Ends the loop over licensed MACs once a match is found.
                        if (bIsFound == true)
                        { 
                            break; 
                        }
                    }
                    // Stops after the first entry with this product code, whether it matched or
                    // not.
                    break;
                }
            }

            return bIsFound;
        }      

        /// <summary>
        /// Collects the MAC of each adapter WMI reports into one string, each followed by '$';
        /// adapters without one add an empty segment. E.g. adapters reporting M1, nothing and M2
        /// give "M1$$M2$".
        /// </summary>
        private static string GetServerMACAddress()
        {
                string strProductMACAddress = string.Empty;

            try
            {
                try
                {
                    // The first attempt enumerates all instances of the configuration class. If
                    // anything throws, the catch below queries the adapter class through an
                    // explicit local scope instead. Text appended before the failure is kept, and
                    // the fallback adds to it.
                    ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                    foreach (ManagementObject mo in mc.GetInstances())
                    {
                        // Convert.ToString turns a null property into an empty string, which
                        // produces the empty segments skipped during matching.
                        strProductMACAddress = strProductMACAddress + Convert.ToString(mo["MacAddress"]) + "$";
                        mo.Dispose();
                    }
                }
                catch (Exception)
                {
                    // Scope built from the local machine name, so only this computer is queried.
                    ManagementScope oMs = new ManagementScope("\\\\" + System.Environment.MachineName + "\\root\\cimv2");
                    ObjectQuery oQuery = new ObjectQuery("SELECT MACAddress FROM Win32_NetworkAdapter");
                    ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
                    ManagementObjectCollection oReturnCollection = oSearcher.Get();
                    foreach (ManagementObject oReturn in oReturnCollection)
                    {
                        strProductMACAddress = strProductMACAddress + Convert.ToString(oReturn["MACAddress"]) + "$";
                    }
                }
            }
            catch (Exception)
            {
                // A failure in the fallback propagates out of VerifyLicense to its caller, since
                // the MAC check there runs outside any try.
                throw;
            }

            return strProductMACAddress;
        }

        /// <summary>
        /// Returns the fixed value that license key 501 must equal.
        /// </summary>
        private string GetLicenseKey()
        {
            string strAppName = "!%d&w*2)ko15D45zx45(";
            return strAppName;
        }

        /// <summary>
        /// Returns a warning when today lies within intLicenseExpiryMessageDays days before the
        /// license expiry, both ends inclusive, otherwise an empty string. E.g. with 5 days and
        /// expiry on day 20, days 15 through 20 produce the message.
        /// </summary>
        private string GetLicenseExpiryMessage()
        {
            string strLicenseExpiryStatus = string.Empty;

            DateTime dtLicenseExpiryDate = Convert.ToDateTime("01-Jan-1980");
            // Re-parses the raw text kept by VerifyLicense; the message quotes that text rather
            // than a reformatted date.
            DateTime.TryParse(strLicenseExpiryDate, out dtLicenseExpiryDate);
            TimeSpan span = new TimeSpan(intLicenseExpiryMessageDays, 0, 0, 0);

            if ((DateTime.Today >= dtLicenseExpiryDate.Subtract(span)) && (DateTime.Today <= dtLicenseExpiryDate))
            {
                strLicenseExpiryStatus = "Your License is going to expire on " + strLicenseExpiryDate;
            }

            return strLicenseExpiryStatus;
        }

        /// <summary>
        /// To read the static License expiry date
        /// </summary>
        /// <param name="strKeyName"></param>
        /// <param name="strFeatureName"></param>
        /// <returns></returns>
        public string GetFeatureExpiryMessage(string strKeyName, string strFeatureName)
        {
            // Looks up this instance's own feature by config key and applies the same inclusive
            // window as the license message, formatting the date as dd-MMM-yyyy. Any exception,
            // including one from a key that isn't in the list, gives the empty string.
            string strLicenseExpiryStatus = string.Empty;
            try
            {
                DateTime dtLicenseExpiryDate = Convert.ToDateTime("01-Jan-1980");
                if (lstFeatureList != null)
                {
                    // Find returns default(Feature) when no entry matches the config key; the
                    // catch below covers what follows from that.
                    dtLicenseExpiryDate = lstFeatureList.Find((objFeature) => { return objFeature.MappedConfigKey == strKeyName; }).FeatureExpiryDate;
                    TimeSpan span = new TimeSpan(intLicenseExpiryMessageDays, 0, 0, 0);

                    if ((DateTime.Today >= dtLicenseExpiryDate.Subtract(span)) && (DateTime.Today <= dtLicenseExpiryDate))
                    {
                        strLicenseExpiryStatus = "Your " + strFeatureName + " license is going to expire on " + dtLicenseExpiryDate.ToString("dd-MMM-yyyy");
                    }
                }

            }
            catch (Exception)
            {
                return strLicenseExpiryStatus;
            }

            return strLicenseExpiryStatus;
        }

        // <summary>
        /// To check the license expiry date
        /// </summary>
        /// <param name="strKeyName"></param>
        /// <param name="strFeatureName"></param>
        /// <returns></returns>
        public static DateTime GetFeatureExpiryDate(string strKeyName, string strFeatureName)
        {
            
            // Reads the shared list, so the result reflects the last successful VerifyLicense in
            // any instance. Unlike the instance message method, exceptions are rethrown to the
            // caller.
            DateTime dtLicenseExpiryDate;
            try
            {
                // Returned unchanged when the shared list is null.
                dtLicenseExpiryDate = Convert.ToDateTime("01-Jan-1980");
                if (lstStaticFeatureList != null)
                {
                    dtLicenseExpiryDate = lstStaticFeatureList.Find((objFeature) => { return objFeature.MappedConfigKey == strKeyName; }).FeatureExpiryDate;                                        
                }
            }
            catch (Exception)
            {
                throw;
            }

           return dtLicenseExpiryDate;
        }

        // <summary>
        /// To check the license expiry days count
        /// </summary>
        /// <param name="days"></param>
        /// <returns></returns>
        public static int GetFeatureExpCount(string days)
        {
            // The loop stops at the first hit, so the result is 0 or 1. It is 1 when any shared
            // feature expires today, within the next days days, or expired within the last |days|
            // days.
            int licenseExpCount = 0;
            // Parsed before the try, so a non-numeric days throws FormatException straight to the
            // caller. The backward window always uses the absolute value, e.g. days "7" gives -7,
            // so features that expired within the past seven days count.
            int NegativeDays = (Math.Abs(Convert.ToInt32(days))) * -1;
            try
            {
                if (lstStaticFeatureList != null)
                {
                    foreach (Feature objFeature in lstStaticFeatureList)
                    {
                        // E.g. with days "7" and today T, any expiry from T-7 to T+7 inclusive
                        // matches. A negative days value leaves only today and the past window,
                        // since the forward range is then empty.
                        if (objFeature.FeatureExpiryDate == DateTime.Today ||
                            (objFeature.FeatureExpiryDate > DateTime.Today && objFeature.FeatureExpiryDate <= DateTime.Today.AddDays(Convert.ToDouble(days))) ||
                            (objFeature.FeatureExpiryDate < DateTime.Today && objFeature.FeatureExpiryDate >= DateTime.Today.AddDays(Convert.ToDouble(NegativeDays))))
                        {
                            // Break ends the scan at the first match instead of counting all of
                            // them.
                            licenseExpCount++;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return licenseExpCount;
        }


        #endregion
    }
}
