/*
 * Fills the output of a mkt_oblenorleadfeed retrieve with the prioritised leads the web service
 * returns for the initiating user, then makes sure one mkt_subscribe record exists. run builds a
 * best-bets query keyed by that user's id, logs around the call, clears BusinessEntityCollection
 * and adds one row per returned record, each stamped with a user's internal email address. Feed
 * rows exist only in the output; the subscribe record is the only thing written to the
 * organization.
 */
using System;
using System.Collections.Generic;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.util;
using Microsoft.Xrm.Sdk.Client;

namespace pelravel.plugin.api
{
    /// <summary>
    /// Plugin that answers a retrieve of mkt_oblenorleadfeed records by filling the output
    /// collection with the calling user's prioritised leads from the web service.
    /// </summary>
    public class LeadFeed : BaseApi, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            // The initiating user's Guid in "D" format, 32 hex digits in hyphenated groups, is the
            // lead owner key sent to the service.
            String curEntityId = getEntityId(context);

            ParamsGetBestBets leadFeedParam = getParams(curEntityId);

            Guid logGuid = new Guid();

            ErrorHandler.logError(new Exception("Requesting LeadFeed"), service, logGuid);

            SuccessGetBestBets leadFeedResponse = valmerixService.getBestBets(leadFeedParam);

            string logMessage = "LeadFeed Response Count: " + ((leadFeedResponse.result == null) ? "List Null" : leadFeedResponse.result.returnCount.ToString());
            ErrorHandler.logError(new Exception(logMessage), service, logGuid);

            EntityCollection parameter = ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]);

            ErrorHandler.logError(new Exception("desrializingbuisnessEntity"), service, logGuid);

            // Clearing the result collection leaves only the rows built below.
            parameter.Entities.Clear();

            // The email is read from the systemuser record of context.UserId, which can differ
            // from the InitiatingUserId used as the query key when the plug-in runs under another
            // user.
            var cols = new ColumnSet(new[] { "internalemailaddress" });
            var user = service.Retrieve("systemuser", context.UserId, cols);

            // A null result or record list leaves the output empty, and the subscribe check below
            // still runs.
            if (leadFeedResponse.result != null && leadFeedResponse.result.bestBetRecordList != null) {
                foreach(BestBetRecord record in leadFeedResponse.result.bestBetRecordList){
                    var newFeedEntity = new Entity("mkt_oblenorleadfeed");
                    
                    newFeedEntity.Attributes["mkt_name"] = record.name;
                    // A new random id is given on each retrieve.
                    newFeedEntity.Attributes["mkt_oblenorleadfeedid"] = Guid.NewGuid();
                    newFeedEntity.Attributes["mkt_priority"] = record.urgency;
                    newFeedEntity.Attributes["mkt_account"] = record.orgName;
                    newFeedEntity.Attributes["mkt_accountid"] = record.foreignSysOrgId;
                    newFeedEntity.Attributes["mkt_description"] = record.limDesc;
                    newFeedEntity.Attributes["mkt_entityid"] = record.foreignSysId;
                    newFeedEntity.Attributes["mkt_activitytype"] = record.limType;
                    string email = user.GetAttributeValue<string>("internalemailaddress");
                    newFeedEntity.Attributes["mkt_useremail"] = email;
                    newFeedEntity.Attributes["mkt_type"] = record.crmType;
                    // limDate is nullable; rows without it get no mkt_date, and dated rows get the
                    // text from DateUtil.toFriendlyDate.
                    if (record.limDate != null) {
                        newFeedEntity.Attributes["mkt_date"] = DateUtil.toFriendlyDate(record.limDate.Value);
                    }
                    parameter.Entities.Add(newFeedEntity);
                }
            }

            createSubscribeEntity(service);
        }

        /// <summary>
        /// Looks up mkt_subscribe records named "only" and creates one only when none is found, so
        /// repeated runs keep a single such record.
        /// </summary>
        private void createSubscribeEntity(IOrganizationService service) {
            var cols = new ColumnSet(new[] { "mkt_name" });
            var cond = new ConditionExpression("mkt_name", ConditionOperator.Equal, new object[] { "only" });
            var filter = new FilterExpression();
            filter.AddCondition(cond);
            var query = new QueryExpression() { EntityName = "mkt_subscribe", ColumnSet = cols, Criteria = filter };

            var result = service.RetrieveMultiple(query);
            if (result.Entities.Count == 0){
                var subs = new Entity("mkt_subscribe");
                subs.Attributes["mkt_name"] = "only";
                service.Create(subs);
            }
        }

        /*
         get the initiating user id used as the lead owner key of the query
         */
        private String getEntityId(IPluginExecutionContext context) {
            // caller id
            return context.InitiatingUserId.ToString("D");
        }

        /*
        build the parameter for a best bets query
        */
        private ParamsGetBestBets getParams(String id)
        {
            // Asks for the LEADFEED view of best bets for the lead owner, one batch of
            // Constants.BATCH_SIZE from the start of the stream, with contactStatusField set to
            // "Active".
            ParamsGetBestBets paramsRequest = new ParamsGetBestBets();
            LeadKey key = new LeadKey();
            key.keyType = LeadKeyRef.SFDCLEADOWNERID;
            key.keyValue = id;
            paramsRequest.leadKey = key;
            paramsRequest.viewFor = BestBetView.LEADFEED;
            paramsRequest.batchSizeSpecified = true;
            paramsRequest.batchSize = Constants.BATCH_SIZE;
            paramsRequest.startPosition = new StreamPosition();
            paramsRequest.contactStatusField = "Active";
            return paramsRequest;
        }

    }
}
