/*
 * Fills the result of a multiple-record retrieve with mkt_oblenormainbestbets rows that are built
 * in memory and never saved. The mkt_type filter value picks the source. With "v2" the code reads
 * the calling user's own leads and contacts through FetchXML, merges and ranks them by priority,
 * urgency and lead score, and maps them in prepareV2Response. With any other value it asks the
 * remote getBestBets for the initiating user's page, chosen by mkt_pagestart, and maps each record
 * it returns. Both paths fill the same row columns.
 */
using Microsoft.Xrm.Sdk;
using pelravel.plugin.util;
using System;
using System.Collections.Generic;

namespace pelravel.plugin.api
{
    public class BestBets : BaseApi, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            int pageStart = getPageStart(context, "mkt_pagestart", service);
            Guid contextLogGuid = new Guid();
            // ToString gives the filter's raw value, and only the exact string "v2" selects the
            // local path, so "V2" or "2" go to the remote one.
            String version = (getValueFromFilter(context, "mkt_type", service)).ToString();
            ErrorHandler.logError(new Exception("Requesting BestBets with type " + version), service, contextLogGuid);

            EntityCollection entityCollection = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
            // Clearing first drops the platform's own results, so only the rows added below are
            // returned.
            entityCollection.Entities.Clear();
            // Each FetchXML query returns at most this many rows from its first page, and
            // prepareV2Response caps the merged list at the same number, so leads and contacts
            // share one limit of 400 rows.
            int preferredLeadsPage = 400;

