/*
 * Gathers license identifiers into one static class of compile-time string constants of two kinds.
 * Members named C_V_ hold short decimal codes, and most members named C_S_ hold readable labels,
 * many with a module prefix before " - ". Nothing in the class links a code to a label, so any
 * pairing rests on the member names alone. Each member is const, so its value is copied into every
 * compiled caller, and changing a value means rebuilding those callers. Codes are text, so
 * equality is by exact characters and sorting is character by character, not numeric.
 */
using System;
using System.Collections.Generic;

namespace LORVETRO.NetNetLicenseBL
{
    /// <summary>
    /// Static with only const members, so it holds no state and needs no setup or call order;
    /// callers read values as LicConstants.Name. The numeric codes fall into three ranges that
    /// never overlap: product codes 1 to 19, feature codes 501 to 651, and 6300 to 6307. A code
    /// read on its own can therefore be placed in its range.
    /// </summary>
    public static class LicConstants
    {
        #region GUIDS
        #region GUIDS - License Info

        /// <summary>
        /// Codes 501 to 506 name fields of the license itself rather than features. None of them
        /// has a C_S_ label anywhere in this class.
        /// </summary>
        public const string C_V_LICENSE_KEY = "501";
        public const string C_V_LICENSE_MEMBER_CODE = "502";
        public const string C_V_LICENSE_MEMBER_NAME = "503";
        public const string C_V_LICENSE_MEMBER_LOCATION = "504";
        public const string C_V_LICENSE_EXPIRYDATE = "505";
        public const string C_V_LICENSE_MACADDRESS = "506";

        #endregion

        #region GUIDS - NetNet Module

        /// <summary>
        /// Codes jump from 506 to 514, and 522 and 523 are skipped before 524. No constant in the
        /// class uses 507 to 513, 522 or 523.
        /// </summary>
        public const string C_V_LICENSE_BULK_ORDER_ENTRY = "514";
        public const string C_V_LICENSE_ALERTS = "515";
        public const string C_V_LICENSE_NETNET_ADDITIONAL_TAB = "516";
        public const string C_V_LICENSE_BACK_OFFICE_LINK = "517";
        public const string C_V_LICENSE_MAIL_BOX = "518";
        public const string C_V_LICENSE_COMBINED_DEPTH = "519";
        public const string C_V_LICENSE_CHAT_APPLICATION = "520";
        public const string C_V_LICENSE_ADDENDUM_NOTICES = "521";
        public const string C_V_LICENSE_ADVANCE_CHART = "524";
        public const string C_V_LICENSE_SMART_ORDER_ENTRY = "525";
        public const string C_V_LICENSE_NEWS_MODULE = "526";

        #endregion

        #region GUIDS - Mutual Fund Module

        /// <summary>
        /// This block runs from 527 to 532 without a gap. The label C_S_LICENSE_MF_TRIGGERS further
        /// down ends in a space, so matching against that text needs the space too.
        /// </summary>
        public const string C_V_LICENSE_MF_RTA_ALLOWED = "527";
        public const string C_V_LICENSE_MF_BSE_OFFLINE_MODE = "528";
        public const string C_V_LICENSE_MF_NSE_OFFLINE_MODE = "529";
        public const string C_V_LICENSE_MF_TPIL = "530";
        public const string C_V_LICENSE_MF_TRIGGERS = "531";
        public const string C_V_LICENSE_MF_INDEX_TRIGGER = "532";
        #endregion

        #region GUIDS - IPO Module

        /// <summary>
        /// Codes 534 to 537 are consecutive, and no constant in the class uses 533 or 538.
        /// </summary>
        public const string C_V_LICENSE_IPO_MIS_REPORTS = "534";
        public const string C_V_LICENSE_IPO_PRINT_UTILITY = "535";
        public const string C_V_LICENSE_IPO_EXCHANGE_WISE_BID_ENTRY = "536";
        public const string C_V_LICENSE_IPO_BONDS = "537";

        #endregion

        #region GUIDS - Payment Gateway

        /// <summary>
        /// The labels with the same words, "PG Aggregators" and "PG Bank List", are declared as
        /// C_S_LICENSE_PG_MULTIPLE_PG and C_S_LICENSE_PG_BANK_WISE. A search by this member's name
        /// will not find them.
        /// </summary>
        public const string C_V_LICENSE_PG_AGGREGATORS = "539";
        public const string C_V_LICENSE_PG_BANK_LIST = "540";

