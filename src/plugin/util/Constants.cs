/*
 * Holds the shared string and number constants: remote error texts that BaseApi matches against,
 * user-facing replacement messages, solution lookup names, and entity and attribute logical names
 * under the mkt_ prefix.
 */
using System;

namespace pelravel.plugin.util
{
    class Constants
    {
        /// <summary>
        /// BaseApi checks whether an exception message contains these texts, so they must match the
        /// remote error messages character for character, including spaces and case.
        /// </summary>
        public const String ERROR_FROM_MKT_PERSON_NOT_IN_OBLENOR = "20103 - Lead not found";
        public const String TO_CUSTOMER_PERSON_NOT_IN_OBLENOR = "This person does not yet exist in Oblenor. Wait for the sync to pull the record and try again";
        public const String LIMIT_OF_LEADS_OF_SALES_OWNER = "Sorry, Leads and Contacts limit exceeded and this view cannot be presented at the moment";
        /// <summary>
        /// Only the numeric code is matched here, so any message containing 20143 is translated to
        /// the leads limit text.
        /// </summary>
        public const String ERROR_FROM_MKT_SALES_OWNER_LEADS_LIMIT = "20143";
        /// <summary>
        /// This value is both the text that is matched and the message shown to the user.
        /// </summary>
        public const String ERROR_SALES_LEAD_NOT_IN_OBLENOR = "20116 - Sales person not found";

        public const String MLM_SOLUTION_NAME = "OblenorSolutions";
        /// <summary>
        /// ValmerixApiServiceWrapper looks up the solution with this unique name to read its
        /// version for the audit header.
        /// </summary>
        public const String PELRAVEL_SOLUTION_NAME = "OblenorSalesInsight";
        /// <summary>
        /// These are the logical name, the unique-name attribute and the version column used by
        /// AuthenticationHelper.getSolution.
        /// </summary>
        public const String SOLUTION_ENTITY_NAME = "solution";
        public const String SOLUTION_ENTITY_ATTR_UNIQUENAME = "uniquename";
        public const String SOLUTION_ENTITY_ATTR_VERSION = "version";
        public const String SYSTEMUSER_ENTITY_ATTR_INTERNALEMAIL = "internalemailaddress";

        public const int BATCH_SIZE = 10;
        public const int BATCH_SIZE_20 = 20;

        public const int BESTBETS_MAX_PAGE = 20;
        public const String BESTBETS_V2 = "v2";

        public const String CONFIG_PREFIX = "mkt_";
        public const String ENTITYID = "mkt_entityid";
        public const String ENTITY_TYPE = "mkt_entitytype";
        public const String PAGE_START = "mkt_pagestart";
        public const String REMAINING_COUNT = "mkt_remainingcount";
        public const String OFFSET_ID = "mkt_offsetid";

        public const String IM_HEADING = "mkt_heading";
        public const String IM_DESCRIPTION = "mkt_description";
        public const String IM_ID = "mkt_interestingmomentid";
        public const String IM_DATE = "mkt_date";

        public const String WA_PAGE = "mkt_page";
        public const String WA_PAGEURL = "mkt_pageurl";
        public const String WA_SEARCHREFERRER = "mkt_searchreferrer";
        public const String WA_ID = "mkt_webactivityid";
        /// <summary>
        /// Several constants share one logical name: the interesting moment, web activity and score
        /// date fields are all mkt_date.
        /// </summary>
        public const String WA_DATE = "mkt_date";
        public const String WA_WEBPAGEHOST = "mkt_webpagehost";
        public const String WA_SEARCHENGINE = "mkt_searchengine";
        public const String WA_SEARCHQUERY = "mkt_searchquery";

        public const String SCORE_NAME = "mkt_name";
        public const String SCORE_CAMPAIGN = "mkt_campaign";
        public const String SCORE_CHANGE = "mkt_change";
        public const String SCORE_TOTAL = "mkt_total";
        public const String SCORE_DATE = "mkt_date";
        public const String SCORE_ID = "mkt_scoreid";

        public const String PERSON_NAME = "mkt_person_name";
        public const String EMAIL_ID = "mkt_emailid";

        public const String SUBSCRIBE_ENTITY = "mkt_subscribe";
        /// <summary>
        /// SCORE_NAME, SUBSCRIBE_NAME and CAMPAIGN_NAME are all mkt_name, and IM_DESCRIPTION,
        /// SUBSCRIBE_DESCRIPTION and CAMPAIGN_DESCRIPTION are all mkt_description.
        /// </summary>
        public const String SUBSCRIBE_NAME = "mkt_name";
        public const String SUBSCRIBE_EMAIL = "mkt_email";
        public const String SUBSCRIBE_ALERT_CHOICE = "mkt_alertchoice";
        public const String SUBSCRIBE_LEAD = "mkt_lead";
        public const String SUBSCRIBE_ACCOUNT = "mkt_account";
        public const String SUBSCRIBE_ACTIVITY_TYPE = "mkt_activitytype";
        public const String SUBSCRIBE_DESCRIPTION = "mkt_description";

        public const String TEMPLATE_ID = "mkt_templateid";
        public const String LEADKEY = "mkt_leadkey";
        public const String SUBJECT_BIN = "mkt_subjectbin";
        public const String TEMPLATE_BIN = "mkt_templatebin";
        public const String IS_TEST = "mkt_test";

        public const int TEMPLATE_CHUNK_SIZE = 50000;

        public const String CAMPAIGN_MS_ID = "mkt_oblenorcampaignid";
        public const String CAMPAIGN_OBLENOR_ID = "mkt_oblenorid";
        public const String CAMPAIGN_NAME = "mkt_name";
        public const String CAMPAIGN_DESCRIPTION = "mkt_description";
        public const String REQUEST_CAMPAIGN_ENTITY_IDS = "mkt_entityids";
        public const String REQUEST_CAMPAIGN_ENTITY_TYPE = "mkt_entitytype";
        /// <summary>
        /// This has the same value as CAMPAIGN_MS_ID; ENTITY_TYPE and REQUEST_CAMPAIGN_ENTITY_TYPE
        /// likewise share mkt_entitytype.
        /// </summary>
        public const String REQUEST_CAMPAIGN_ID = "mkt_oblenorcampaignid"; 
    }
}
