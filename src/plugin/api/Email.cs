/*
 * Serves a retrieve of mkt_email rows by asking the web service for a lead's or account's messages
 * and replacing the plug-in's output collection with one row per message. run reads the entity
 * type, page number and entity id from the request, builds the query with getParams, sets its
 * paging offset and batch size, and logs before and after the service call. For each returned
 * message it builds a preview link through getUrl, which asks the service for a host and guest
 * token and joins them with the query string from constructQueryParam. Rows are built in memory on
 * each call and nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.util;

namespace pelravel.plugin.api
{
    public class Email : ActivityTab, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            LeadKeyRef entityType = getEntityType(context, "mkt_entitytype", service);

            int pageStart = getPageStart(context, "mkt_pagestart", service);

            String curEntityId = getEntityId(context, "mkt_entityid", service);

            ParamsGetLeadMessages paramsRequest = getParams(curEntityId, ActivityType.ChangeScore, entityType);

            // Offsets count records, not pages: page 0 starts at 0 and page 2 starts at twice
            // Constants.BATCH_SIZE.
            paramsRequest.startPosition.offset = (pageStart * Constants.BATCH_SIZE).ToString() ?? "";

            if (LeadKeyRef.SFDCACCOUNTID.Equals(entityType)) {
                // only first page of a looked up account
                if (pageStart > 0)
                {
                    // Later pages of an account skip the page arithmetic and use the mkt_offsetid
                    // value from the request, the same field each returned row is given below from
                    // the response's newStartPosition.
                    paramsRequest.startPosition.offset = getEntityOffset(context, "mkt_offsetid", service);
                }

                // Accounts are fetched 50 messages at a time, overriding the Constants.BATCH_SIZE
                // that getParams set.
                paramsRequest.batchSize = 50;
            }

            Guid logGuid = new Guid();
            
            // Progress is written through ErrorHandler.logError wrapped in an Exception, before
            // the service call and after it with the returned count or "List Null".
            ErrorHandler.logError(new Exception("Requesting Email"), service, logGuid);

            SuccessGetLeadMessages messageResponse = valmerixService.getLeadMessages(paramsRequest);

            string logMessage = "Email Response Count: " + ((messageResponse.result == null) ? "List Null" : messageResponse.result.returnCount.ToString());
            ErrorHandler.logError(new Exception(logMessage), service, logGuid);

            // BusinessEntityCollection holds the retrieve's result; its entities are cleared so
            // only the rows built here are returned.
            EntityCollection parameter = ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]);

            if (parameter != null && parameter.Entities != null) {
                parameter.Entities.Clear();
            }

            // Rows are added only when the service reports a positive returnCount and a message
            // list; otherwise the output stays empty.
            if (messageResponse != null && messageResponse.result != null && messageResponse.result.returnCount > 0) {
                if (messageResponse.result.messageRecordList != null) {
                    foreach (MessageRecord record in messageResponse.result.messageRecordList)
                    {
                        var newActivityEntity = new Entity("mkt_email");
                        newActivityEntity.Attributes["mkt_subject"] = record.subject;
                        newActivityEntity.Attributes["mkt_name"] = record.personName;
                        newActivityEntity.Attributes["mkt_account"] = record.orgName;
                        newActivityEntity.Attributes["mkt_opened"] = record.openCount;
                        newActivityEntity.Attributes["mkt_clicked"] = record.clickCount;
                        // getUrl makes one token request per message, so a page of N messages
                        // costs N token calls on top of the message query.
                        newActivityEntity.Attributes["mkt_emailurl"] = getUrl(valmerixService, record, service, curEntityId, entityType);
                        newActivityEntity.Attributes["mkt_date"] = record.messageDateTime;
                        // Every row repeats the response-wide remaining count and, below, its next
                        // start offset.
                        newActivityEntity.Attributes["mkt_remainingcount"] = messageResponse.result.remainingCount;
                        newActivityEntity.Attributes["mkt_isoblenoremail"] = isOblenorEmail(record);
                        // A new random Guid is used, so the same message gets a different id on
                        // each retrieve.
                        newActivityEntity.Attributes["mkt_emailid"] = Guid.NewGuid();
                        // mkt_contactid is set only for a non-empty foreignSysId and is absent
                        // otherwise.
                        if (record.foreignSysId != null && record.foreignSysId.Length > 0) {
                            newActivityEntity.Attributes["mkt_contactid"] = record.foreignSysId;
                        }
                        newActivityEntity.Attributes["mkt_offsetid"] = messageResponse.result.newStartPosition.offset;
                        parameter.Entities.Add(newActivityEntity);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a link of the form host/access/emailPreview?emailId=123&amp;tok=..., using a
        /// guest token requested for the same id and key type as the message query.
        /// </summary>
        private String getUrl(MktMktowsApiService valmerixService, MessageRecord rec, IOrganizationService service, string id
                             , LeadKeyRef entityType) 
        {
            string retVal = "";
            string queryParam = constructQueryParam(rec);

            // start request for guest token
            ParamsGetAccessHostTokens paramsRequest = getGuestTokenParam(id, entityType);
            SuccessGetAccessHostTokens tokenResponse = valmerixService.getAccessHostTokens(paramsRequest);
            // Uri.EscapeDataString percent-escapes the token so characters such as + or / survive
            // in the query string; a null token stays null.
            string token = tokenResponse.result.guestToken == null ? null : Uri.EscapeDataString(tokenResponse.result.guestToken);
            string host = tokenResponse.result.host;

            // construct access url; without a host or a token the row has no link
            if (!string.IsNullOrWhiteSpace(host) && token != null) {
                retVal = host + "/access/emailPreview?" + queryParam + "&tok=" + token;
            }
            return retVal;
        }

        /// <summary>
        /// Expects messageId to have at least three colon-separated parts, fewer throwing
        /// IndexOutOfRangeException; "x:M:123" gives "emailId=123", "x:A:7" gives "artifactId=7",
        /// and any other second part gives an empty string.
        /// </summary>
        private String constructQueryParam(MessageRecord rec) {
            string[] foreignId = rec.messageId.Split(new char[]{':'});
            String paramKeyVals = "";

            string channel = foreignId[0];
            string typeKey = foreignId[1];
            string idVal = foreignId[2];

            if (typeKey == "A") {
                paramKeyVals = "artifactId=" + idVal;
            } else if (typeKey == "M") {
                paramKeyVals = "emailId=" + idVal;
            }
            return paramKeyVals;

        }

        /*
        build the parameter for a Get Guest Token query
        */
        private ParamsGetAccessHostTokens getGuestTokenParam(string id, LeadKeyRef entityType) {
            // The same id is used as the lead key value and as the sales user id, the latter typed
            // SFDCLEADOWNERID whatever the entity type.
            ParamsGetAccessHostTokens paramsRequest = new ParamsGetAccessHostTokens();
            LeadKey key = new LeadKey();
            key.keyType = entityType;
            key.keyValue = id;
            paramsRequest.leadKey = key;
            paramsRequest.salesUserId = id;
            paramsRequest.salesUserIdType = SalesUserIdType.SFDCLEADOWNERID;
            return paramsRequest;
        }

        /// <summary>
        /// True only for a non-null record whose activity type is EmailDelivered; the result
        /// becomes the row's mkt_isoblenoremail flag.
        /// </summary>
        private Boolean isOblenorEmail(MessageRecord rec) {
            if (rec != null && rec.activityType == ActivityType.EmailDelivered) {
                return true;
            }
            return false;
        }

        /**
         * build the parameter for a Get Lead Messages query
         */
        protected ParamsGetLeadMessages getParams(string id, ActivityType activityType, LeadKeyRef entityType)
        {
            // The start position is created without an offset; run fills it in after this returns.
            ParamsGetLeadMessages paramsRequest = new ParamsGetLeadMessages();

            LeadKey key = new LeadKey();
            key.keyType = entityType;
            key.keyValue = id;
            paramsRequest.leadKey = key;
            // Each ...Specified flag is set next to its value, following the XmlSerializer
            // convention of sending an optional value-type field only when its flag is true.
            paramsRequest.batchSizeSpecified = true;
            paramsRequest.batchSize = Constants.BATCH_SIZE;
            paramsRequest.startPosition = new StreamPosition();

            // PAS Event
            PASEventDetail detail = new PASEventDetail();
            // Records one click on the panel, tagged with the tab name Email; the three timestamps
            // come from separate DateTime.UtcNow calls and may differ slightly.
            detail.action = "click_pelravel_panel";
            detail.resourceType = "pelravel_panel";
            detail.emitTime = DateTime.UtcNow;
            detail.emitTimeSpecified = true;
            detail.eventStartTime = DateTime.UtcNow;
            detail.eventStartTimeSpecified = true;
            detail.eventEndTime = DateTime.UtcNow;
            detail.eventEndTimeSpecified = true;
            detail.resourceId = "";
            detail.resourceQuantity = 1;
            detail.resourceQuantitySpecified = true;
            detail.actionQuantity = 1;
            detail.actionQuantitySpecified = true;

            PASProperty actionProp = new PASProperty();
            actionProp.key = "ui";
            actionProp.value = "True";
            PASProperty[] actionProperties = new PASProperty[]{actionProp};

            detail.actionProperties = actionProperties;

            PASProperty prop = new PASProperty();
            prop.key = "pelravel_tab_name";
            prop.value = "Email";
            PASProperty[] resourceProperties = new PASProperty[] {prop};

            detail.resourceProperties = resourceProperties;

            paramsRequest.pasEventDetail = detail;

            return paramsRequest;
        }

    }
}
