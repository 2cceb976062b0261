/*
 * Serves a read of email messages for the panel. getParams builds a getLeadMessages request, and
 * run sends it and maps each returned message to a mkt_oblenormainemail row in the
 * BusinessEntityCollection output. For every row, getUrl makes one more service call for a host
 * and guest token, and constructQueryParam turns the message id into the query string of a preview
 * link. The request covers an account from the filter, or else the messages of the initiating user
 * as lead owner, and it carries a fixed event detail that names the My Email tab. No state is held
 * between calls.
 */
namespace pelravel.plugin.api
{
    using System;
    using Microsoft.Xrm.Sdk;

    public class MyEmail : BaseApi, IPlugin
    {
        /// <summary>
        /// Each returned message costs one getAccessHostTokens call in getUrl, so a page of n rows
        /// makes n calls on top of the list call.
        /// </summary>
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            Guid track_id = new Guid();
            ParamsGetLeadMessages paramsRequest = getParams(context, service);
            SuccessGetLeadMessages result = valmerixService.getLeadMessages(paramsRequest);

            String txt = "Email Response Count: " + (result.result == null ? "List Null" : result.result.returnCount.ToString());
            util.ErrorHandler.logError(new Exception(txt), service, track_id);


            // Cleared so that the output holds only this response's rows; if nothing qualifies
            // below, it stays empty.
            EntityCollection businessEC = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
            if (businessEC != null && businessEC.Entities != null)
            {
                businessEC.Entities.Clear();
            }


            if (result != null && result.result != null && result.result.returnCount > 0 && result.result.messageRecordList != null)
            {
                // Logs how many records came back before the rows are built.
                util.ErrorHandler.logError(new Exception("response.result.messageRecordList not empty " + result.result.messageRecordList.Length), service, track_id);

                foreach (MessageRecord record in result.result.messageRecordList)
                {
                    Entity tempResult = new Entity("mkt_oblenormainemail");
                    tempResult["mkt_subject"] = record.subject;
                    tempResult["mkt_name"] = record.personName;
                    tempResult["mkt_account"] = record.orgName;
                    tempResult["mkt_opened"] = record.openCount;
                    tempResult["mkt_clicked"] = record.clickCount;
                    tempResult["mkt_accountid"] = record.foreignSysOrgId;
                    tempResult["mkt_entityid"] = record.foreignSysId;
                    // The record's foreignSysId is passed as the sales user id when the guest
                    // token is requested.
                    tempResult["mkt_emailurl"] = getUrl(valmerixService, record, service, record.foreignSysId);
                    // The date is stored as the text form of messageDateTime and not as a date
                    // value.
                    tempResult["mkt_date"] = record.messageDateTime.ToString();
                    tempResult["mkt_remainingcount"] = result.result.remainingCount;
                    tempResult["mkt_type"] = record.crmType;
                    // True only for records whose activityType is EmailDelivered.
                    tempResult["mkt_isoblenoremail"] = isOblenorEmail(record);
                    tempResult["mkt_oblenormainemailid"] = Guid.NewGuid();
                    businessEC.Entities.Add(tempResult);
                }
            }

            return;
        }

        private string getEntityId(IPluginExecutionContext context)
        {
            return context.InitiatingUserId.ToString("D");
        }