        /// <summary>
        /// This code sits in the Payment Gateway region by placement only. Regions vanish at
        /// compile time and give constants no grouping a caller can see.
        /// </summary>
        public const string C_V_LICENSE_DP_BANK_LIST = "541";

        #endregion

        #region GUIDS - Messaging Utility

        /// <summary>
        /// Codes 543 and 545 skip 544, and the next code is 549. No constant in the class uses 544
        /// or 546 to 548.
        /// </summary>
        public const string C_V_LICENSE_MSGUTILITY_CHANNEL = "543";
        public const string C_V_LICENSE_MSGUTILITY_MESSAGE_WISE = "545";

        #endregion

        #region GUIDS - Password Mailer

        public const string C_V_LICENSE_PDF_PASSWORD_PROTECTED = "549";

        #endregion

        #region GUIDS - Web Admin

        /// <summary>
        /// Codes 551 to 554 are consecutive. The labels with matching wording are declared as
        /// C_S_LICENSE_INSTANCE_BASED_LICENSE and the two 2_FACTOR names, so these code names do
        /// not lead to them by search.
        /// </summary>
        public const string C_V_LICENSE_NO_OF_SUPERADMIN_ALLOWED = "551";
        public const string C_V_LICENSE_MEMBER_LEVEL_DEFAULT_TEMPLATE = "552";
        public const string C_V_LICENSE_SECONDLEVEL_AUTH = "553";
        public const string C_V_LICENSE_SECONDLEVEL_AUTH_VENDORS = "554";

        #endregion

        #region GUIDS - eBuzz

        /// <summary>
        /// This region uses 556, 558, 561, 562, 565 and 566. No constant in the class takes any of
        /// the gaps 557, 559, 560, 563 or 564.
        /// </summary>
        public const string C_V_LICENSE_EBUZZ_CHANNEL = "556";
        public const string C_V_LICENSE_EBUZZ_NO_OF_USER_DEFINED_CATEGORIES = "558";
        public const string C_V_LICENSE_EBUZZ_ORDERTRADE_REALTIME = "561";
        public const string C_V_LICENSE_EBUZZ_CONSOLIDATED_TRADEEOD = "562";
        public const string C_V_LICENSE_EBUZZ_MTM_LOSS_REALTIME = "565";
        public const string C_V_LICENSE_EBUZZ_CUSTOM_MESSAGES = "566";

        #endregion

        #region GUID - WebAdmin ODIN Functionality

        /// <summary>
        /// Codes 591 and 592 come before 587 in the file. Declaration order has no effect, because
        /// const members are read by name and each value is fixed where it is declared.
        /// </summary>
        public const string C_V_LICENSE_WEBADMIN_ECIPHER = "591";
        public const string C_V_LICENSE_WEBADMIN_CIPHERGRID = "592";        

        #endregion

        #region GUID - eBuzz API Functionality

        public const string C_V_LICENSE_EBUZZ_API_ENCRYPTION_KEY = "587";

        #endregion

        #region GUID - API Services
        /// <summary>
        /// Codes 574 to 578 run on into 579 and 580 in the FTP region and 581 to 586 below, so
        /// every number from 574 to 586 is taken. 567 to 573 are unused.
        /// </summary>
        public const string C_V_LICENSE_API_NETNET_TRADING = "574";
        public const string C_V_LICENSE_API_NETNET_BROADCAST = "575";
        public const string C_V_LICENSE_API_PG = "576";
        public const string C_V_LICENSE_API_MF = "577";
        public const string C_V_LICENSE_API_IPO = "578";

        #endregion
        #region GUID - FTP Services
        public const string C_V_LICENSE_FTP_MF = "579";
        public const string C_V_LICENSE_FTP_CHARTS_SEGMENTS_ALLOWED = "580";
        #endregion

        #region GUIDS - Net.Net
        /// <summary>
        /// Declared with 582 before 581. When a list of codes is sorted as text, the result is
        /// still "581" then "582".
        /// </summary>
        public const string C_V_LICENSE_NETNET_MULTILINGUAL = "582";
        public const string C_V_LICENSE_NETNET_BASIC = "581";
        #endregion
        #region GUIDS - Mutual Fund
        public const string C_V_LICENSE_MF_BASIC = "583";
        #endregion

        #region GUIDS - IPO
        public const string C_V_LICENSE_IPO_BASIC = "584";
        #endregion

        #region GUIDS - Password Mailer
        public const string C_V_LICENSE_PASSWORDMAILER_BASIC = "585";
        #endregion

