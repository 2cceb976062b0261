/*
 * Serves a retrieve of mkt_score rows by fetching a lead's or account's score-change activities
 * from the web service and replacing the plug-in's output collection with one row per activity.
 * Paging uses page times Constants.BATCH_SIZE, or for accounts a batch of 50 and, past the first
 * page, the offset passed in mkt_offsetid. Score name, change and new total are copied through
 * _mapping, and the campaign text is normalised by getCampaignName.
 */
using System;
using System.Collections.Generic;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.util;

namespace pelravel.plugin.api
{
    public class Score : ActivityTab, IPlugin
    {
        /// <summary>
        /// Attribute names not in this map are ignored; values are copied as the service sends
        /// them, with no conversion to numbers.
        /// </summary>
        private static Dictionary<string, string> _mapping =
                new Dictionary<string, string>{
                            {"Score Name", "mkt_name"},
                            {"Change Value", "mkt_change"},
                            {"New Value", "mkt_total"}
                        };

        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            LeadKeyRef entityType = getEntityType(context, "mkt_entitytype", service);

            int pageStart = getPageStart(context, "mkt_pagestart", service);

            ParamsGetLeadActivity paramsRequest = getParams(getEntityId(context, "mkt_entityid", service), ActivityType.ChangeScore, entityType);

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

            ErrorHandler.logError(new Exception("Requesting Score"), service, logGuid);
            // Logs the effective batch size, 50 for accounts and Constants.BATCH_SIZE otherwise.
            ErrorHandler.logError(new Exception(" paramsRequest.batchSize" + paramsRequest.batchSize), service, logGuid);
            
            SuccessGetLeadActivity scoreResponse = valmerixService.getLeadActivity(paramsRequest);

            string logMessage = "Score Response Count: " + ((scoreResponse.leadActivityList == null) ? "List Null" : scoreResponse.leadActivityList.returnCount.ToString());
            ErrorHandler.logError(new Exception(logMessage), service, logGuid);

            EntityCollection parameter = ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]);

            // Clearing the result collection leaves only the rows built below.
            if (parameter != null && parameter.Entities != null) {
                parameter.Entities.Clear();
            }

            if (scoreResponse != null && scoreResponse.leadActivityList != null) {
                if (scoreResponse.leadActivityList.activityRecordList != null) {
                    foreach (ActivityRecord record in scoreResponse.leadActivityList.activityRecordList)
                    {
                        var newScoreEntity = new Entity("mkt_score");

                        // Every row repeats the response's remaining count and next start offset;
                        // an account's next page reads that offset back from mkt_offsetid.
                        newScoreEntity.Attributes["mkt_remainingcount"] = scoreResponse.leadActivityList.remainingCount;
                        newScoreEntity.Attributes["mkt_offsetid"] = scoreResponse.leadActivityList.newStartPosition.offset;

                        foreach (Attribute attribute in record.activityAttributes)
                        {
                            if (_mapping.ContainsKey(attribute.attrName))
                            {
                                newScoreEntity.Attributes[_mapping[attribute.attrName]] = attribute.attrValue;
                            }
                        }

                        newScoreEntity.Attributes["mkt_campaign"] = getCampaignName(record.campaign);
				        newScoreEntity.Attributes["mkt_date"] = record.activityDateTime;
				        // A new random id is given on each retrieve.
				        newScoreEntity.Attributes["mkt_scoreid"] = Guid.NewGuid();
                        newScoreEntity.Attributes["mkt_person_name"] = record.personName;
                        if (record.foreignSysId != null && record.foreignSysId.Length > 0) {
                            newScoreEntity.Attributes["mkt_contactid"] = record.foreignSysId;
                        }
                        parameter.Entities.Add(newScoreEntity);
                    }
                }
            }
        }

        /// <summary>
        /// Maps null to an empty string and any campaign starting with "Run Action" to "Manual
        /// change"; "Run Action 12" becomes "Manual change" while "Webinar" is returned unchanged.
        /// </summary>
        private String getCampaignName(String wsResponseCampaign) {
            if (wsResponseCampaign == null) {
                return "";
            } else if (wsResponseCampaign.StartsWith("Run Action")) {
                //likely due to manual change
                return "Manual change";

            } else {
                return wsResponseCampaign;
            }
        }
    }
}
