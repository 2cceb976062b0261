/*
 * Stops the current operation whenever an mkt_oblenorapiconfig record already exists, so the
 * message this plugin runs on can never add a second configuration. Execute builds an organization
 * service for the calling user and hands it to the existence check. Throwing
 * InvalidPluginExecutionException cancels the operation and shows its message.
 */
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using System;

namespace pelravel.plugin.api
{
    public class ApiConfigCreator : IPlugin
    {
        public void Execute(IServiceProvider serviceProvider)
        {
            ITracingService tracingService = (ITracingService)serviceProvider.GetService(typeof(ITracingService));
            IPluginExecutionContext context = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
            IOrganizationServiceFactory factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
            IOrganizationService service = factory.CreateOrganizationService(context.UserId);

            checkIfConfigExists(service);
        }

        private void checkIfConfigExists(IOrganizationService service)
        {
            QueryExpression myQuery = new QueryExpression();
            myQuery.EntityName = "mkt_oblenorapiconfig";

            // The query has no filter and asks for no columns; only whether any row comes back
            // matters.
            EntityCollection entityCollection = service.RetrieveMultiple(myQuery);
            if (entityCollection != null && entityCollection.Entities != null && entityCollection.Entities.Count > 0)
            {
                throw new InvalidPluginExecutionException("The PELRAVEL API configuration already exists");
            }
        }
    }
}