        #region GUIDS - Web Admin
        /// <summary>
        /// The Web Admin region title appears twice in the class. This one adds 586 and 593 to the
        /// 551 to 554 codes above.
        /// </summary>
        public const string C_V_LICENSE_WEBADMIN_BASIC = "586";
        public const string C_V_LICENSE_WEBADMIN_SMSAPIS = "593";

        #endregion

        #region GUIDS - SMS Based Service

        /// <summary>
        /// A second region with the same SMS title further down holds the labels. Their member
        /// names end in the same BASIC and KEYWORDS suffixes as these codes.
        /// </summary>
        public const string C_V_LICENSE_SMSBASEDSERVICE_BASIC = "594";
        public const string C_V_LICENSE_SMSBASEDSERVICE_KEYWORDS = "595";

        #endregion

        #region GUIDS -API
        /// <summary>
        /// Codes 596 to 604 run without a gap, then 606 and 612 join this region. 605, between
        /// them, belongs to C_V_LICENSE_OFS_ALLOWED outside this region.
        /// </summary>
        public const string C_V_LICENSE_API_COMMON_WEB_MODE = "596";
        public const string C_V_LICENSE_API_COMMON_MOBILE_MODE = "597";
        public const string C_V_LICENSE_API_BONDS = "598";
        public const string C_V_LICENSE_API_DP = "599";
        public const string C_V_LICENSE_API_AUTHENTICATION = "600";
        public const string C_V_LICENSE_API_CTCL_BROADCAST = "601";
        public const string C_V_LICENSE_API_FIX_INBOUND = "602";
        public const string C_V_LICENSE_API_RMS = "603";
        public const string C_V_LICENSE_API_USER_MGMT = "604";
        public const string C_V_LICENSE_API_ALLOWED_EXCHANGES = "606";
        public const string C_V_LICENSE_API_MASTERS = "612";
        #endregion

        /// <summary>
        /// From here on, codes sit outside any inner region and are out of numeric order: 588, 590
        /// and 589 follow 609. Finding an unused number means scanning the whole class, not just
        /// the last line.
        /// </summary>
        public const string C_V_LICENSE_EBUZZ_NESPER_ALERT = "607";
        public const string C_V_LICENSE_NETNET_EVENT_SCANNER = "608";
        public const string C_V_LICENSE_VTS_EVENT_SCANNER = "609";
        public const string C_V_LICENSE_IPO_PIMODIFICATION = "588";
        public const string C_V_LICENSE_IPO_IPOBULKUPLOAD = "590";
        public const string C_V_LICENSE_IPO_IMPORTTYPE = "589";
        public const string C_V_LICENSE_OFS_ALLOWED = "605";
        public const string C_V_LICENSE_VTS_USER_REGISTRATION = "609";
        public const string C_V_NETNET_LICENSE_DISALLOW_WITHDRAWAL = "610";
        public const string C_V_NETNET_LICENSE_NO_OF_SSOLINKS = "611";
        public const string C_V_LICENSE_EBUZZ_MESSAGE_SCHEDULER = "613";

        /// <summary>
        /// Codes 614 to 625 are consecutive, then 627 and 628 skip 626, and 630 skips 629.
        /// </summary>
        public const string C_V_LICENSE_MTM_LOSS_USER_WISE_REAL_TIME = "614";
        public const string C_V_LICENSE_MTM_BRANCH_WISE_REAL_TIME = "615";
        public const string C_V_LICENSE_MTM_USER_WISE_REAL_TIME = "616";
        public const string C_V_LICENSE_GROSS_EXPOSURE_USER_WISE_REAL_TIME = "617";
        public const string C_V_LICENSE_PRE_AUTO_SQUARE_OFF_USER_WISE_REAL_TIME = "618";
        public const string C_V_LICENSE_POST_AUTO_SQUARE_OFF_USER_WISE_REAL_TIME = "619";
        public const string C_V_LICENSE_EBUZZ_DEALER_TRADEMSGS_ALLOWED = "620";
        public const string C_V_LICENSE_NOTICE_PAGE = "621";
        public const string C_V_LICENSE_MARKETANALYTICS = "622";
        public const string C_V_LICENSE_PMS = "623";
        public const string C_V_LICENSE_FUNDS_TRANSFER_FROM_DEALER = "624";
        public const string C_V_LICENSE_EBUZZ_MANUALRECOMMENDATION = "625";
        public const string C_V_LICENSE_EBUZZ_FUNDTRANSFER = "627";
        public const string C_V_LICENSE_EBUZZ_FUNDWITHDRAWAL = "628";
        public const string C_V_LICENSE_BSE_STARMF_ONLINE_MODE = "630";
        /// <summary>
        /// A text label placed among the codes, next to 630. Its wording mirrors
        /// C_S_LICENSE_MF_BSE_OFFLINE_MODE with "Online" in place of "Offline".
        /// </summary>
        public const string C_S_LICENSE_MF_BSE_ONLINE_MODE = "MF - BSE StarMF (Online Mode)";

