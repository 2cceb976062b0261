/*
 * Serves a read of web page visits. run builds the request from the caller's query filter, sends
 * it through getWebpageVisits, and turns each returned visit into a mkt_oblenormainwebactivity row
 * in the BusinessEntityCollection output. getParams decides whose visits to ask for (an account
 * from the filter, or else the initiating user as lead owner), the page size and offset, and
 * whether anonymous visits are wanted. addPASEventDetails must run after getParams, because it
 * reads the anonymous flag that getParams sets in order to name the tab in the attached event
 * detail. Nothing is kept between calls; every value comes from the context or the response.
 */
namespace pelravel.plugin.api
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xrm.Sdk;
    using System.ServiceModel;
    using Microsoft.Xrm.Sdk.Query;
   

    /// <summary>
    /// Implements the run method declared by BaseApi; the filter helpers getValueFromFilter and
    /// getPageStart used below come from BaseApi.
    /// </summary>
    public class MainWebActivity : BaseApi, IPlugin
    {
        /// <summary>
        /// The rows written to the output replace whatever the collection held, and the response
        /// count is logged before any row is built.
        /// </summary>
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            Guid track_id = new Guid();
           ParamsGetWebpageVisits paramsRequest = getParams(context, service);

            // Order matters: the tab name set here depends on paramsRequest.anonymous, which
            // getParams has just decided.
            paramsRequest = addPASEventDetails(paramsRequest);

            SuccessGetWebpageVisits result = valmerixService.getWebpageVisits(paramsRequest);

            // The response count goes to the error handler as an informational entry; when
            // result.result is null the text reads List Null instead of a number.
            String txt = " My WebActivity Response Count: " 
                + (result.result == null? "List Null" : result.result.returnCount.ToString());
            util.ErrorHandler.logError(new Exception(txt), service, track_id);

            // The output collection is cleared first so that it holds only the rows built from
            // this response.
            EntityCollection businessEC = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
            if (businessEC != null && businessEC.Entities != null)
            {
                businessEC.Entities.Clear();
            }

            // Rows are built only when the response has a positive returnCount and a non-null
            // list; otherwise the output stays empty.
            if (result != null && result.result != null && result.result.returnCount > 0 && result.result.webVisitRecordList != null)
            {
                foreach(WebVisitRecord record in result.result.webVisitRecordList)
                {
                        Entity tempResult = new Entity("mkt_oblenormainwebactivity");
                        tempResult["mkt_name"] = record.personName;
                        tempResult["mkt_account"] = record.orgName;
                        tempResult["mkt_date"] = record.lastVisitDateTime;
                        tempResult["mkt_pageviews"] = record.visitCount;
                        tempResult["mkt_accountid"] = record.foreignSysOrgId;
                        tempResult["mkt_research"] = record.inferredOrgName;
                        tempResult["mkt_entityid"] = record.foreignSysId;
                        tempResult["mkt_type"] = record.crmType;
                        // Location is joined as City, Region Country, e.g. Austin, TX US; empty
                        // parts still leave their comma and spaces.
                        tempResult["mkt_accountdsc"] = record.inferredCity + ", " + record.inferredStateRegion + " " + record.inferredCountry;
                        // Every row carries the same remainingCount from the response, which tells
                        // the caller how many visits lie beyond this page.
                        tempResult["mkt_remainingcount"] = result.result.remainingCount;
                        // A fresh Guid per row gives each unsaved entity its own id within the
                        // output.
                        tempResult["mkt_oblenormainwebactivityid"] = Guid.NewGuid();
                        businessEC.Entities.Add(tempResult);
                }
            }

            return;
        }

        /// <summary>
        /// Attaches the event detail for this panel click; paramsRequest?.anonymous == true treats
        /// false and null alike, so only a true flag gives the Anonymous Web Activity tab name.
        /// </summary>
        private ParamsGetWebpageVisits addPASEventDetails(ParamsGetWebpageVisits paramsRequest)
        {
            PASEventDetail PASEDetail = new PASEventDetail();

            PASEDetail.action = "click_pelravel_panel";
            PASEDetail.resourceType = "pelravel_panel";
            // Emit, start and end times are all the current UTC moment, and each matching
            // Specified flag is set so the serializer sends the value.
            PASEDetail.emitTime = DateTime.UtcNow;
            PASEDetail.emitTimeSpecified = true;
            PASEDetail.eventStartTime = DateTime.UtcNow;
            PASEDetail.eventStartTimeSpecified = true;
            PASEDetail.eventEndTime = DateTime.UtcNow;
            PASEDetail.eventEndTimeSpecified = true;
            PASEDetail.resourceId = "";
            PASEDetail.resourceQuantity = 1;
            PASEDetail.resourceQuantitySpecified = true;
            PASEDetail.actionQuantity = 1;
            PASEDetail.actionQuantitySpecified = true;
            
            PASProperty uiProperty = new PASProperty();
            uiProperty.key = "ui";
            uiProperty.value = "True";
            PASProperty[] actionProperties = { uiProperty };


            PASEDetail.actionProperties = actionProperties;

            PASProperty PASTabProperty = new PASProperty();
            PASTabProperty.key = "pelravel_tab_name";
            PASTabProperty.value = paramsRequest?.anonymous == true ?
                "Anonymous Web Activity" : "Web Activity";
            PASProperty[] resourceProperties = { PASTabProperty };


            PASEDetail.resourceProperties = resourceProperties;

            paramsRequest.pasEventDetail = PASEDetail;


            return paramsRequest;
        }

        private string getEntityId(IPluginExecutionContext context)
        {
            // The initiating user's id in hyphenated D form is sent as the lead owner key.
            return context.InitiatingUserId.ToString("D");
        }

        /// <summary>
        /// Reads the filter values mkt_date, mkt_webactivitytype, mkt_accountid and mkt_pagestart,
        /// and builds a request from them with named-visit defaults.
        /// </summary>
        private ParamsGetWebpageVisits getParams(IPluginExecutionContext context, IOrganizationService service)
        {
            ParamsGetWebpageVisits result = new ParamsGetWebpageVisits();
            object mktDate = getValueFromFilter(context, "mkt_date", service);
            string webActivity = getValueFromFilter(context, "mkt_webactivitytype", service)?.ToString();

            object mktAccountId = getValueFromFilter(context, "mkt_accountid", service);

            int page = getPageStart(context, "mkt_pagestart", service);

            LeadKey leadKey = new LeadKey();

            /*if account filter is set then get all meesages for that account
             * if no account ,search for all user' messages  
             */
            if (mktAccountId != null)
            {
                // With an account filter, visits are asked for that account with its id
                // upper-cased; without one, they are asked for leads owned by the initiating user.
                leadKey.keyType = LeadKeyRef.SFDCACCOUNTID;
                leadKey.keyValue = mktAccountId.ToString().ToUpper();
            }
            else
            {
                leadKey.keyType = LeadKeyRef.SFDCLEADOWNERID;
                leadKey.keyValue = getEntityId(context);
            }

            result.leadKey = leadKey;
            result.batchSizeSpecified = true;
            // Page size starts as BATCH_SIZE_20; the anonymous branch below replaces both the size
            // and the offset.
            result.batchSize = util.Constants.BATCH_SIZE_20;

            //https://developers.oblenor.com/mindtouch/REST_API_Reference:Building_Requests#StreamPosition
            StreamPosition streamPos = new StreamPosition();
            // Offset is page times page size, e.g. page 2 with a size of 20 gives the text 40.
            streamPos.offset = ((page * util.Constants.BATCH_SIZE_20).ToString()) ?? "";
            streamPos.activityCreatedAt = DateTime.UtcNow;
            streamPos.activityCreatedAtSpecified = true;
            streamPos.latestCreatedAt = DateTime.UtcNow;
            streamPos.latestCreatedAtSpecified = true;
            // The oldest bound comes from the mkt_date filter, parsed from its text form, and the
            // two newer bounds are the current UTC time.
            streamPos.oldestCreatedAt = DateTime.Parse(mktDate.ToString());
            streamPos.oldestCreatedAtSpecified = true;
            result.startPosition = streamPos;
            result.anonymous = false;

            // Only the exact text Anonymous switches mode; any other value, null included, keeps
            // the named-visit settings. The offset is recomputed with BATCH_SIZE so that it
            // matches the new page size.
            if (webActivity != null && webActivity == "Anonymous")
            {
                result.anonymous = true;
                result.batchSize = util.Constants.BATCH_SIZE;
                result.startPosition.offset = ((page * util.Constants.BATCH_SIZE).ToString()) ?? "";
            }
            result.anonymousSpecified = true;
            // Results are asked for sorted by visit count.
            result.sortOnCount = true;
            result.sortOnCountSpecified = true;
            return result;
        }
    }
}
