/*
 * Turns an encrypted licence file into readable tables for display. ReadLicense loads the whole
 * file as text, decrypts it with Encryption64, and splits it on '|' into key=value items. Header
 * keys fill the member properties or feed CreateProductMACAddressTable. Every other key is taken
 * as a feature id whose "value#expiry" text passes through ConvertFeatureValue,
 * ParseAndConverToList and the Convert* lookups before AddRowToTable writes one row per resulting
 * string. The constructor builds both the id-to-name map and the column layout, and the row
 * writers fill columns by position, so they depend on that column order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using LORVETRO.NetNetLicenseBL.Service;

namespace LORVETRO.NetNetLicenseBL
{
    /// <summary>
    /// Reads one decrypted licence into the member properties and two tables: dtLicenseDetails
    /// holds one row per feature value, and dtProductMACAddress holds one row per product and
    /// hardware address pair. ReadLicense empties both tables before each read; the member fields
    /// keep their values until a licence sets them again.
    /// </summary>
    public class LicenseViewer
    {
        #region class level variables

        /// <summary>
        /// Maps a feature id to its display name. CreateFeaturelist fills it once in the
        /// constructor, and only GetFeatureText reads it. Ids are kept as text, so "0514" would not
        /// match "514".
        /// </summary>
        private Dictionary<string, string> dcFeatureNames=new Dictionary<string, string>();
        /// <summary>
        /// Holds the message of the last failed ReadLicense call. ReadLicense only assigns it on
        /// failure, so a message from an earlier failure stays after a later successful read.
        /// </summary>
        private string strErrorMessage = string.Empty;
        /// <summary>
        /// Holds the licence expiry exactly as the licence text gives it, trimmed but not parsed
        /// into a date.
        /// </summary>
        private string strLicenseExpiryDate = string.Empty;
        private string strMemberName = string.Empty;
        private string strMemberLocation=string.Empty;
        /// <summary>
        /// Holds one row per converted feature value. The constructor adds the columns, and
        /// AddRowToTable writes them by index 0 to 3.
        /// </summary>
        public DataTable dtLicenseDetails=new DataTable();
        /// <summary>
        /// Holds one row per product and address pair, filled by CreateProductMACAddressTable with
        /// the product name in column 0 and the address in column 1.
        /// </summary>
        public DataTable dtProductMACAddress = new DataTable();

        #endregion

        #region public variables and properties

        /// <summary>
        /// Callers read this after ReadLicense returns false; the setter lets a caller overwrite
        /// the stored message directly.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return strErrorMessage;
            }
            set
            {
                strErrorMessage = value;
            }
        }

        /// <summary>
        /// ReadLicense sets this from the licence expiry key; it holds whatever text followed '='
        /// for that key, after trimming.
        /// </summary>
        public string LicenseExpiryDate
        {
            get
            {
                return strLicenseExpiryDate;
            }
            set
            {
                strLicenseExpiryDate = value;
            }
        }

        public string MemberName
        {
            get
            {
                return strMemberName;
            }
            set
            {
                strMemberName = value;
            }
        }

        public string MemberLocation
        {
            get
            {
                return strMemberLocation;
            }
            set
            {
                strMemberLocation = value;
            }
        }

        #endregion

        #region constructor

        /// <summary>
        /// Builds the name map before any read, then defines both table schemas. The column order
        /// here matters: AddRowToTable writes indices 0 to 3 and CreateProductMACAddressTable
        /// writes indices 0 and 1, so inserting or reordering a column shifts where those values
        /// land.
        /// </summary>
        public LicenseViewer()
        {
            CreateFeaturelist();

            DataColumn dcColumn1 = new DataColumn("Feature", typeof(string));
            dtLicenseDetails.Columns.Add(dcColumn1);
            // Expiry Date keeps the raw expiry text, so it shows as written in the licence.
            DataColumn dcColumn2 = new DataColumn("Expiry Date", typeof(string));
            dtLicenseDetails.Columns.Add(dcColumn2);
            DataColumn dcColumn3 = new DataColumn("Feature Value", typeof(string));
            dtLicenseDetails.Columns.Add(dcColumn3);
            // Temp_Expiry Date holds the same expiry parsed to DateTime, giving a typed copy of
            // column 1.
            DataColumn dcColumn4 = new DataColumn("Temp_Expiry Date", typeof(DateTime));
            dtLicenseDetails.Columns.Add(dcColumn4);

            DataColumn dcProductColumn = new DataColumn("Product", typeof(string));
            dtProductMACAddress.Columns.Add(dcProductColumn);
            DataColumn dcMACAddressColumn = new DataColumn("MACAddress", typeof(string));
            dtProductMACAddress.Columns.Add(dcMACAddressColumn);
        }

        /// <summary>
        /// Fills the id-to-name map used for the Feature column. Dictionary.Add throws
        /// ArgumentException on a repeated key, so adding an id twice here would make the
        /// constructor fail. Ids not listed here still get rows, because ConvertFeatureValue
        /// accepts any id, but GetFeatureText returns null for them.
        /// </summary>
        private void CreateFeaturelist()
        {
            #region FeatureId


            dcFeatureNames.Add("514", "Net.Net - Bulk Order Entry");
            dcFeatureNames.Add("515", "Net.Net - Alerts");
            dcFeatureNames.Add("516", "Net.Net - Additional Tab in Net.Net");
            dcFeatureNames.Add("517", "Net.Net - Back Office Link");
            dcFeatureNames.Add("518", "Net.Net - Mail Box");
            dcFeatureNames.Add("519", "Net.Net - Combined Depth");
            dcFeatureNames.Add("520", "Net.Net - Chat Application");
            dcFeatureNames.Add("521", "Net.Net - Addendum & Notices");
            dcFeatureNames.Add("524", "Net.Net - Advance Chart");
            dcFeatureNames.Add("525", "Net.Net - Smart Order Entry");
            dcFeatureNames.Add("526", "Net.Net - News Module");

            dcFeatureNames.Add("527", "MF - RTA");
            dcFeatureNames.Add("528", "MF - BSE StarMF (Offline Mode)");
            dcFeatureNames.Add("529", "MF - NSE MFSS (Offline Mode)");
            dcFeatureNames.Add("530", "MF - TPIL Data Integration");
            // Some names end with a space; they are stored and shown exactly as written.
            dcFeatureNames.Add("531", "MF - Triggers ");
            dcFeatureNames.Add("532", "MF - Index Trigger");

            dcFeatureNames.Add("534", "IPO - MIS Reports");
            dcFeatureNames.Add("535", "IPO - Print Utility");
            dcFeatureNames.Add("536", "IPO - Exchange Wise Bid Entry");
            dcFeatureNames.Add("537", "IPO - Bonds ");
            dcFeatureNames.Add("605", "IPO - OFS ");

            dcFeatureNames.Add("539", "PG Aggregators");
            dcFeatureNames.Add("540", "PG Bank List");

            dcFeatureNames.Add("541", "DP Bank List");
            dcFeatureNames.Add("543", "Messaging Utility - Channel");
            dcFeatureNames.Add("545", "Messaging Utility - Message Wise");

            dcFeatureNames.Add("549", "Password Mailer - PDF Password Protected");

            dcFeatureNames.Add("551", "Web Admin - No of User Admin Allowed");

            dcFeatureNames.Add("552", "Web Admin - Member Level Default Template");
            dcFeatureNames.Add("553", "Web Admin - Second Level Authentication");
            dcFeatureNames.Add("554", "Web Admin - Second Level Authentication Vendors");

            dcFeatureNames.Add("556", "eBuzz - Channel");
            dcFeatureNames.Add("558", "eBuzz - No of Allowed User Defined Categories");
            dcFeatureNames.Add("561", "eBuzz - Real Time");
            dcFeatureNames.Add("562", "eBuzz - Consolidated EOD");

            dcFeatureNames.Add("565", "eBuzz - MTM Loss");
            dcFeatureNames.Add("566", "eBuzz - Custom Messages");
            dcFeatureNames.Add("587", "eBuzz - API Encryption Key");

            dcFeatureNames.Add("591", "Web Admin - eCipher");
            dcFeatureNames.Add("592", "Web Admin - CipherGrid");

            dcFeatureNames.Add("574", "API Net.Net - Trading");
            dcFeatureNames.Add("575", "API Net.Net - Broadcast");
            dcFeatureNames.Add("576", "API PG");
            dcFeatureNames.Add("577", "API Mutual Fund");
            dcFeatureNames.Add("578", "API IPO");
            dcFeatureNames.Add("579", "FTP Mutual Fund");
            dcFeatureNames.Add("580", "FTP Charts");

            dcFeatureNames.Add("582", "Net.Net - Multilingual");
            dcFeatureNames.Add("593", "WEB ADMIN - SMSAPIS");
            dcFeatureNames.Add("581", "Net.Net - Basic");
            dcFeatureNames.Add("583", "MF - Basic");
            dcFeatureNames.Add("584", "IPO - Basic");
            dcFeatureNames.Add("585", "Password Mailer - Basic");
            dcFeatureNames.Add("586", "Web Admin - Basic");

            dcFeatureNames.Add("588", "Post Issue Modification");
            dcFeatureNames.Add("590", "IPO Bulk Upload");

            dcFeatureNames.Add("594", "SMS Based Service - Basic");
            dcFeatureNames.Add("595", "SMS Based Service - Keywords");

            dcFeatureNames.Add("607", "eBuzz - Nesper Alert");
            dcFeatureNames.Add("608", "Net.Net - Event Scanner");
            dcFeatureNames.Add("610", "Net.Net - Disallow Withdrawal From ODIN");
            dcFeatureNames.Add("611", "Net.Net - Dynamic SSO Links");

            dcFeatureNames.Add("609", "User Registration");
            dcFeatureNames.Add("613", "Message Scheduler");

            dcFeatureNames.Add("589", "IPO Import Type");

            dcFeatureNames.Add("596", "API Common - Web mode");
            dcFeatureNames.Add("597", "API Common - Mobile mode");
            dcFeatureNames.Add("598", "API Bonds");
            dcFeatureNames.Add("599", "API DP");
            dcFeatureNames.Add("600", "API Authentication");
            dcFeatureNames.Add("603", "API RMS");
            dcFeatureNames.Add("604", "API USER MGMT");
            dcFeatureNames.Add("606", "API ALLOWED EXCHANGES");

            dcFeatureNames.Add("612", "API MASTERS");

            dcFeatureNames.Add("614", "MTM Loss User Wise Real Time");
            dcFeatureNames.Add("615", "MTM Branch Wise Real Time");
            dcFeatureNames.Add("616", "MTM User Wise Real Time");
            dcFeatureNames.Add("617", "Gross Exposure User Wise Real Time");
            dcFeatureNames.Add("618", "Pre Auto Square Off User Wise Real Time");
            dcFeatureNames.Add("619", "Post Auto Square Off User Wise Real Time");
            dcFeatureNames.Add("601", "CTCL Broadcast");
            dcFeatureNames.Add("602", "FIX Inbound");
            dcFeatureNames.Add("620", "Dealer Wise Real Time Trade Msg");
            dcFeatureNames.Add("621", "Notice Page");
            dcFeatureNames.Add("622", "Market Analytics");
            dcFeatureNames.Add("623", "PMS");
            dcFeatureNames.Add("624", "Funds Transfer from Dealer");
            dcFeatureNames.Add("625", "Manual Recommendation");
            dcFeatureNames.Add("627", "Ebuzz - Funds Transfer Message");
            dcFeatureNames.Add("628", "Ebuzz - Funds Withdrawal Message");
            dcFeatureNames.Add("631", "Recommendation Allowed Exchanges");
            dcFeatureNames.Add("632", "View/Edit Dynamic Links - Third Party Module");
            dcFeatureNames.Add("630", "MF - BSE StarMF (Online Mode)");
            // Four-digit ids such as 6300 are separate keys from 630, because lookup is by exact
            // text.
            dcFeatureNames.Add("6300", "WAVE - Free Data - Source");
            dcFeatureNames.Add("6301", "WAVE - Call 2 Trade");
            dcFeatureNames.Add("6302", "WAVE - Guest Login");
            dcFeatureNames.Add("6303", "WAVE - Branch Locator");
            dcFeatureNames.Add("6304", "WAVE - Alerts");
            dcFeatureNames.Add("6305", "WAVE - News Module");
            dcFeatureNames.Add("6306", "WAVE - Free Data - Allowed Exchanges");
            dcFeatureNames.Add("6307", "WAVE - Free News");

            dcFeatureNames.Add("634", "EQSIP EQUITY INVESTMENT");
            dcFeatureNames.Add("635", "EQSIP EQUITY WITHDRAWAL");
            dcFeatureNames.Add("636", "EQSIP MF INVESTMENT");
            dcFeatureNames.Add("637", "EQSIP MF WITHDRAWAL");
            dcFeatureNames.Add("638", "EQSIP BASKET INVESTMENT");
            dcFeatureNames.Add("639", "EQSIP BASKET WITHDRAWAL");
            dcFeatureNames.Add("640", "EQSIP MSMQ");
            dcFeatureNames.Add("641", "EQSIP FREQUENCY LIST");
            dcFeatureNames.Add("642", "BOB Fund Hold from PG Admin");
            dcFeatureNames.Add("643", "BOB Auto Fund Hold");
            dcFeatureNames.Add("644", "BOB Stock Hold from PG Admin");
            dcFeatureNames.Add("645", "BOB Auto Stock Hold");
            dcFeatureNames.Add("646", "Risk Profiling");
            dcFeatureNames.Add("647", "MDAAS");
            dcFeatureNames.Add("648", "ODINDatatoTPA");
            dcFeatureNames.Add("650", "ODINFundIntimation");
            dcFeatureNames.Add("649", "Analytics Engine - Basic");
            dcFeatureNames.Add("651", "ODIN Aero - Aero trade for 3rd party info");



            #endregion
        }

        /// <summary>
        /// Looks up a feature's display name. TryGetValue overwrites the string.Empty initial value
        /// with null when the id is missing, so an unknown id yields null, not an empty string.
        /// </summary>
        private string GetFeatureText(string strFeatureId)
        {
            string strFeatureText = string.Empty;
            dcFeatureNames.TryGetValue(strFeatureId, out strFeatureText);
            return strFeatureText;
        }
        

        #endregion

        #region public interface

        /// <summary>
        /// Loads, decrypts and parses one licence file, and returns true once the text decrypts to
        /// something non-empty. Any exception from the path check, the file open, the read or the
        /// decryption is caught and reported with a single path message. Parsing after that point
        /// runs outside the try block. The method returns true even if no item yields a row.
        /// </summary>
        public bool ReadLicense(string strLicensePath)
        {
            // Both tables are emptied before a read.
            dtLicenseDetails.Rows.Clear();
            dtProductMACAddress.Rows.Clear();
            string licenseText = string.Empty;
            string strLicense = string.Empty;
            string strPassphraseKey;
            string strExpiryDate = string.Empty;
            try
            {
                // A null path throws NullReferenceException on Trim, which the catch below turns
                // into the path message. Only an empty or whitespace-only path reaches the "Please
                // select a file" message.
                if (strLicensePath.Trim().Length == 0)
                {
                    strErrorMessage = "Please select a file";
                    return false;
                }
                
                // The whole file is read as one string. FileMode.Open throws if the file is
                // missing, and that exception lands in the catch.
                FileStream fsIn = new FileStream(strLicensePath, FileMode.Open, FileAccess.Read);
                StreamReader srIn = new StreamReader(fsIn);
                licenseText = srIn.ReadToEnd();
                srIn.Close();
                fsIn.Close();

                // The passphrase and an empty third argument go to Encryption64.Decrypt; the
                // result is the plain '|'-separated licence text parsed below.
                strPassphraseKey = "YOUR_LICENSE_PASSPHRASE";
                strLicense = Encryption64.Decrypt(licenseText, strPassphraseKey, "");
            }
            catch (Exception)
            {
                // Every failure inside the try, including a missing file or a decryption error,
                // gets this one message, and the exception detail is not kept.
                strErrorMessage = "Licence path has not been set.Please contact system administrator";
                return false;
            }
            // Decryption that yields null or empty text counts as a failed read, and no rows are
            // produced.
            if (string.IsNullOrEmpty(strLicense))
            {
                strErrorMessage = "License Details not found.";
                return false;
            }

            // Items are separated by '|', and each is expected to hold one key=value pair. Empty
            // items, such as the one after a trailing '|', have no '=' and are skipped by the
            // length check below.
            string[] strArrLicencseProperties = strLicense.Split(new char[] { '|' });
            string[] strArrKeyValue = null;
            string strFeatureValue = string.Empty;
            string strKey = string.Empty;
            string strValue = string.Empty;
            foreach (string strItem in strArrLicencseProperties)
            {
                // Only the first two parts of the '=' split are used, so in "k=a=b" the value is
                // "a" and the text after the second '=' is dropped. An item without '=' gives one
                // part and is skipped.
                strArrKeyValue = strItem.Split(new char[] { '=' });
                if (strArrKeyValue.Length < 2)
                    continue;


                // Key and value are trimmed, so spaces around '|' and '=' do not affect matching.
                strKey = strArrKeyValue[0].Trim();
                strValue = strArrKeyValue[1].Trim();
              
                // The six header keys are kept out of the feature rows. The licence key and the
                // member code match here but set nothing, so they are neither stored nor shown.
                if (strKey == LicConstants.C_V_LICENSE_KEY || strKey == LicConstants.C_V_LICENSE_MEMBER_CODE
                    || strKey == LicConstants.C_V_LICENSE_MEMBER_NAME || strKey == LicConstants.C_V_LICENSE_MEMBER_LOCATION
                    || strKey == LicConstants.C_V_LICENSE_EXPIRYDATE || strKey == LicConstants.C_V_LICENSE_MACADDRESS)
                {
                    if (strKey == LicConstants.C_V_LICENSE_MEMBER_NAME)
                        strMemberName = strValue;
                    if (strKey == LicConstants.C_V_LICENSE_MEMBER_LOCATION)
                        strMemberLocation = strValue;
                    if (strKey == LicConstants.C_V_LICENSE_EXPIRYDATE)
                        strLicenseExpiryDate = strValue;
                    // The product and address key is parsed into its own table. If this key
                    // appears twice, rows from both occurrences are appended.
                    if(strKey==LicConstants.C_V_LICENSE_MACADDRESS)
                        CreateProductMACAddressTable(strValue);
                }
                
                else
                {
                    // A feature value has the form "value#expiry". Text after a second '#' is
                    // ignored. For example, "1$3#D" for id 536 gives the value "1$3" and the
                    // expiry "D". A value without '#' gives no row, so it cannot take the value
                    // and expiry of the feature read before it.
                    if (strValue.Contains("#"))
                    {
                        // Value and expiry are trimmed separately, so spaces around '#' are
                        // dropped before conversion and date parsing.
                        strFeatureValue = strValue.Split(new char[] { '#' })[0].Trim();
                        strExpiryDate = strValue.Split(new char[] { '#' })[1].Trim();
                        // One feature item can add several rows: list-type ids give one row per
                        // '$' entry, and all of them share this expiry.
                        AddFeatureToDataTable(strKey, strExpiryDate, strFeatureValue);
                    }
                }

            }
            // Reaching here means the text decrypted; it does not mean that any feature or header
            // key was found.
            return true;
             
        }

        /// <summary>
        /// Parses the product and address value into dtProductMACAddress. The format is
        /// product#address$address, with product sets separated by '`'. For example, "1#AA$BB`2#CC"
        /// gives (NetNet, AA), (NetNet, BB) and (MF, CC). Every set needs a '#': a set without one,
        /// including an empty value, throws IndexOutOfRangeException at index 1, and ReadLicense
        /// does not catch it.
        /// </summary>
        private void CreateProductMACAddressTable(string strProductMACAddressString)
        {
            string[] strarrProductMACAddressSet;
            string[] strarrProductWiseMACSet;
            string strProduct;
            string[] strarrMACSet;
            DataRow drNew;
            strarrProductMACAddressSet = strProductMACAddressString.Split(new char[] { '`' });
            foreach (string strProductMACAddressSet in strarrProductMACAddressSet)
            {
                strarrProductWiseMACSet = strProductMACAddressSet.Split(new char[] { '#' });
                // The product code is not trimmed, so " 1" would miss the "1" case in
                // GetProductName and be shown as it is.
                strProduct = strarrProductWiseMACSet[0];
                // Text after a second '#' in a set is ignored. An empty entry, such as one after a
                // trailing '$', still adds a row with an empty address.
                strarrMACSet = strarrProductWiseMACSet[1].Split(new char[] { '$' });
                foreach (string strMAC in strarrMACSet)
                {
                    drNew = dtProductMACAddress.NewRow();
                    drNew[0] = GetProductName(strProduct);
                    // Addresses are trimmed, but the product name is written exactly as
                    // GetProductName returns it.
                    drNew[1] = strMAC.Trim();
                    dtProductMACAddress.Rows.Add(drNew);
                }
            }
        }

        /// <summary>
        /// Turns one feature's raw value into the strings shown in the table, chosen by feature id.
        /// Toggle ids give "ON" only for exactly "1" and "OFF" for anything else, including "0",
        /// "2" or empty. List ids go through ParseAndConverToList. Any other id, whether or not it
        /// is in the name map, gives its raw value as one entry; for example, id 551 with "5" gives
        /// ["5"].
        /// </summary>
        private List<string> ConvertFeatureValue(string strFeatureId, string strValue)
        {
            List<string> lstValue = new List<string>();
            switch (strFeatureId)
            {
                case "514":
                case "515":
                case "516":
                case "517":
                case "518":
                case "519":
                case "520":
                case "521":
                case "525":
                case "526":
                case "552":
                case "553":
                // IPO
                case "534":
                case "535":
                case "605":
                case "537":
                // MF
                case "528":
                case "529":
                case "530":
                case "531":
                case "532":
                case "549":
                // eBuzz
                case "561":
                case "562":
                case "565":
                case "566":
                case "524":
                // API

                case "574":
                case "575":
                case "576":
                case "577":
                case "578":
                case "579":
                case "581":
                case "583":
                case "584":
                case "585":
                case "586":
                case "594":

                case "591":
                case "592":
                case "588":
                case "590":
                case "607":

                case "608":

                case "609":

                case "610":

                case "613":

                case "596":
                case "597":
                case "598":
                case "599":
                case "600":
                case "601":
                case "602":
                case "603":
                case "604":
                case "612":

                case "614":
                case "615":
                case "616":
                case "617":
                case "618":
                case "619":
                case "620":
                case "621":
                case "622":
                case "623":
                case "624":
                case "625":
                case "627":
                case "628":

                case "6301":
                case "6302":
                case "6303":
                case "6304":
                case "6305":

                case "6307":
                case "646":
                case "648":
                case "649":
                case "651":
                    // Example: id 515 with "1" gives ["ON"]; with "0" or "yes" it gives ["OFF"].
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                // Each single case from here down, except 641, uses the same toggle rule as the
                // shared group above.
                case "650":
                    lstValue.Add(strValue=="1"?"ON":"OFF");
                    break;

                // These ids carry '$'-separated lists, so the result may hold several strings, and
                // each becomes its own row.
                case "554":
                case "595":

                case "536":
                case "527":

                case "539":
                case "541":
                case "556":

                case "540":
                case "543":
                case "545":

                case "580":

                case "593":
                case "582":
                case "589":
                case "606":

                case "631":
                case "6306":
                    // The list built by ParseAndConverToList replaces the empty lstValue created
                    // above.
                    lstValue = ParseAndConverToList(strFeatureId, strValue);
                    break;
                case "632":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "630":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "634":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "635":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "636":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "637":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "638":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "639":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "640":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                // 641 is the only list-type id in this run of single cases; its entries map
                // through ConvertAllowedFrequencyToText.
                case "641":
                    lstValue = ParseAndConverToList(strFeatureId, strValue);
                    break;
                case "642":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "643":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "644":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "645":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                case "647":
                    lstValue.Add(strValue == "1" ? "ON" : "OFF");
                    break;
                // Ids with no case, such as 551, 558 and 587, fall here and keep their raw value.
                default:
                    lstValue.Add(strValue);
                    break;
            }
            return lstValue;
        }

        /// <summary>
        /// Splits a '$'-separated value and converts each entry with the converter for the id. For
        /// example, id 536 with "1$3" gives ["NSE", "BSE"]. Entries are not trimmed, so " 3" misses
        /// the "3" case and stays " 3". An empty value still gives one empty entry, and so one row.
        /// An id with no branch here gets an empty list and adds no rows, so each id that
        /// ConvertFeatureValue sends here needs a matching branch.
        /// </summary>
        private List<string> ParseAndConverToList(string strFeatureId, string strFeatureString)
        {
            List<string> lstValue = new List<string>();
            string[] arrValues = strFeatureString.Split(new char[] { '$' });
            foreach (string strValue in arrValues)
            {
                if (strFeatureId == "554")
                {
                    lstValue.Add(Convert2FactorAuthenticationVendorsToText(strValue));
                }
                else if (strFeatureId == "536")
                {
                    lstValue.Add(ConvertIPOExchangeToText(strValue));
                }
                else if (strFeatureId == "527")
                {
                    lstValue.Add(ConvertRTAValueToText(strValue));
                }
                else if (strFeatureId == "539")
                {
                    lstValue.Add(ConvertPGAggegratorsToText(strValue));
                }
                else if (strFeatureId == "541")
                {
                    lstValue.Add(ConvertDPBankToText(strValue));
                }
                else if (strFeatureId == "540")
                {
                    lstValue.Add(ConvertPGBankToText(strValue));
                }
                else if (strFeatureId == "556")
                {
                    // Ids 556, 543 and 631 add each entry unchanged, with no lookup.
                    lstValue.Add(strValue);
                }
                else if (strFeatureId == "543")
                {
                    lstValue.Add(strValue);
                }
                else if (strFeatureId == "545")
                {
                    // Message-type codes for 545 are looked up one entry at a time, so "6$7" gives
                    // two rows.
                    lstValue.Add(ConvertMSGUtilityMessageToText(strValue));
                }
                else if (strFeatureId == "580")
                {
                    //FTP Client
                    lstValue.Add(ConvertFTPSegmentIdToText(strValue));
                }
                    // multilingual
                else if (strFeatureId == "582")
                {
                    // Language codes for 582 map entry by entry; an unknown code becomes its own
                    // row with the raw text.
                    lstValue.Add(ConvertMultilingualToText(strValue));
                }
                else if (strFeatureId == "593")
                {
                    lstValue.Add(ConvertWebAdminSMSAPIToText(strValue));
                }

                //SMS based service
                else if (strFeatureId == "595")
                {
                    // SMS keywords for 595 are matched case-sensitively against the listed
                    // keywords.
                    lstValue.Add(ConvertSMSBasedKeywordToText(strValue));
                }
                else if (strFeatureId == "589")
                {
                    // IPO Import Type add the feature id mapping
                    lstValue.Add(ConvertIPOImportTypeToText(strValue));
                }
                else if (strFeatureId == "606")
                {
                    // API Allowed Exchanges add the feature id mapping
                    lstValue.Add(ConvertAPIAllowedSegmentToText(strValue));
                }
                else if (strFeatureId == "631")
                {
                    // Recommendation Allowed Exchanges add the feature id mapping
                    lstValue.Add(strValue);
                }
                else if (strFeatureId == "6306")
                {
                    // WAVE Free Data Allowed Exchanges add the feature id mapping
                    lstValue.Add(ConvertAPIAllowedSegmentToText(strValue));
                }
                else if (strFeatureId == "641")
                {
                    // EQSIP ALLOWED FREQUENCY add the feature id mapping
                    lstValue.Add(ConvertAllowedFrequencyToText(strValue));
                }
                    
            }
            // Entries keep their '$' order, so rows appear in the order the licence lists them.
            return lstValue;
        }

        /// <summary>
        /// Maps an allowed-frequency code to its label. Codes 1 to 4 are known, and anything else
        /// is returned unchanged; for example, "5" stays "5".
        /// </summary>
        private string ConvertAllowedFrequencyToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "1":
                    strText = "Daily";
                    break;
                case "2":
                    strText = "Weekly";
                    break;
                case "3":
                    strText = "Forthnightly";
                    break;
                case "4":
                    strText = "Monthly";
                    break;

                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps a segment code to its name for ids 606 and 6306. Matching is on the whole text, so
        /// "01" does not match "1" and is shown as "01". Gaps in the code list, such as 17, also
        /// fall through to the raw value.
        /// </summary>
        private string ConvertAPIAllowedSegmentToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "1":
                    strText = "NSE Cash";
                    break;
                case "2":
                    strText = "NSE Derivatives";
                    break;
                case "3":
                    strText = "BSE Cash";
                    break;
                case "4":
                    strText = "BSE Derivatives";
                    break;
                case "5":
                    strText = "MCX Futures";
                    break;
                case "6":
                    strText = "MCX Spot";
                    break;
                case "7":
                    strText = "NCDEX Futures";
                    break;
                case "8":
                    strText = "NCDEX Spot";
                    break;
                case "9":
                    strText = "NSEL Futures";
                    break;
                case "10":
                    strText = "NSEL SPOT";
                    break;
                case "11":
                    strText = "MSE Curr Futures";
                    break;
                case "12":
                    strText = "MSE Curr SPOT";
                    break;
                case "13":
                    strText = "NSECDS Futures";
                    break;
                case "14":
                    strText = "NSECDS SPOT";
                    break;
                case "15":
                    strText = "MSE Cash";
                    break;
                case "16":
                    strText = "MSE Derivatives";
                    break;
                case "18":
                    strText = "BSE Commodity";
                    break;                //added for bse commodity segment id
                case "25":
                    strText = "BSE OFS";
                    break;
                case "33":
                    strText = "NSE OFS";
                    break;
                case "34":
                    strText = "ICEX Futures";
                    break;
                case "38":
                    strText = "BSECDS Futures";
                    break;
                case "19":
                    strText = "NSE Commodity";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Expands one feature into table rows. ConvertFeatureValue decides how many strings the
        /// feature yields, and each gets its own row with the same id and expiry. An empty list
        /// adds nothing.
        /// </summary>
        private void AddFeatureToDataTable(string strFeatureId, string strFeatureExpiryDate, string strFeatureString)
        {
            List<string> lstValues = ConvertFeatureValue(strFeatureId, strFeatureString);
            foreach (string strValue in lstValues)
            {
                AddRowToTable(strFeatureId, strFeatureExpiryDate, strValue);
            }
        }

        /// <summary>
        /// Writes one row by column index, in the order the constructor set. The expiry is stored
        /// twice: as trimmed text in column 1 and parsed in column 3. DateTime.Parse reads the text
        /// with the current culture and throws FormatException when it cannot. ReadLicense does not
        /// catch this, and rows added before it stay in the table.
        /// </summary>
        private void AddRowToTable(string strFeatureId, string strFeatureExpiryDate, string strFeatureValue)
        {
            DataRow drNew = dtLicenseDetails.NewRow();
            // Column 0 receives whatever GetFeatureText returns, which is null for an id missing
            // from the name map.
            drNew[0] = GetFeatureText(strFeatureId);
            drNew[1] = strFeatureExpiryDate.Trim();
            drNew[2] = strFeatureValue;
            drNew[3] = DateTime.Parse(strFeatureExpiryDate.Trim());
            dtLicenseDetails.Rows.Add(drNew);
        }

        #endregion

        #region private conversion methods


        /// <summary>
        /// Maps an FTP segment value for id 580. Each entry is matched as whole text, so a value
        /// with no case, such as "4", is returned unchanged.
        /// </summary>
        private string ConvertFTPSegmentIdToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "2048":
                    strText = "NSECUR FAO";
                    break;
                case "1024":
                    strText = "MSEFAO";
                    break;
                case "128":
                    strText = "NCDEX Spot";
                    break;
                case "64":
                    strText = "NCDEX Derivatives";
                    break;
                case "32":
                    strText = "MCX SPOT";
                    break;
                case "16":
                    strText = "MCXFAO";
                    break;
                case "8":
                    strText = "BSEEQ";
                    break;
                case "2":
                    strText = "NSE Derivatives";
                    break;
                case "1":
                    strText = "NSEEQ";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps RTA codes for id 527. Matching is case-sensitive, so "cams" is returned unchanged.
        /// </summary>
        private string ConvertRTAValueToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "CAMS":
                    strText = "Computer Age Management Services";
                    break;
                case "KARVY":
                    strText = "Karvy Computershare";
                    break;
                case "FRANKLIN":
                    strText = "Franklin Templeton";
                    break;
                case "DISPL":
                    strText = "Deutsche Investor Services";
                    break;
                case "SBFS":
                    strText = "Sundaram BNP Paribas";
                    break;
                default:
                    strText = strValue;
                    break;

            }
            return strText;
        }

        /// <summary>
        /// Maps DP bank codes for id 541. Some codes also appear in ConvertPGBankToText with
        /// different capitalisation, so "BOM" shows differently under 540 and 541.
        /// </summary>
        private string ConvertDPBankToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {

                case "BOM":
                    strText = "BANK OF MAHARASHTRA";
                    break;
                case "CBI":
                    strText = "CENTRAL BANK OF INDIA";
                    break;
                case "FED":
                    strText = "FEDERAL BANK";
                    break;
                case "ING":
                    strText = "ING VYSYA BANK";
                    break;
                case "PNB":
                    strText = "PUNJAB NATIONAL BANK";
                    break;
                case "SIB":
                    strText = "SOUTH INDIAN BANK";
                    break;
                case "OBC":
                    strText = "Oriental Bank of Commerce";
                    break;

                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps PG bank codes for id 540. Any code not listed, including lower-case forms of listed
        /// ones, is shown as given.
        /// </summary>
        private string ConvertPGBankToText(string strValue)
        { 
            string strText = string.Empty;
            switch (strValue)
            {
                case "HDFCEPI":
                    strText = "HDFC DIRECT";
                    break;
                case "ICICI":
                    strText = "ICICI Bank";
                    break;
                case "AXIS":
                    strText = "Axis Bank";
                    break;
                case "HDFCS2S":
                    strText = "HDFC HOLD";
                    break;

                case "INDIAN":
                    strText = "INDIAN BANK";
                    break;
                case "INDUSIND":
                    strText = "INDUSIND BANK";
                    break;
                case "BOI":
                    strText = "BANK OF INDIA";
                    break;
                case "TechView":
                    strText = "Tech View";
                    break;
                case "UBI":
                    strText = "UNION BANK OF INDIA";
                    break;
                case "PNB":
                    strText = "PUNJAB NATIONAL BANK";
                    break;
                case "IDBI":
                    strText = "IDBI Bank";
                    break;
                case "YES":
                    strText = "YES Bank";
                    break;
                case "CITI":
                    strText = "CITIBank";
                    break;
                case "BOM":
                    strText = "Bank of Maharashtra";
                    break;
                case "BILL":
                    strText = "BILLDESK";
                    break;
                case "ING":
                    strText = "ING Vysya";
                    break;
                case "SIB":
                    strText = "South Indian Bank";
                    break;
                case "FED":
                    strText = "Federal Bank";
                    break;
                case "CBI":
                    strText = "Central Bank of India";
                    break;
                case "OBC":
                    strText = "Oriental Bank of Commerce";
                    break;
                case "CORP":
                    strText = "Corporation Bank";
                    break;
                case "TMB":
                    strText = "Tamilnad Mercantile Bank";
                    break;
                case "INDIANHOLD":
                    strText = "Indian Bank Hold";
                    break;
                case "ANDHRA":
                    strText = "Andhra Bank";
                    break;
                case "KOTAK":
                    strText = "Kotak Mahindra Bank";
                    break;
                case "AXISHOLD":
                    strText = "Axis Bank Hold";
                    break;
                case "IOB":
                    strText = "Indian Overseas Bank";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps message-type codes for id 545. Only 6, 7, 8, 15 and 16 have names; other codes pass
        /// through.
        /// </summary>
        private string ConvertMSGUtilityMessageToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "6":
                    strText = "MTM LOSS";
                    break;
                case "7":
                    strText = "PRICE ALERT";
                    break;
                case "8":
                    strText = "LEDGER BALANCE";
                    break;
                case "15":
                    strText = "ORDER";
                    break;
                case "16":
                    strText = "TRADE";
                    break;
                default:
                    strText = strValue;
                    break;

            }
            return strText;
        }

        /// <summary>
        /// Maps exchange codes for id 536. "1" and "3" have names, so "1$3" reads as NSE and BSE,
        /// while "2" would stay "2".
        /// </summary>
        private string ConvertIPOExchangeToText(string strValue)
        { 
            string strText = string.Empty;
            
            switch (strValue)
            {
                case "1":
                    strText = "NSE";
                    break;
                case "3":
                    strText = "BSE";
                    break;

                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps import-type codes for id 589. "0" and "1" are named, and other text passes through.
        /// </summary>
        private string ConvertIPOImportTypeToText(string strValue)
        {
            string strText = string.Empty;

            switch (strValue)
            {
                case "1":
                    strText = "Walkin Clients";
                    break;
                case "0":
                    strText = "Registered Clients";
                    break;

                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps aggregator codes for id 539. Two codes are named, and the rest pass through
        /// unchanged.
        /// </summary>
        private string ConvertPGAggegratorsToText(string strValue)
        { 
            string strText = string.Empty;
            
            switch (strValue)
            {
                case "ATOMPG":
                    strText = "ATOM PG";
                    break;
                case "TechView1":
                    strText = "Techprocess";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps vendor codes for id 554. "1" to "3" are named, and the rest pass through unchanged.
        /// </summary>
        private string Convert2FactorAuthenticationVendorsToText(string strValue)
        {
            string strText = string.Empty;
            
            switch(strValue)
            {
                case "1":
                    strText = "Verisign";
                    break;
                case "2":
                    strText = "Atom";
                    break;
                case "3":
                    strText = "RENBEMEX";
                    break;
                default:
                    strText = strValue;
                    break; 
            }
            return strText;
        }

        /// <summary>
        /// Maps SMS keyword codes for id 595. Matching is case-sensitive, so "actssr" is returned
        /// unchanged.
        /// </summary>
        private string ConvertSMSBasedKeywordToText(string strValue)
        {
           string strText = string.Empty;
            switch (strValue)
            {

                case "ACTSSR":
                    strText = "ACTSSR (Activate Service)";
                    break;
                case "DEACTSSR":
                    strText = "DEACTSSR(Deactivate Service)";
                    break;
                case "REPASS":
                    strText = "REPASS(Reset Password)";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps a product code from the address list to its display name for column 0 of
        /// dtProductMACAddress. Unknown codes come back unchanged, so "18" shows as "18".
        /// </summary>
        private string GetProductName(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "1":
                    strText = "NetNet";
                    break;
                case "2":
                    strText = "MF";
                    break;
                case "3":
                    strText = "IPO";
                    break;
                case "4":
                    strText = "PG";
                    break;
                case "5":
                    strText = "DP";
                    break;
                case "6":
                    strText = "Messaging Utility";
                    break;
                case "7":
                    strText = "Password Mailer";
                    break;
                case "8":
                    strText = "WebAdmin";
                    break;
                case "9":
                    strText = "eBuzz";
                    break;
                case "10":
                    strText = "FTP Client";
                    break;
                case "11":
                    strText = "NETNETAPI";
                    break;
                case "12":
                    strText = "SMS Based Service";
                    break;
                case "13":
                    strText = "Virtual Trading Site";
                    break;
                case "14":
                    strText="PMS";
                    break;
                // Code 15 maps to an empty string, so its rows show a blank product rather than
                // "15".
                case "15":
                    strText="";
                    break;
                case "16":
                    strText = "Odin Appsmart";
                    break;
                case "17":
                    strText = "WAVE";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

        /// <summary>
        /// Maps language codes for id 582. "1" and "2" are named, and any other code is shown as
        /// given.
        /// </summary>
        private string ConvertMultilingualToText(string strValue)
        {
            string strText = string.Empty;
            switch (strValue)
            {
                case "1":
                        strText = "English";
                    break;
                case "2":
                        strText = "Hindi";
                    break;
                default:
                        strText = strValue;
                    break;
            }
            return strText;
        }  
        
        /// <summary>
        /// Maps SMS gateway codes for id 593. Three codes are named, and the rest pass through
        /// unchanged.
        /// </summary>
        private string ConvertWebAdminSMSAPIToText(string strValue)
        {
            string strText = string.Empty;
            
            switch (strValue)
            {
                case "VALUEFIRSTDOM":
                    strText = "VALUEFIRST DOMESTIC";
                    break;
                case "VALUEFIRSTINT":
                    strText = "VALUEFIRST INTERNATIONAL";
                    break;
                case "ODINAIR2WEB":
                    strText = "ODIN AIR2WEB";
                    break;
                default:
                    strText = strValue;
                    break;
            }
            return strText;
        }

    
        #endregion
    }
}