        /// <summary>
        /// These labels are upper case with spaces, and their suffixes repeat in codes 634 to 641
        /// below. Ordinal comparison is case-sensitive, so "EQSIP MF INVESTMENT" does not equal the
        /// same words written in another case.
        /// </summary>
        public const string C_S_LICENSE_EQSIP_EQUITY_INVESTMENT = "EQSIP EQUITY INVESTMENT";
        public const string C_S_LICENSE_EQSIP_EQUITY_WITHDRAWAL = "EQSIP EQUITY WITHDRAWAL";
        public const string C_S_LICENSE_EQSIP_MF_INVESTMENT = "EQSIP MF INVESTMENT";
        public const string C_S_LICENSE_EQSIP_MF_WITHDRAWAL = "EQSIP MF WITHDRAWAL";
        public const string C_S_LICENSE_EQSIP_BASKET_INVESTMENT = "EQSIP BASKET INVESTMENT";
        public const string C_S_LICENSE_EQSIP_BASKET_WITHDRAWAL = "EQSIP BASKET WITHDRAWAL";
        public const string C_S_LICENSE_EQSIP_MSMQ = "EQSIP MSMQ";
        public const string C_S_LICENSE_EQSIP_FREQUENCY_LIST = "EQSIP FREQUENCY LIST";
        /// <summary>
        /// Mixed-case labels whose member suffixes repeat in codes 642 to 647 further down, in the
        /// same order.
        /// </summary>
        public const string C_S_LICENSE_BOB_FUNDHOLD_FROM_PGADMIN = "BOB Fund Hold from PG Admin";
        public const string C_S_LICENSE_BOB_AUTO_FUNDHOLD = "BOB Auto Fund Hold";
        public const string C_S_LICENSE_BOB_STOCKHOLD_FROM_PGADMIN = "BOB Stock Hold from PG Admin";
        public const string C_S_LICENSE_BOB_AUTO_STOCKHOLD = "BOB Auto Stock Hold";
        public const string C_S_LICENSE_RISK_PROFILING = "Risk Profiling";
        public const string C_S_LICENSE_MDAAS_ALLOWED = "MDAAS";
        /// <summary>
        /// Code 631 sits between 630 above and 632 below. Its label is C_S_LICENSE_RECO_EXCHANGES.
        /// </summary>
        public const string C_V_LICENSE_RECO_EXCHANGES = "631";

        /// <summary>
        /// Code 632 is followed by 634 in the next region, so 633 is unused in this class.
        /// </summary>
        public const string C_V_LICENSE_Third_Party_Module = "632";

        #region Sip Licenses

        /// <summary>
        /// Eight consecutive codes, 634 to 641. Their member suffixes follow the same order as the
        /// upper-case labels declared above.
        /// </summary>
        public const string C_V_LICENSE_EQSIP_EQUITY_INVESTMENT = "634";
        public const string C_V_LICENSE_EQSIP_EQUITY_WITHDRAWAL = "635";
        public const string C_V_LICENSE_EQSIP_MF_INVESTMENT = "636";
        public const string C_V_LICENSE_EQSIP_MF_WITHDRAWAL = "637";
        public const string C_V_LICENSE_EQSIP_BASKET_INVESTMENT = "638";
        public const string C_V_LICENSE_EQSIP_BASKET_WITHDRAWAL = "639";
        public const string C_V_LICENSE_EQSIP_MSMQ = "640";
        public const string C_V_LICENSE_EQSIP_FREQUENCY_LIST = "641";

        #endregion

