/*
 * Sends a sales email when a record is created. run reads the new target record, looks up the
 * initiating user's name and address to use as sender, and fills a sendEmail request with the
 * subject, the template body in chunks, the recipients and an optional template id. createChunks
 * splits the template text into UTF-8 byte pieces, and RetrieveEntityCollection runs an equality
 * query on systemuser. addPASEventDetails is applied last, just before the send, to tag the
 * request with a Send Email event. Messages other than Create make no call, and a Create without
 * an entity target throws.
 */
namespace pelravel.plugin.api
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xrm.Sdk;
    using System.Text;
    using Microsoft.Xrm.Sdk.Query;

    public class OblenorEmail : BaseApi, IPlugin
    {
        /// <summary>
        /// Only the Create message is handled; for any other message run returns without calling
        /// the service.
        /// </summary>
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            //Get data from mkt_oblenorsender entity and run send

            if (context.MessageName == "Create")
            {
                Guid track_id = new Guid();
                if (context.InputParameters.Contains("Target") && context.InputParameters["Target"] is Entity)
                {
                    //Get details from mkt_oblenorsender entity
                    Entity target = (Entity)context.InputParameters["Target"];
                    //Create params for sendEmail        
                    //https://developers.oblenor.com/soap-api/mobile/message/sendEmail/
                    util.ErrorHandler.logError(new Exception("Sending Email"),
                        service, track_id);
                    ParamsSendEmail paramsSendEmail = new ParamsSendEmail();
                    paramsSendEmail.isSalesEmail = true;
                    // Only a missing value or false (a boolean or the text "false") means a real
                    // send. Any other value makes it a test send.
                    if (target.GetAttributeValue<object>("mkt_test") == null || target["mkt_test"].ToString().ToLowerInvariant() == "false")
                    {
                        paramsSendEmail.isTest = false;
                    }
                    else
                    {
                        paramsSendEmail.isTest = true;
                    }
                    ColumnSet columnSetSystemUser = new ColumnSet();
                    columnSetSystemUser.AddColumn("fullname");
                    columnSetSystemUser.AddColumn("internalemailaddress");

                    // Looks up the systemuser whose id equals the initiating user;
                    // RetrieveEntityCollection returns null when no row matches, and the check
                    // below turns that into an exception.
                    EntityCollection secContextEntityCollection = RetrieveEntityCollection(ref service, 
                        "systemuser", new string[] { "systemuserid" }, new object[] { context.InitiatingUserId.ToString() }, 
                        columnSetSystemUser, ConditionOperator.Equal);
                    if(secContextEntityCollection == null || secContextEntityCollection.Entities.Count == 0)
                    {
                        throw new Exception("Systemuser not specified!");
                    }
                    Entity secContextEntity = secContextEntityCollection.Entities[0];

                    // Sender address and name come from the user record fetched above, not from
                    // the target.
                    paramsSendEmail.senderEmail = secContextEntity["internalemailaddress"].ToString();
                    paramsSendEmail.senderName = secContextEntity["fullname"].ToString();
                    // The subject is sent as the UTF-8 bytes of the mkt_subjectbin text.
                    paramsSendEmail.subjectBin = Encoding.UTF8.GetBytes(target["mkt_subjectbin"].ToString());
                    paramsSendEmail.templateHtml = createChunks(target["mkt_templatebin"]);
                    paramsSendEmail.salesPersonKey = context.InitiatingUserId.ToString();
                    List<LeadKey> recipientList = new List<LeadKey>();
                    // The recipient key type follows mkt_type: the exact text lead means IDNUM
                    // keys, and any other value means SFDCCONTACTID.
                    LeadKeyRef valmerixKeyRef = target["mkt_type"].ToString() == "lead" ?
                        LeadKeyRef.IDNUM : LeadKeyRef.SFDCCONTACTID;
                    // mkt_toaddress is a comma-separated list of ids, e.g. a,b gives two
                    // recipients; entries are used exactly as split, without trimming.
                    string[] contactArray = target["mkt_toaddress"].ToString().Split(',');
                    for (int i = 0; i < contactArray.Length; i++)
                    {
                        LeadKey recipient = new LeadKey();
                        recipient.keyType = valmerixKeyRef;
                        recipient.keyValue = contactArray[i];
                        recipientList.Add(recipient);
                    }
                    paramsSendEmail.recipientList = recipientList.ToArray();
                    // The text blank means no template id is sent.
                    if (target["mkt_templateid"].ToString() != "blank")
                    {
                        paramsSendEmail.templateId = target["mkt_templateid"].ToString();
                    }
                    // The event detail is added last, so the request is complete when it is sent.
                    paramsSendEmail = addPASEventDetails(paramsSendEmail);

                    valmerixService.sendEmail(paramsSendEmail);

                    util.ErrorHandler.logError(new Exception("Sending Email finished"),
                        service, track_id);
                }
                else
                {
                    throw new Exception("No input!");
                }
            }
        }


        /// <summary>
        /// Marks the send with the action use_email_in_pelravel and the tab Send Email; the event's
        /// three times are the current UTC moment.
        /// </summary>
        private ParamsSendEmail addPASEventDetails(ParamsSendEmail paramsSendEmail)
        {
            PASEventDetail PASEDetail = new PASEventDetail();

            PASEDetail.action = "use_email_in_pelravel";
            PASEDetail.resourceType = "pelravel_panel";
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
            PASTabProperty.value = "Send Email";
            PASProperty[] resourceProperties = { PASTabProperty };


            PASEDetail.resourceProperties = resourceProperties;


            paramsSendEmail.pasEventDetail = PASEDetail;

            return paramsSendEmail;
        }

        /// <summary>
        /// Splits the text form of templatebin into pieces of at most TEMPLATE_CHUNK_SIZE
        /// characters and encodes each piece to UTF-8 on its own. E.g. with a size of 4, abcdefghij
        /// gives abcd, efgh and ij. An empty string gives an empty array. Because the split counts
        /// characters, a piece's byte length can exceed the chunk size for non-ASCII text.
        /// </summary>
        public byte[][] createChunks(object templatebin)
        {
            List<byte[]> chunks = new List<byte[]>();
            int i = 0;
            int templateLen = templatebin.ToString().Length;
            while (i < templateLen)
            {
                // The last piece takes only the characters that remain, so Substring never reads
                // past the end.
                string chunk = templatebin.ToString().Substring(i, (templateLen - i) > util.Constants.TEMPLATE_CHUNK_SIZE ? util.Constants.TEMPLATE_CHUNK_SIZE : (templateLen - i) );
                chunks.Add(Encoding.UTF8.GetBytes(chunk));
                i += util.Constants.TEMPLATE_CHUNK_SIZE;
            }
            return chunks.ToArray();
        }

        /// <summary>
        /// Builds one AND filter with one condition per field, pairing entitySearchField[i] with
        /// entitySearchFieldValue[i] and using the same operator for all; the value array must be
        /// at least as long as the field array. Returns null, not an empty collection, when nothing
        /// matches.
        /// </summary>
        public EntityCollection RetrieveEntityCollection(ref IOrganizationService service,
            string entityName, string[] entitySearchField, object[] entitySearchFieldValue, ColumnSet columnSet, ConditionOperator op)
        {
            EntityCollection returnCollection = null;

            QueryExpression QE = new QueryExpression();
            QE.EntityName = entityName;

            // Add conditions.
            FilterExpression filter = new FilterExpression();
            for (int i = 0; i < entitySearchField.Length; i++)
            {
                ConditionExpression condition = new ConditionExpression();
                condition.AttributeName = entitySearchField[i];
                condition.Operator = op;
                condition.Values.Add(entitySearchFieldValue[i]);
                filter.FilterOperator = LogicalOperator.And;
                filter.AddCondition(condition);
            }

            // Add columns to query.ColumnSet.
            QE.ColumnSet = columnSet;

            // Set the filter to the QueryExpression criteria.
            QE.Criteria = filter;

            EntityCollection retrieveEc;
            // Retrieve the entity collection from the database.
            try
            {
                retrieveEc = service.RetrieveMultiple(QE);
            }
            catch (Exception e)
            {
                // A failed query is rethrown with the entity name added to the message; the
                // original exception is not kept as the inner one.
                throw new Exception("Retrive EntityCollection Error -  " + entityName
                        + " " + e.Message);
            }

            if (retrieveEc.Entities.Count > 0)
            {
                returnCollection = retrieveEc;
            }

            return returnCollection;
        }
    }
}
