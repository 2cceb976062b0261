/*
 * Writes a default mkt_oblenorapiconfig record when none exists, then checks that the lead score
 * field, each custom entity and the PELRAVEL security role are in place. Each check runs a query
 * or lookup that fails when its piece is missing. Execute rethrows any exception from either stage
 * as an InvalidPluginExecutionException that carries only the original message, which cancels the
 * operation.
 */
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using System;

namespace pelravel.plugin.api
{
    public class ApiConfigSetUp : IPlugin
    {
        /// <summary>
        /// checkCustomEntitiesInstalled queries every logical name here once, so a custom entity
        /// added to the solution is covered by the check only after it is added to this list.
        /// </summary>
        private static string[] customEntities =
                    {
                        "mkt_oblenormsierrorlog", "mkt_interestingmoment",
                        "mkt_oblenorapiconfig", "mkt_oblenormainbestbets","mkt_email",
                        "mkt_oblenorleadfeed", "mkt_score", "mkt_webactivity","mkt_oblenoremailtemplate",
                        "mkt_oblenorcampaign","mkt_oblenorrequestcampaign" ,"mkt_oblenormainemail","mkt_oblenormainwebactivity"
                    };

        public void Execute(IServiceProvider serviceProvider)
        {
            IPluginExecutionContext context = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
            IOrganizationServiceFactory factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
            IOrganizationService service = factory.CreateOrganizationService(context.UserId);

            try
            {
                // create runs first, so the configuration entity is queried before any sanity
                // check, and if that entity is missing the error comes from this first query.
                create(context, service);
                solutionSanityCheck(service);
            }
            catch (Exception e)
            {
                throw new InvalidPluginExecutionException(e.Message);
            }
        }

        private void solutionSanityCheck(IOrganizationService service)
        {
            checkLeadScoreCreated(service);
            checkCustomEntitiesInstalled(service);
            checkSecurityRoleCreated(service);
        }

        private void checkSecurityRoleCreated(IOrganizationService service)
        {
            PELRAVELSecurityRoleAssigner roleAssigner = new PELRAVELSecurityRoleAssigner();
            Entity role = roleAssigner.getSecurityRole(service);
            if (role == null)
                throw new InvalidPluginExecutionException("Security role not created for PELRAVEL");
        }

        private void checkLeadScoreCreated(IOrganizationService service)
        {
            try
            {
                QueryExpression query = new QueryExpression()
                {
                    EntityName = "lead"
                };
                // The rows returned are ignored. The query only has to run, because a filter on an
                // attribute that lead lacks makes RetrieveMultiple throw, and that is reported as
                // "Lead score not set".
                ConditionExpression condition = new ConditionExpression()
                {
                    AttributeName = "mkt_leadscore",
                    Operator = ConditionOperator.NotNull
                };
                
                query.Criteria.AddCondition(condition);
                service.RetrieveMultiple(query);
            }
            catch (Exception)
            {
                throw new InvalidPluginExecutionException("Lead score not set");
            }
        }

        private void checkCustomEntitiesInstalled(IOrganizationService service)
        {
            foreach (string entityName in customEntities)
            {
                QueryExpression query = new QueryExpression();
                query.EntityName = entityName;
                // There is no try block here: a name that is not a known entity makes
                // RetrieveMultiple throw, and Execute passes that message on to the user.
                service.RetrieveMultiple(query);
            }
        }

        private void create(IPluginExecutionContext context, IOrganizationService service)
        {
            if (!checkIfConfigExists(service))
            {
                // The fields hold literal placeholder text, not working connection settings.
                Entity entity = new Entity();
                entity.LogicalName = "mkt_oblenorapiconfig";
                entity["mkt_apiurl"] = "Default url";
                entity["mkt_apiuserid"] = "Default userid";
                entity["mkt_apisecretkey"] = "Default secretkey";
                entity["mkt_oblenorhost"] = "Default oblenorhost";
                entity["mkt_name"] = "Default Configuration";
                try
                {
                    service.Create(entity);
                }
                catch (Exception e)
                {
                    throw new InvalidPluginExecutionException("Error while creating Default API Config" + e.Message);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as the query returns one or more rows of any kind; a null
        /// collection or a null list counts as no configuration.
        /// </summary>
        private Boolean checkIfConfigExists(IOrganizationService service)
        {
            QueryExpression myQuery = new QueryExpression();
            myQuery.EntityName = "mkt_oblenorapiconfig";

            EntityCollection entityCollection = service.RetrieveMultiple(myQuery);
            if (entityCollection != null && entityCollection.Entities != null && entityCollection.Entities.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