        /// <summary>
        /// Codes 642 to 651 finish the highest feature range in the class. 650 is declared after
        /// 651, which has no effect on lookups by name.
        /// </summary>
        public const string C_V_LICENSE_BOB_FUNDHOLD_FROM_PGADMIN = "642";
        public const string C_V_LICENSE_BOB_AUTO_FUNDHOLD = "643";
        public const string C_V_LICENSE_BOB_STOCKHOLD_FROM_PGADMIN = "644";
        public const string C_V_LICENSE_BOB_AUTO_STOCKHOLD = "645";
        public const string C_V_LICENSE_RISK_PROFILING = "646";
        public const string C_V_LICENSE_MDAAS_ALLOWED = "647";
        public const string C_V_LICENSE_ORDERTRADETOTPA = "648";
        public const string C_V_LICENSE_ANALYTICSENGINE_BASIC = "649";
        public const string C_V_LICENSE_AERO_TRADE_FOR_3RD_PARTY = "651";
        public const string C_V_LICENSE_ODINFUNDINTIMATION = "650";
        #endregion
        
        #region CONSTANTS - PRODUCT CODES
        /// <summary>
        /// Product codes are short decimal strings. Sorted as text they come out as "1", "10",
        /// "11", "12", "18", "19", "2", so ordering by product number needs parsing first. No
        /// constant in the class uses 13 to 17.
        /// </summary>
        public const string C_V_LICENSE_PRODUCTCODE_NETNET = "1";
        public const string C_V_LICENSE_PRODUCTCODE_MF = "2";
        public const string C_V_LICENSE_PRODUCTCODE_IPO = "3";
        public const string C_V_LICENSE_PRODUCTCODE_PG = "4";
        public const string C_V_LICENSE_PRODUCTCODE_DPGATEWAY = "5";
        public const string C_V_LICENSE_PRODUCTCODE_MESSAGINGUTILITY = "6";
        public const string C_V_LICENSE_PRODUCTCODE_PASSWORDMAILER = "7";
        public const string C_V_LICENSE_PRODUCTCODE_WEBADMIN = "8";
        public const string C_V_LICENSE_PRODUCTCODE_eBuzz = "9";
        public const string C_V_LICENSE_PRODUCTCODE_FTPCLIENT = "10";
        public const string C_V_LICENSE_PRODUCTCODE_NETNETAPI = "11";
        public const string C_V_LICENSE_PRODUCTCODE_SMSBASEDSERVICE = "12";
        public const string C_V_LICENSE_PRODUCTCODE_EQSIP = "18";
        public const string C_V_LICENSE_PRODUCTCODE_ANALYTICSENGINE = "19";

        /// <summary>
        /// These four-digit codes begin with "630", the full text of
        /// C_V_LICENSE_BSE_STARMF_ONLINE_MODE. A prefix match on "630" would take in both, while
        /// exact equality keeps them apart. Sorted as text, "630" comes before "6300", and "6307"
        /// comes before "631".
        /// </summary>
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_FREEDATASOURCE = "6300";
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_CALLTOTRADE = "6301";
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_GUESTLOGIN = "6302";
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_BRANCHLOCATOR = "6303";
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_ALERTS = "6304";
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_NEWSMODULE = "6305";

        public const string C_V_LICENSE_PRODUCTCODE_WAVE_FREEDATA_ALLOWED_EXCHANGES = "6306";


        /// <summary>
        /// Codes 6306 and 6307 complete the run from 6300 to 6307 with no gap.
        /// </summary>
        public const string C_V_LICENSE_PRODUCTCODE_WAVE_FREENEWS = "6307";

        #endregion

        #region Constants - License Features

        /// <summary>
        /// Most feature labels start with a module prefix followed by " - ". Several labels in this
        /// class have no such separator, such as "PMS" and "Market Analytics", so splitting on " -
        /// " finds no prefix in them.
        /// </summary>
        public const string C_S_LICENSE_BULK_ORDER_ENTRY = "Net.Net - Bulk Order Entry";

        public const string C_S_LICENSE_ALERTS = "Net.Net - Alerts";
        public const string C_S_LICENSE_NETNET_ADDITIONAL_TAB = "Net.Net - Additional Tab in Net.Net";
        public const string C_S_LICENSE_BACK_OFFICE_LINK = "Net.Net - Back Office Link";
        public const string C_S_LICENSE_MAIL_BOX = "Net.Net - Mail Box";
        public const string C_S_LICENSE_COMBINED_DEPTH = "Net.Net - Combined Depth";
        public const string C_S_LICENSE_CHAT_APPLICATION = "Net.Net - Chat Application";
        public const string C_S_LICENSE_ADDENDUM_NOTICES = "Net.Net - Addendum & Notices";
        public const string C_S_LICENSE_ADVANCE_CHART = "Net.Net - Advance Chart";
        public const string C_S_LICENSE_SMART_ORDER_ENTRY = "Net.Net - Smart Order Entry";
        public const string C_S_LICENSE_NEWS_MODULE = "Net.Net - News Module";

