/*
 * Serves a retrieve of mkt_interestingmoment rows by fetching a lead's or account's
 * interesting-moment activities from the web service and replacing the plug-in's output collection
 * with them. Paging uses page times Constants.BATCH_SIZE, or for accounts a batch of 50 and, past
 * the first page, the offset passed in mkt_offsetid. Activity attributes are copied to columns
 * through _mapping, and records whose description starts with "Original source" are left out.
 */
using System;
using System.Collections.Generic;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.util;

namespace pelravel.plugin.api
{
    public class InterestingMoment : ActivityTab, IPlugin
    {
        /// <summary>
        /// Maps activity attribute names to row columns; attributes with other names are ignored,
        /// and the Date value is later overwritten by the record's activityDateTime.
        /// </summary>
        private static Dictionary<string, string> _mapping =
                new Dictionary<string, string>{
                            {"Description", "mkt_description"},
                            {"Type", "mkt_heading"},
                            {"Date", "mkt_date"}
                        };

        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            LeadKeyRef entityType = getEntityType(context, "mkt_entitytype", service);

            int pageStart = getPageStart(context, "mkt_pagestart", service);

            ParamsGetLeadActivity paramsRequest = getParams(getEntityId(context, "mkt_entityid", service), ActivityType.InterestingMoment, entityType);

            // Page 2, for example, starts at twice Constants.BATCH_SIZE records.
            paramsRequest.startPosition.offset = (pageStart * Constants.BATCH_SIZE).ToString() ?? "";

            Guid logGuid = new Guid();

            if (LeadKeyRef.SFDCACCOUNTID.Equals(entityType)) {
                // only first page of a looked up account
                if (pageStart > 0)
                {
                    paramsRequest.startPosition.offset = getEntityOffset(context, "mkt_offsetid", service);
                }
                paramsRequest.batchSize = 50;
            }

            ErrorHandler.logError(new Exception("Requesting Interesting Moment"), service, logGuid);

            SuccessGetLeadActivity interestingMomentResponse = valmerixService.getLeadActivity(paramsRequest);

            string logMessage = "Interesting Moment Response Count: " + ((interestingMomentResponse.leadActivityList == null) ? "List Null" : interestingMomentResponse.leadActivityList.returnCount.ToString()); 
            ErrorHandler.logError(new Exception(logMessage), service, logGuid);

            // BusinessEntityCollection holds the retrieve's result; clearing it leaves only the
            // rows built below.
            EntityCollection parameter = ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]);

            parameter.Entities.Clear();

            if (interestingMomentResponse != null && interestingMomentResponse.leadActivityList != null && interestingMomentResponse.leadActivityList.activityRecordList != null) {
                foreach (ActivityRecord record in interestingMomentResponse.leadActivityList.activityRecordList)
                {                
                    bool skip = false;

                    var newActivityEntity = new Entity("mkt_interestingmoment");

                    // The response's remaining count and next start offset are copied onto every
                    // row; an account's next page reads that offset back from mkt_offsetid.
                    newActivityEntity.Attributes["mkt_remainingcount"] = interestingMomentResponse.leadActivityList.remainingCount;
                    newActivityEntity.Attributes["mkt_offsetid"] = interestingMomentResponse.leadActivityList.newStartPosition.offset;
    
                    foreach(Attribute attribute in record.activityAttributes){
                        // A description beginning with "Original source" marks the record to be
                        // dropped; the attribute loop still finishes, but the row is never added.
                        if ("Description".Equals(attribute.attrName) && (!String.IsNullOrWhiteSpace(attribute.attrValue)) && attribute.attrValue.StartsWith("Original source")) {
                            skip = true;
                        }
                        if (_mapping.ContainsKey(attribute.attrName)) {
                            newActivityEntity.Attributes[_mapping[attribute.attrName]] = attribute.attrValue;
                        }
                    }

                    if (!skip) {
                        // Replaces any Date value copied from the attributes.
                        newActivityEntity.Attributes["mkt_date"] = record.activityDateTime;
                        // A new random id is given on each retrieve.
                        newActivityEntity.Attributes["mkt_interestingmomentid"] = Guid.NewGuid();
                        newActivityEntity.Attributes["mkt_person_name"] = record.personName;
                        if (record.foreignSysId != null && record.foreignSysId.Length > 0) {
                            newActivityEntity.Attributes["mkt_contactid"] = record.foreignSysId;
                        }
                        parameter.Entities.Add(newActivityEntity);
                    }
                }
            }

        }
    }
}