            if (version == "v2")
            {
                // eq-userid matches the user the organization service runs as, so only records
                // that user owns are ranked. The order clauses pick each query's top 400 but do
                // not order the merged list.
                String leadFetchXML = "" +
                    "                    <fetch mapping='logical' distinct='false'  page='1' count='" + preferredLeadsPage.ToString() + "'>" +
                    "                        <entity name='lead'>" +
                    "                            <attribute name='fullname' />" +
                    "                            <attribute name='companyname' />" +
                    "                            <attribute name='leadid' />" +
                    "                            <attribute name='mkt_urgency' />" +
                    "                            <attribute name='statuscode' />" +
                    "                            <attribute name='statecode' />" +
                    "                            <attribute name='mkt_relativescore' />" +
                    "                            <attribute name='mkt_priority' />" +
                    "                            <attribute name='ownerid' />" +
                    "                            <attribute name='leadsourcecode' />" +
                    "                            <attribute name='mkt_leadscore' />" +
                    "                            <attribute name='mkt_lastinterestingmomenttype' />" +
                    "                            <attribute name='mkt_lastinterestingmomentsource' />" +
                    "                            <attribute name='mkt_lastinterestingmomentdesc' />" +
                    "                            <attribute name='mkt_lastinterestingmomentdate' />" +
                    "                            <order attribute='mkt_priority' descending='true' />" +
                    "                            <order attribute='mkt_urgency' descending='true' />" +
                    "                            <order attribute='mkt_leadscore' descending='true' />" +
                    "                            <filter type='and'>" +
                    "                                <condition attribute='ownerid' operator='eq-userid' />" +
                    "                            </filter>" +
                    "                        </entity>" +
                    "                    </fetch>";

                // Contacts have no companyname, so the parent account's id and name come from an
                // outer link under the alias ab. A contact without a parent account is still
                // returned, just without the ab values.
                String contactFetchXML = "" +
                    "                    <fetch mapping='logical' distinct='false'  page='1' count='" + preferredLeadsPage.ToString() + "'>" +
                    "                        <entity name='contact'>" +
                    "                            <attribute name='fullname' />" +
                    "                            <attribute name='contactid' />" +
                    "                            <attribute name='mkt_urgency' />" +
                    "                            <attribute name='statuscode' />" +
                    "                            <attribute name='statecode' />" +
                    "                            <attribute name='mkt_relativescore' />" +
                    "                            <attribute name='mkt_priority' />" +
                    "                            <attribute name='ownerid' />" +
                    "                            <attribute name='leadsourcecode' />" +
                    "                            <attribute name='mkt_leadscore' />" +
                    "                            <attribute name='mkt_lastinterestingmomenttype' />" +
                    "                            <attribute name='mkt_lastinterestingmomentsource' />" +
                    "                            <attribute name='mkt_lastinterestingmomentdesc' />" +
                    "                            <attribute name='mkt_lastinterestingmomentdate' />" +
                    "                            <order attribute='mkt_priority' descending='true' />" +
                    "                            <order attribute='mkt_urgency' descending='true' />" +
                    "                            <order attribute='mkt_leadscore' descending='true' />" +
                    "                            <filter type='and'>" +
                    "                                <condition attribute='ownerid' operator='eq-userid' />" +
                    "                            </filter>" +
                    "                            <link-entity name='account' from='accountid' to='parentcustomerid' link-type='outer' alias='ab'>" +
                    "                              <attribute name='accountid' />" +
                    "                              <attribute name='name' />" +
                    "                            </link-entity>" +
                    "                        </entity>" +
                    "                    </fetch>";

                EntityCollection leads = getCollectionByFetch(service, leadFetchXML);
                EntityCollection contacts = getCollectionByFetch(service, contactFetchXML);
                // Contacts are appended after leads and copied into a List so both can be sorted
                // together; the two SDK collections are emptied once their rows have moved.
                leads.Entities.AddRange(contacts.Entities);
                contacts.Entities.Clear();
                List<Entity> leadsResult = new List<Entity>(leads.Entities);
                leads.Entities.Clear();
                // Sorts descending by mkt_priority, then mkt_urgency, then mkt_leadscore, by
                // comparing y to x; a missing attribute reads as 0 and sorts last. Example: if
                // both rows have priority 2, and x has urgency 5 and y urgency 3, then
                // 3.CompareTo(5) is -1 and x comes first. List.Sort is not stable, so rows equal
                // on all three keys can come out in any order.
                leadsResult.Sort((x, y) =>
                {
                    int byPriority = y.GetAttributeValue<Int32>("mkt_priority").CompareTo(x.GetAttributeValue<Int32>("mkt_priority"));
                    if (byPriority != 0)
                        return byPriority;

                    int byUrgency = y.GetAttributeValue<Int32>("mkt_urgency").CompareTo(x.GetAttributeValue<Int32>("mkt_urgency"));
                    return byUrgency != 0 ? byUrgency : y.GetAttributeValue<Int32>("mkt_leadscore").CompareTo(x.GetAttributeValue<Int32>("mkt_leadscore"));
                });
                // The list is cut only after sorting, so a high-ranked contact can push
                // lower-ranked leads past the 400-row cap.
                prepareV2Response(entityCollection, leadsResult, preferredLeadsPage);
                leadsResult.Clear();
            }
            else
            {
                // The remote request is keyed by the initiating user's id and not by a filter
                // value; pageStart only picks which page comes back.
                SuccessGetBestBets result = valmerixService.getBestBets(getParams(getEntityId(context), pageStart));
                String sendLog = "BestBets Response Count: " + (result.result == null ? "List Null" : result.result.returnCount.ToString());
                ErrorHandler.logError(new Exception(sendLog), service, contextLogGuid);

                if (result != null && result.result != null && result.result.bestBetRecordList != null)
                {
                    foreach (BestBetRecord record in result.result.bestBetRecordList)
                    {
                        Entity entity = new Entity("mkt_oblenormainbestbets");
                        entity["mkt_name"] = record.name;
                        entity["mkt_status"] = record.status;
                        // The row's mkt_priority holds the record's urgency, just as
                        // prepareV2Response fills it from mkt_urgency.
                        entity["mkt_priority"] = record.urgency;
                        entity["mkt_account"] = record.orgName;
                        entity["mkt_accountid"] = record.foreignSysOrgId;
                        entity["mkt_lastinterestingmomentbody"] = record.limDesc;
                        entity["mkt_lastinterestingmomenttitle"] = record.limType;
                        entity["mkt_stars"] = record.relativeScore;
                        entity["mkt_type"] = record.crmType;
                        if (record.limDate.HasValue)
                        {
                            entity["mkt_lastinterestingmomentfooter"] = DateUtil.toFriendlyDate(record.limDate.Value);
                        }
                        entity["mkt_entityid"] = record.foreignSysId;
                        // Every row gets the same remaining count, so a caller can read it from
                        // any one of them.
                        entity["mkt_remainingcount"] = result.result.remainingCount;
                        // Each row gets a fresh id on every call, because the rows are built here
                        // and not read from storage.
                        entity["mkt_oblenormainbestbetsid"] = Guid.NewGuid();
                        entity["mkt_score"] = record.score;
                        entityCollection.Entities.Add(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Only lead rows carry leadid, because only the lead FetchXML selects it, so every other
        /// row is handled as a contact.
        /// </summary>
        private bool isLead(Entity entity)
        {
            return entity.Contains("leadid");
        }

        private void prepareV2Response(EntityCollection col, List<Entity> leadsResult, int maxLimit)
        {
            // counter ends the loop after maxLimit rows: with maxLimit 400 and 650 sorted rows,
            // rows 401 to 650 are dropped.
            int counter = 0;
            foreach (Entity entity in leadsResult)
            {
                Entity bestBetItem = new Entity("mkt_oblenormainbestbets");
                bestBetItem["mkt_name"] = getValueFromEntity(entity, "fullname");
                bestBetItem["mkt_priority"] = getIntValueFromEntity(entity, "mkt_urgency");
                if (isLead(entity))
                {
                    // getLeadStatusAsString turns the lead's state number into text. No account is
                    // linked for leads, so the company name fills mkt_account and mkt_accountid is
                    // null.
                    bestBetItem["mkt_status"] = getLeadStatusAsString(entity.GetAttributeValue<OptionSetValue>("statecode").Value);
                    bestBetItem["mkt_account"] = getValueFromEntity(entity, "companyname");
                    bestBetItem["mkt_accountid"] = null;
                    bestBetItem["mkt_type"] = "Lead";
                    bestBetItem["mkt_entityid"] = entity.Contains("leadid") ? entity.GetAttributeValue<Guid>("leadid").ToString() : "";
                }
                else
                {
                    // For a contact, state 0 reads as "Active" and any other state as "Inactive".
                    // The linked account values come back as AliasedValue under ab.name and
                    // ab.accountid and are unwrapped through Value. They are an empty string when
                    // the outer link found no account.
                    bestBetItem["mkt_status"] = entity.GetAttributeValue<OptionSetValue>("statecode").Value == 0 ? "Active" : "Inactive";
                    bestBetItem["mkt_account"] = entity.Contains("ab.name") ? entity.GetAttributeValue<AliasedValue>("ab.name").Value : "";
                    bestBetItem["mkt_accountid"] = entity.Contains("ab.accountid") ? entity.GetAttributeValue<AliasedValue>("ab.accountid").Value : "";
                    bestBetItem["mkt_type"] = "Contact";
                    bestBetItem["mkt_entityid"] = entity.Contains("contactid") ? entity.GetAttributeValue<Guid>("contactid").ToString() : "";
                }
                bestBetItem["mkt_lastinterestingmomentbody"] = getValueFromEntity(entity, "mkt_lastinterestingmomentdesc");
                bestBetItem["mkt_lastinterestingmomenttitle"] = getValueFromEntity(entity, "mkt_lastinterestingmomenttype");
                bestBetItem["mkt_stars"] = getIntValueFromEntity(entity, "mkt_relativescore");
                if (entity.Contains("mkt_lastinterestingmomentdate"))
                {
                    // The date goes through its string form and back through DateTime.Parse before
                    // it is formatted, so both steps depend on the current culture.
                    bestBetItem["mkt_lastinterestingmomentfooter"] = DateUtil.toFriendlyDate(DateTime.Parse(entity["mkt_lastinterestingmomentdate"].ToString()));
                }
                bestBetItem["mkt_oblenormainbestbetsid"] = Guid.NewGuid();
                bestBetItem["mkt_score"] = getIntValueFromEntity(entity, "mkt_leadscore");
                col.Entities.Add(bestBetItem);
                counter++;
                if (counter == maxLimit)
                {
                    break;
                }
            }
        }

        private EntityCollection getCollectionByFetch(IOrganizationService service, String fetchXML)
        {
            return service.RetrieveMultiple(new Microsoft.Xrm.Sdk.Query.FetchExpression(fetchXML));
        }

        private String getEntityId(IPluginExecutionContext context)
        {
            return context.InitiatingUserId.ToString("D");
        }

        private ParamsGetBestBets getParams(String id, int pageStart)
        {
            ParamsGetBestBets param = new ParamsGetBestBets();

            LeadKey leadKey = new LeadKey();
            leadKey.keyType = LeadKeyRef.SFDCLEADOWNERID;
            leadKey.keyValue = id;
            param.leadKey = leadKey;

            param.viewFor = BestBetView.LEADOWNER;
            param.batchSizeSpecified = true;
            param.batchSize = Constants.BESTBETS_MAX_PAGE;
            param.startPosition = new StreamPosition();
            // The offset counts records, not pages. pageStart 2 becomes 2 × BESTBETS_MAX_PAGE, the
            // same number as the batch size, so page 0 starts at offset 0.
            param.startPosition.offset = ((pageStart * Constants.BESTBETS_MAX_PAGE).ToString()) ?? "";

            return param;
        }
    }
}