        public const string C_S_LICENSE_MF_RTA_ALLOWED = "MF - RTA";
        public const string C_S_LICENSE_MF_BSE_OFFLINE_MODE = "MF - BSE StarMF (Offline Mode)";
        public const string C_S_LICENSE_MF_NSE_OFFLINE_MODE = "MF - NSE MFSS (Offline Mode)";
        public const string C_S_LICENSE_MF_TPIL = "MF - TPIL Data Integration";
        /// <summary>
        /// The value ends with a space, as do "IPO - Bonds " and "IPO - OFS " below. An exact
        /// comparison or dictionary lookup by this text must include the trailing space.
        /// </summary>
        public const string C_S_LICENSE_MF_TRIGGERS = "MF - Triggers ";
        public const string C_S_LICENSE_MF_INDEX_TRIGGER = "MF - Index Trigger";

        public const string C_S_LICENSE_IPO_MIS_REPORTS = "IPO - MIS Reports";
        public const string C_S_LICENSE_IPO_PRINT_UTILITY = "IPO - Print Utility";
        public const string C_S_LICENSE_IPO_EXCHANGE_WISE_BID_ENTRY = "IPO - Exchange Wise Bid Entry";
        public const string C_S_LICENSE_IPO_BONDS = "IPO - Bonds ";
        /// <summary>
        /// No code member in this class has the IPO_OFS suffix. The only OFS code is
        /// C_V_LICENSE_OFS_ALLOWED ("605").
        /// </summary>
        public const string C_S_LICENSE_IPO_OFS = "IPO - OFS ";

        /// <summary>
        /// These three labels have no " - " separator, unlike most labels above them.
        /// </summary>
        public const string C_S_LICENSE_PG_MULTIPLE_PG = "PG Aggregators";
        public const string C_S_LICENSE_PG_BANK_WISE = "PG Bank List";

        public const string C_S_LICENSE_DP_BANK_WISE = "DP Bank List";

        public const string C_S_LICENSE_MSGUTILITY_CHANNEL = "Messaging Utility - Channel";
        public const string C_S_LICENSE_MSGUTILITY_MESSAGE_WISE = "Messaging Utility - Message Wise";

        public const string C_S_LICENSE_PDF_PASSWORD_PROTECTED = "Password Mailer - PDF Password Protected";

        public const string C_S_LICENSE_INSTANCE_BASED_LICENSE = "Web Admin - No of User Admin Allowed";
        public const string C_S_LICENSE_MEMBER_LEVEL_DEFAULT_TEMPLATE = "Web Admin - Member Level Default Template";
        public const string C_S_LICENSE_2_FACTOR_AUTHENTICATION = "Web Admin - Second Level Authentication";
        public const string C_S_LICENSE_2_FACTOR_AUTHENTICATION_VENDORS = "Web Admin - Second Level Authentication Vendors";

        public const string C_S_LICENSE_EBUZZ_CHANNEL = "eBuzz - Channel";
        public const string C_S_LICENSE_EBUZZ_NO_OF_USER_DEFINED_CATEGORIES = "eBuzz - No of Allowed User Defined Categories";
        public const string C_S_LICENSE_EBUZZ_ORDERTRADE_MESSAGES = "eBuzz - Order & Trade Messages";

        public const string C_S_LICENSE_EBUZZ_REAL_TIME = "eBuzz - Real Time";
        public const string C_S_LICENSE_EBUZZ_CONSOLIDATED_EOD = "eBuzz - Consolidated EOD";
        public const string C_S_LICENSE_EBUZZ_MTM_LOSS = "eBuzz - MTM Loss";
        public const string C_S_LICENSE_EBUZZ_CUSTOM_MESSAGES = "eBuzz - Custom Messages";

        public const string C_S_LICENSE_WEBADMIN_ECIPHER = "Web Admin - eCipher";
        public const string C_S_LICENSE_WEBADMIN_CIPHERGRID = "Web Admin - CipherGrid";

        public const string C_S_LICENSE_EBUZZ_API_ENCRYPTION_KEY = "eBuzz - API Encryption Key";

        public const string C_S_LICENSE_EBUZZ_NESPER_ALERT = "eBuzz - Nesper Alert";

