/*
 * Base for plugin steps that call the remote marketing API: Execute gets the plugin context and an
 * organization service for the calling user, builds a configured API client, and passes all three
 * to the subclass's run. Any exception from client setup or from run is written to the error log
 * through ErrorHandler. It is then rethrown as an InvalidPluginExecutionException, with a few
 * known remote error texts replaced by friendlier messages. The protected helpers read attributes
 * with defaults and pull a condition value, such as a requested page number, out of the query that
 * triggered the plugin.
 */
using System;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using exception = pelravel.plugin.exception;
using pelravel.plugin.service;
using pelravel.plugin.util;

namespace pelravel.plugin.api
{
    public abstract class BaseApi
    {
        /// <summary>
        /// Setup errors are logged and shown with their own message; known service errors are
        /// turned into user-facing messages, and any other error is shown with its message.
        /// </summary>
        public void Execute(IServiceProvider serviceProvider)
        {
            var context = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
            var factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
            // The service is created before the try block, so a failure here is neither logged nor
            // translated.
            var service = factory.CreateOrganizationService(context.UserId);
            try
            {             
                // The client is built inside the try, so a missing or invalid API configuration
                // (ConfigException) reaches the general catch and is shown with its own message.
                run(ValmerixApiServiceWrapper.getService(serviceProvider), context, service);
            }
            catch (exception.InvalidPELRAVELSetup e)
            {
                ErrorHandler.logError(e, service, context.UserId);
                throw new InvalidPluginExecutionException(e.Message);                
            }
            catch (Exception e)
            {
                // Wrapping the error in a new Exception drops the stack trace, so ErrorHandler
                // stores the message as the description as well.
                ErrorHandler.logError(new Exception(e.Message), service, context.UserId);
                // The substring checks run in order and the first match wins; for a message
                // containing "20103 - Lead not found", the user sees the not-yet-synced text
                // instead.
                if (e.Message.Contains(Constants.ERROR_FROM_MKT_PERSON_NOT_IN_OBLENOR))
                {
                    throw new InvalidPluginExecutionException(Constants.TO_CUSTOMER_PERSON_NOT_IN_OBLENOR);
                }
                else if (e.Message.Contains(Constants.ERROR_FROM_MKT_SALES_OWNER_LEADS_LIMIT))
                {
                    throw new InvalidPluginExecutionException(Constants.LIMIT_OF_LEADS_OF_SALES_OWNER);
                }
                else if (e.Message.Contains(Constants.ERROR_SALES_LEAD_NOT_IN_OBLENOR))
                {
                    // Here the matched code text itself becomes the message shown to the user.
                    throw new InvalidPluginExecutionException(Constants.ERROR_SALES_LEAD_NOT_IN_OBLENOR);
                }
                throw new InvalidPluginExecutionException(e.Message);
            }
        }

        public abstract void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service);

        /// <summary>
        /// An attribute that is missing or null gives an empty string, not null.
        /// </summary>
        protected string getValueFromEntity(Entity entity, string field)
        {
            return entity.Contains(field) ? entity.GetAttributeValue<string>(field) ?? "" : "";
        }

        protected int getIntValueFromEntity(Entity entity, string field)
        {
            // A missing attribute gives 0, which cannot be told apart from a stored zero.
            return entity.Contains(field) ? entity.GetAttributeValue<int>(field) : 0;
        }

        protected String getLeadStatusAsString(int stateCode)
        {
            String status = null;
            switch (stateCode)
            {
                // State codes outside 0 to 2 leave status null, so callers get null rather than an
                // exception.
                case 0: status = "Open"; break;
                case 1: status = "Qualified"; break;
                case 2: status = "Disqualified"; break;
            }
            return status;
        }

        protected int getPageStart(IPluginExecutionContext context, String pageStartFieldName, IOrganizationService service)
        {
            object pageStart = getValueFromFilter(context, pageStartFieldName, service);
            if (pageStart != null)
            {
                try
                {
                    // A filter value of "3" gives 3; a value that cannot be converted, such as
                    // "abc", falls back to page 1, as does a missing condition.
                    return Convert.ToInt32(pageStart);
                }
                catch (Exception)
                {
                    return 1;
                }
            }
            return 1;
        }

        protected object getValueFromFilter(IPluginExecutionContext context, string fieldName, IOrganizationService service)
        {
            if (context != null && context.InputParameters != null 
                && context.InputParameters.Contains("Query"))
            {
                QueryExpression query = null;
                // FetchXML queries are converted to a QueryExpression through
                // FetchXmlToQueryExpressionRequest, so both kinds of query are searched the same
                // way.
                if (context.InputParameters["Query"] is FetchExpression){
                    var fetch = context.InputParameters["Query"] as FetchExpression;
                    FetchXmlToQueryExpressionRequest fetchRequest = new FetchXmlToQueryExpressionRequest
                    {
                        FetchXml = fetch.Query
                    };
                    FetchXmlToQueryExpressionResponse fetchResponse =
                        service.Execute(fetchRequest) as FetchXmlToQueryExpressionResponse;
                    query = fetchResponse.Query;
                }
                else
                {
                    query = (QueryExpression)context.InputParameters["Query"];
                }

                if (query != null)
                {
                    // Top-level conditions are checked first; the first condition whose attribute
                    // name equals fieldName supplies its first value.
                    if (query.Criteria != null && query.Criteria.Conditions != null)
                    {
                        foreach (ConditionExpression exp in query.Criteria.Conditions)
                        {
                            if (fieldName.Equals(exp.AttributeName))
                            {
                                return exp.Values[0];
                            }
                        }
                    }

                    if (query.Criteria != null && query.Criteria.Filters != null)
                    {
                        foreach (FilterExpression filter in query.Criteria.Filters)
                        {
                            // Within each filter, conditions one level deeper are searched before
                            // the filter's own conditions; deeper nesting is not searched.
                            foreach (FilterExpression childFilter in filter.Filters)
                            {
                                foreach (ConditionExpression exp in childFilter.Conditions)
                                {
                                    if (fieldName.Equals(exp.AttributeName))
                                    {
                                        return exp.Values[0];
                                    }
                                }
                            }
                            foreach (ConditionExpression exp in filter.Conditions)
                            {
                                if (fieldName.Equals(exp.AttributeName))
                                {
                                    return exp.Values[0];
                                }
                            }
                        }
                    }
                }
            }
            // Null means there was no context, no Query parameter or no matching condition.
            return null;
        }
    }
}
