/*
 * Serves web-page visits for one record as CRM entities. run reads the key type, record id and
 * page number from the plugin context, asks the web service for VisitWebpage activities, and
 * replaces the contents of the output "BusinessEntityCollection" with one "mkt_webactivity" entity
 * per returned record. createEntity copies each record's attributes through the static _mapping
 * table and builds a shortened display page. Every entity also carries the response's remaining
 * count and next start offset, so a later request can continue from that point.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xrm.Sdk;
using pelravel.plugin.api;
using pelravel.plugin.util;

namespace pelravel.plugin.api
{
    public class WebActivity: ActivityTab, IPlugin
    {
        /// <summary>
        /// Maps incoming activity attribute names to entity field names; any attribute not listed
        /// here is dropped.
        /// </summary>
        private static Dictionary<string, string> _mapping = new Dictionary<string, string>{
            { "Webpage URL", "mkt_page" },
            { "Referrer URL", "mkt_searchreferrer" },
            { "Webpage Host", "mkt_webpagehost" },
            { "Search Engine", "mkt_searchengine" },
            { "Search Query", "mkt_searchquery" },
            { "Date", "mkt_date" }
        };

        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            LeadKeyRef leadKeyRef = getEntityType(context, "mkt_entitytype", service);
            int pageStart = getPageStart(context, "mkt_pagestart", service);
            ParamsGetLeadActivity getLeadActivityParams = getParams(
                getEntityId(context, "mkt_entityid", service),
                ActivityType.VisitWebpage,
                leadKeyRef
            );
            // The default offset is the page number times the batch size; with a batch size of 20,
            // page 2 starts at offset "40".
            getLeadActivityParams.startPosition.offset = (pageStart * Constants.BATCH_SIZE).ToString() ?? "";
            Guid logId = new Guid();
            ErrorHandler.logError(new Exception("Requesting WebActivity"), service, logId);
            // For account keys the computed offset is not used: pages after the first take the
            // offset token stored in "mkt_offsetid" from the previous response, and the batch size
            // is fixed at 50.
            if (LeadKeyRef.SFDCACCOUNTID.Equals(leadKeyRef))
            {
                if (pageStart > 0)
                {
                    getLeadActivityParams.startPosition.offset = getEntityOffset(context, "mkt_offsetid", service);
                }
                getLeadActivityParams.batchSize = 50;
            }
            SuccessGetLeadActivity leadActivity = valmerixService.getLeadActivity(getLeadActivityParams);
            string msg = "WebActivity Response Count: " + (leadActivity.leadActivityList == null ? "List Null" : leadActivity.leadActivityList.returnCount.ToString());
            ErrorHandler.logError(new Exception(msg), service, logId);

            // Any existing entities are removed so the output holds only the records from this
            // response.
            EntityCollection collection = (EntityCollection) context.OutputParameters["BusinessEntityCollection"];
            if (collection != null && collection.Entities != null)
            {
                collection.Entities.Clear();
            }
            if (leadActivity != null && leadActivity.leadActivityList != null && leadActivity.leadActivityList.activityRecordList != null)
            {
                foreach (ActivityRecord rec in leadActivity.leadActivityList.activityRecordList)
                {

                    Entity controlRecord = createEntity(rec, leadActivity);
                    collection.Entities.Add(controlRecord);
                }
            }
        }

        private Entity createEntity(ActivityRecord rec, SuccessGetLeadActivity response)
        {
            string page = "";
            string page_url = "";
            string host = "";
            string shownPage = "";
            Entity controlRecord = new Entity("mkt_webactivity");
            // All entities from one response get the same remaining count and next offset;
            // "mkt_offsetid" is the same field that run reads to continue on the next page.
            controlRecord["mkt_remainingcount"] = response.leadActivityList.remainingCount;
            controlRecord["mkt_offsetid"] = response.leadActivityList.newStartPosition.offset;
            // Only mapped attributes with a non-null value are copied; the page path and host are
            // also kept so the full URL can be built afterwards.
            foreach (Attribute attr in rec.activityAttributes)
            {
                if (_mapping.ContainsKey(attr.attrName) && attr.attrValue != null)
                {
                    controlRecord[_mapping[attr.attrName]] = attr.attrValue;

                    if ("Webpage URL" == attr.attrName)
                    {
                        page = attr.attrValue;
                    }
                    if ("Webpage Host" == attr.attrName)
                    {
                        host = attr.attrValue;
                    }

                }
            }

            // Replaces any mapped "Date" attribute with the record's own activity time.
            controlRecord["mkt_date"] = rec.activityDateTime;
            controlRecord["mkt_webactivityid"] = Guid.NewGuid();
            // When a host is known, "mkt_page" is replaced by host plus path, cut to its last 36
            // characters behind "..."; a 50-character host plus path shows as 39 characters. The
            // person name is set only in this case.
            if (host != null && host.Length > 0)
            {
                page_url = "http://" + host + page;
                int pageLength = 36;
                shownPage = host + page;
                if (shownPage.Length > pageLength)
                {
                    shownPage = "..." + shownPage.Substring(shownPage.Length - pageLength);
                }
                controlRecord["mkt_page"] = shownPage;
                controlRecord["mkt_pageurl"] = page_url;
                controlRecord["mkt_person_name"] = rec.personName;
            }
            // The account and contact ids are set only when non-empty, so those fields stay unset
            // otherwise.
            if (rec.foreignSysOrgId != null && rec.foreignSysOrgId.Length > 0)
            {
                controlRecord["mkt_accountid"] = rec.foreignSysOrgId;
            }
            if (rec.foreignSysId != null && rec.foreignSysId.Length > 0)
            {
                controlRecord["mkt_contactid"] = rec.foreignSysId;
            }

            return controlRecord;
        }
    }
}