        /// <summary>
        /// Only the first two API labels here contain " - ". The remaining API labels are plain
        /// phrases with the module word first and a space after it.
        /// </summary>
        public const string C_S_LICENSE_API_NETNET_TRADING = "API Net.Net - Trading";
        public const string C_S_LICENSE_API_NETNET_BROADCAST = "API Net.Net - Broadcast";
        public const string C_S_LICENSE_API_PG = "API PG";
        public const string C_S_LICENSE_API_MUTUAL_FUND = "API Mutual Fund";
        public const string C_S_LICENSE_API_IPO = "API IPO";

        public const string C_S_LICENSE_FTP_MUTUAL_FUND = "FTP Mutual Fund";
        public const string C_S_LICENSE_FTP_CHARTS = "FTP Charts";

        public const string C_S_LICENSE_NETNET_MULTILINGUAL = "Net.Net - Multilingual";
        public const string C_S_LICENSE_NETNET_BASIC = "Net.Net - Basic";
        public const string C_S_LICENSE_MF_BASIC = "MF - Basic";
        public const string C_S_LICENSE_IPO_BASIC = "IPO - Basic";
        public const string C_S_LICENSE_PASSWORDMAILER_BASIC = "Password Mailer - Basic";
         
        public const string C_S_LICENSE_WEBADMIN_BASIC = "Web Admin - Basic";
        /// <summary>
        /// The text is upper case, unlike "Web Admin - Basic" above. A case-sensitive match needs
        /// this exact casing.
        /// </summary>
        public const string C_S_LICENSE_WEBADMIN_SMSAPIS = "WEB ADMIN - SMSAPIS";
         
        /// <summary>
        /// These three labels carry no module prefix. The codes with the same member suffixes are
        /// 588, 590 and 589.
        /// </summary>
        public const string C_S_LICENSE_IPO_PIMODIFICATION = "Post Issue Modification";
        public const string C_S_LICENSE_IPO_IPOBULKUPLOAD = "IPO Bulk Upload";
        public const string C_S_LICENSE_IPO_IMPORTTYPE = "IPO Import Type";
       

        public const string C_S_LICENSE_NETNET_EVENT_SCANNER = "Net.Net - Event Scanner";
        public const string C_S_LICENSE_VTS_EVENT_SCANNER = "Virtual Trading Site - Event Scanner";

        public const string C_S_LICENSE_API_COMMON_WEB_MODE = "API Common - Web mode";
        public const string C_S_LICENSE_API_COMMON_MOBILE_MODE = "API Common - Mobile mode";
        public const string C_S_LICENSE_API_BONDS = "API Bonds";
        public const string C_S_LICENSE_API_DP = "API DP";
        public const string C_S_LICENSE_API_AUTHENTICATION = "API Authentication";
        public const string C_S_LICENSE_API_RMS = "API RMS";
        public const string C_S_LICENSE_API_USER_MGMT = "API USER MGMT";
        public const string C_S_LICENSE_API_ALLOWED_EXCHANGES = "API ALLOWED EXCHANGES";
        public const string C_S_LICENSE_API_MASTERS = "API MASTERS";

        /// <summary>
        /// The text of these two labels has no "API" word, although their member names and the code
        /// names for 601 and 602 do.
        /// </summary>
        public const string C_S_LICENSE_API_CTCL_BROADCAST = "CTCL Broadcast";
        public const string C_S_LICENSE_API_FIX_INBOUND = "FIX Inbound";

        #region GUIDS - SMS Based Service

        /// <summary>
        /// The labels for the SMS suffixes. The codes with the same suffixes, 594 and 595, sit in
        /// the earlier region of the same title.
        /// </summary>
        public const string C_S_LICENSE_SMSBASEDSERVICE_BASIC = "SMS Based Service - Basic";
        public const string C_S_LICENSE_SMSBASEDSERVICE_KEYWORDS = "SMS Based Service - Keywords";

