/*
 * Registers an activity alert for the initiating user. run passes the user's id to
 * getParamsCreateActivityAlert, which reads the single mkt_subscribe record named only and turns
 * its chosen field into a match rule; run then sends the request through createActivityAlert.
 * findSubscribeEntity must find exactly one such record, otherwise an InvalidPELRAVELSetup
 * exception stops the call. The alert is always for interesting moments, and the address to notify
 * comes from the same record.
 */
namespace pelravel.plugin.api
{
    using System;
    using Microsoft.Xrm.Sdk;
    using Microsoft.Xrm.Sdk.Query;
    using System.Linq;

    public class Subscribe : BaseApi, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            string id = getEntityId(context);
            ParamsCreateActivityAlert paramsRequest = getParamsCreateActivityAlert(id, service);
            valmerixService.createActivityAlert(paramsRequest);
        }

        private string getEntityId(IPluginExecutionContext context)
        {
            // Hyphenated D form of the initiating user's id.
            return context.InitiatingUserId.ToString("D");
        }

        //https://developers.oblenor.com/soap-api/access/activityAlert/
        private ParamsCreateActivityAlert getParamsCreateActivityAlert(string leadKeyIdValue, IOrganizationService service)
        {
            ParamsCreateActivityAlert result = new ParamsCreateActivityAlert();
            Entity subscriber = findSubscribeEntity(service);
            if (subscriber == null)
            {
                // Both zero and several matching records end up here.
                throw new pelravel.plugin.exception.InvalidPELRAVELSetup("There must be exactly one alert setting (mkt_subscribe) named \"only\"");
            }
            //Read from MKT_SUBSCRIBE entity
            string alertChoice = subscriber.GetAttributeValue<string>("mkt_alertchoice").ToString(); //contains the name of the property that is set (lead, account etc)

            LeadKey rec = new LeadKey();
            // The alert is keyed on the user as lead owner.
            rec.keyType = LeadKeyRef.SFDCLEADOWNERID;
            rec.keyValue = leadKeyIdValue;
            result.leadKey = rec;

            //Choice "Interest moment" is ActivityType.InterestingMoment 
            result.activityType = ActivityType.InterestingMoment;
            // Priority stays 0 and matchConstraint stays unset when alertChoice matches none of
            // the four choices below.
            result.priority = 0;

            // Each choice maps to one attribute and one priority: lead 100, account 200,
            // activityType 300, description 400. The comparison is exact and case-sensitive.
            if (alertChoice.Equals("lead"))
            {
                string valueForLead = subscriber.GetAttributeValue<string>("mkt_lead").ToString();

                // For example, a lead value of X gives {"leadAttr":"name","value":"X","op":"is"},
                // and the value is inserted as a JSON string.
                result.matchConstraint = "{\"leadAttr\":\"name\",\"value\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(valueForLead)
                + "\",\"op\":\"is\"}";
                result.priority = 100;
            }
            else if (alertChoice.Equals("account"))
            {
                string valueForAccount = subscriber.GetAttributeValue<string>("mkt_account").ToString();
                // Same pattern as the lead rule, matched on companyAttr name.
                result.matchConstraint = "{\"companyAttr\":\"name\",\"value\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(valueForAccount)
                + "\",\"op\":\"is\"}";
                result.priority = 200;
            }
            else if (alertChoice.Equals("activityType"))
            {
                string valueForActType = subscriber.GetAttributeValue<string>("mkt_activitytype").ToString();
                // Activity rules use activityAttr, with Type here and Description in the next
                // branch.
                result.matchConstraint = "{\"activityAttr\":\"Type\",\"value\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(valueForActType)
                + "\",\"op\":\"is\"}";
                result.priority = 300;
            }
            else if (alertChoice.Equals("description"))
            {
                string valueForDescription = subscriber.GetAttributeValue<string>("mkt_description").ToString();
                result.matchConstraint = "{\"activityAttr\":\"Description\",\"value\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(valueForDescription)
                + "\",\"op\":\"is\"}";
                result.priority = 400;
            }

            // targetAddress comes from mkt_email whatever the choice.
            result.targetAddress = subscriber.GetAttributeValue<string>("mkt_email").ToString();


            return result;
        }


        /// <summary>
        /// Filters mkt_subscribe on mkt_name equal to only and asks for just the columns read
        /// above.
        /// </summary>
        private Entity findSubscribeEntity(IOrganizationService service)
        {
            //Create ColumnSet with attribute you want to retrieve
            //you can also use new ColumnSet(true) to get all of them
            ColumnSet attributes =
                new ColumnSet(new string[] {
                    "mkt_name", "mkt_lead", "mkt_email", "mkt_description",
                    "mkt_alertchoice", "mkt_activitytype", "mkt_account"
                });

            //Create ConditionExpression
            ConditionExpression condition =
                new ConditionExpression("mkt_name", ConditionOperator.Equal, "only");

            //Create FilterExpression and add condition
            FilterExpression filter = new FilterExpression(LogicalOperator.And);
            filter.AddCondition(condition);

            //Create QueryExpression based on ColumnSet and 
            //ConditionExpression
            QueryExpression query =
                new QueryExpression();
            query.EntityName = "mkt_subscribe";
            query.ColumnSet = attributes;
            query.Criteria = filter;

            //Retrieve all records
            EntityCollection records =
                service.RetrieveMultiple(query);

            // Exactly one match is required, so the alert setting cannot be ambiguous.
            if(records.Entities.Count == 1)
            {
                return records.Entities[0];
            }
            else
            {
                return null;
            }

        }

    }
}