        /// <summary>
        /// Reads mkt_pagestart and mkt_account from the filter. Paging matches the web activity
        /// request, but no time window is set here.
        /// </summary>
        private ParamsGetLeadMessages getParams(IPluginExecutionContext context, IOrganizationService service)
        {
            int page = getPageStart(context, "mkt_pagestart", service);
            object account = getValueFromFilter(context, "mkt_account", service);

            ParamsGetLeadMessages result = new ParamsGetLeadMessages();
            LeadKey leadKey = new LeadKey();
            // With an account, all messages for that account are asked for, with its id
            // upper-cased; without one, the key is the initiating user as owner and messageType is
            // limited to LISEMAIL.
            if (account != null)
            {
                leadKey.keyType = LeadKeyRef.SFDCACCOUNTID;
                leadKey.keyValue = account.ToString().ToUpper();
            }
            else
            {
                leadKey.keyType = LeadKeyRef.SFDCLEADOWNERID;
                leadKey.keyValue = getEntityId(context);
                result.messageType = MessageType.LISEMAIL;
                result.messageTypeSpecified = true;
            }

            result.leadKey = leadKey;
            result.batchSizeSpecified = true;
            result.batchSize = util.Constants.BATCH_SIZE_20;

            //https://developers.oblenor.com/mindtouch/REST_API_Reference:Building_Requests#StreamPosition
            StreamPosition streamPos = new StreamPosition();
            // Offset is page times BATCH_SIZE_20, e.g. page 3 with a size of 20 asks from item 60.
            streamPos.offset = ((page * util.Constants.BATCH_SIZE_20).ToString()) ?? "";
            result.startPosition = streamPos;


            PASEventDetail PASEDetail = new PASEventDetail();

            PASEDetail.action = "click_pelravel_panel";
            PASEDetail.resourceType = "pelravel_panel";
            // The three event times share the current UTC moment, and each Specified flag tells
            // the serializer to send its value.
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
            // The tab name is fixed here, whereas the web activity request picks it from the
            // anonymous flag.
            PASTabProperty.value = "My Email";
            PASProperty[] resourceProperties = { PASTabProperty };


            PASEDetail.resourceProperties = resourceProperties;

            result.pasEventDetail = PASEDetail;

            return result;
        }

        /// <summary>
        /// A null record gives false, as does any record whose activity type is not EmailDelivered.
        /// </summary>
        private bool isOblenorEmail(MessageRecord rec)
        {
            if (rec != null && rec.activityType == ActivityType.EmailDelivered)
            {
                return true;
            }
            else
                return false;
        }

        //https://developers.oblenor.com/soap-api/access/getAccessHostTokens/
        private string getUrl(MktMktowsApiService valmerixService, MessageRecord rec, IOrganizationService service, string id)
        {
            // Returns an empty string when the service gives no host or no token, so the row has
            // no link.
            string retURL = "";
            // The query string is built from the record's messageId before the token call is made.
            string queryparam = constructQueryParam(rec);
            ParamsGetAccessHostTokens tokenParams = getGuestTokenParam(id);
            SuccessGetAccessHostTokens tokenResponse = valmerixService.getAccessHostTokens(tokenParams);
            // The token is escaped with EscapeDataString so that characters such as + or / keep
            // their meaning inside the URL; a null token stays null and suppresses the link.
            string guestToken = tokenResponse.result.guestToken == null ? null : Uri.EscapeDataString(tokenResponse.result.guestToken);
            string host = tokenResponse.result.host;

            if (!string.IsNullOrWhiteSpace(host) && guestToken != null)
            {
                // E.g. host H, query emailId=27440 and token abc give
                // H/access/emailPreview?emailId=27440&tok=abc.
                retURL = host + "/access/emailPreview?" + queryparam + "&tok=" + guestToken;
            }
            return retURL;
        }

        //messageId for Campaigns - 1:Camp:58937
        //messageId for Emails - 1:M:27440
        private string constructQueryParam(MessageRecord rec)
        {
            // messageId splits on colons into channel, type and id. 1:M:27440 gives emailId=27440
            // and a type of A gives artifactId, while any other type such as Camp leaves the query
            // empty.
            string[] msgSplit = rec.messageId.Split(':');
            string channel = msgSplit[0];
            string typeKey = msgSplit[1];
            string idVal = msgSplit[2];

            string queryparam = "";
            if (typeKey == "A")
            {
                queryparam = "artifactId=" + idVal;
            }
            else if (typeKey == "M")
            {
                queryparam = "emailId=" + idVal;
            }

            return queryparam;

        }

        private ParamsGetAccessHostTokens getGuestTokenParam(string id)
        {
            // The given id is sent with type SFDCLEADOWNERID.
            ParamsGetAccessHostTokens result = new ParamsGetAccessHostTokens();
            result.salesUserId = id;
            result.salesUserIdType = SalesUserIdType.SFDCLEADOWNERID;

            return result;
        }
    }
}