        #endregion
        /// <summary>
        /// Short phrases without a module prefix. A match by substring could also hit longer labels
        /// that contain the same words, while whole-string equality does not.
        /// </summary>
        public const string C_S_LICENSE_VTS_USER_REGISTRATION = "User Registration";
        public const string C_S_LICENSE_NETNET_DISALLOW_WITHDRAWAL = "Net.Net - Disallow Withdrawal From ODIN";
        public const string C_S_LICENSE_NETNET_SSOLINKS = "Net.Net - Dynamic SSO Links";
        public const string C_S_LICENSE_EBUZZ_MESSAGE_SCHEDULER = "Message Scheduler";
        #region MTM
        /// <summary>
        /// The region titled MTM also holds labels that do not start with MTM, from "Dealer Wise
        /// Real Time Trade Msg" onward. Regions carry no meaning once compiled.
        /// </summary>
        public const string C_S_LICENSE_MTM_LOSS_USER_WISE_REAL_TIME = "MTM Loss User Wise Real Time";
        public const string C_S_LICENSE_MTM_BRANCH_WISE_REAL_TIME = "MTM Branch Wise Real Time";
        public const string C_S_LICENSE_MTM_USER_WISE_REAL_TIME = "MTM User Wise Real Time";
        public const string C_S_LICENSE_GROSS_EXPOSURE_USER_WISE_REAL_TIME = "Gross Exposure User Wise Real Time";
        public const string C_S_LICENSE_PRE_AUTO_SQUARE_OFF_USER_WISE_REAL_TIME = "Pre Auto Square Off User Wise Real Time";
        public const string C_S_LICENSE_POST_AUTO_SQUARE_OFF_USER_WISE_REAL_TIME = "Post Auto Square Off User Wise Real Time";
        public const string C_S_LICENSE_EBUZZ_DEALER_TRADEMSGS_ALLOWED = "Dealer Wise Real Time Trade Msg";
        public const string C_S_LICENSE_NOTICE_PAGE = "Notice Page";
        public const string C_S_LICENSE_MARKETANALYTICS = "Market Analytics";
        public const string C_S_LICENSE_PMS = "PMS";
        public const string C_S_LICENSE_FUNDS_TRANSFER_FROM_DEALER = "Funds Transfer from Dealer";
        public const string C_S_LICENSE_EBUZZ_MANUALRECOMMENDATION = "Manual Recommendation";
        #endregion

        /// <summary>
        /// The only label whose member suffix matches code 631.
        /// </summary>
        public const string C_S_LICENSE_RECO_EXCHANGES = "Recommendation Allowed Exchanges";

        #region Ebuzz Fund msgs
        /// <summary>
        /// These two labels write the module word as "Ebuzz", while other labels in the class write
        /// it as "eBuzz". Case-sensitive matching treats the two spellings as different text.
        /// </summary>
        public const string C_S_LICENSE_EBUZZ_FUNDTRANSFER = "Ebuzz - Funds Transfer Message";
        public const string C_S_LICENSE_EBUZZ_FUNDWITHDRAWAL = "Ebuzz - Funds Withdrawal Message";
        #endregion

        #region 3Pmodule crawler config fetch
        public const string C_S_LICENSE_Third_Party_Module = "View/Edit Dynamic Links - Third Party Module";
        #endregion

        #region Wave
        /// <summary>
        /// These labels keep PRODUCTCODE in their names although they hold text. Only the C_V_ or
        /// C_S_ prefix tells whether a member is a code or a label.
        /// </summary>
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_FREEDATASOURCE = "WAVE - Free Data - Source";
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_CALLTOTRADE = "WAVE - Call 2 Trade";
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_GUESTLOGIN = "WAVE - Guest Login";
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_BRANCHLOCATOR = "WAVE - Branch Locator";
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_ALERTS = "WAVE - Alerts";
        public const string C_S_LICENSE_PRODUCTCODE_WAVE_NEWSMODULE = "WAVE - News Module";

        public const string C_S_LICENSE_PRODUCTCODE_WAVE_FREEDATA_ALLOWED_EXCHANGES = "WAVE - Free Data - Allowed Exchanges";


        public const string C_S_LICENSE_PRODUCTCODE_WAVE_FREENEWS = "WAVE - Free News";

        #endregion


        /// <summary>
        /// Both values are single words with no spaces or separator, unlike the other labels.
        /// </summary>
        public const string C_S_LICENSE_ORDERTRADETOTPA = "ODINDatatoTPA";
        public const string C_S_LICENSE_ODINFUNDINTIMATION = "ODINFundIntimation";

        #region Analytics Engine
        public const string C_S_LICENSE_ANALYTICSENGINE_BASIC = "Analytics Engine - Basic";
        #endregion

        #region ODINAero for 3rdParty
        /// <summary>
        /// The member suffix here, ODINAERO_TRADE_3RD_PARTY, differs from the code name
        /// C_V_LICENSE_AERO_TRADE_FOR_3RD_PARTY ("651"), so searching by one name will not find the
        /// other.
        /// </summary>
        public const string C_S_LICENSE_ODINAERO_TRADE_3RD_PARTY = "ODIN Aero - Aero trade for 3rd party info";
        #endregion
        #endregion
    }
}
