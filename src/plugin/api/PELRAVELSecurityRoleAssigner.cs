/*
 * Links the "Oblenor Sales Insight" role to system users through the systemuserroles_association
 * relationship, either in bulk or for one user. Both paths first look the role up by name with
 * getSecurityRole and return quietly if it is absent, then use HasUserRole to leave out users who
 * already hold it. The bulk path gathers users from getUsers into one AssociateRequest; the single
 * path calls Associate from the user's side. Each HasUserRole call runs two queries, one for the
 * role and one across the intersection table.
 */
using System;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using Microsoft.Xrm.Sdk.Metadata.Query;
using Microsoft.Xrm.Sdk.Client;

namespace pelravel.plugin.api
{
    /// <summary>
    /// Grants the "Oblenor Sales Insight" security role to users; a failed grant to all users is
    /// thrown as a plug-in error, a failed grant to one user is only traced.
    /// </summary>
    public class PELRAVELSecurityRoleAssigner
    {
        /// <summary>
        /// Builds one request with the role as Target and each eligible user as a related entity,
        /// so the platform links them in a single Execute.
        /// </summary>
        public void AssignRoleToAllUsers(IOrganizationService service){
            try
            {
                Entity valmerixSecRole = getSecurityRole(service);
                if (valmerixSecRole == null) return;
                Guid secRoleId = valmerixSecRole.Id;

                EntityCollection userList = getUsers(service);

                if (userList == null) return;

                // One AssociateRequest links the role to all users at once; users who already
                // hold the role are left out, since one of them would fail the whole request.
                AssociateRequest request = new AssociateRequest();
                request.RelatedEntities = new EntityReferenceCollection();

                foreach (var user in userList.Entities){
                    // Each skipped or kept user costs two queries in HasUserRole, so large user
                    // lists mean many round trips before the single Execute.
                    if (HasUserRole(service, user.Id)) continue;
                    request.RelatedEntities.Add(new EntityReference(
                        "systemuser",
                        user.Id
                    ));
                }
                // When every user already holds the role nothing is sent.
                if (request.RelatedEntities.Count == 0) return;

                request.Relationship = new Relationship("systemuserroles_association");
                request.Target = new EntityReference("role", secRoleId);

                service.Execute(request);

            }
            catch (Exception e)
            {
                // Only the message is carried into the InvalidPluginExecutionException; the
                // original exception type and stack trace are not kept.
                throw new InvalidPluginExecutionException(e.Message);
            }
        }

        //Accepts a user id rather than entity.
        public void AssignRoleToUser(IOrganizationService service, Guid userId, Microsoft.Xrm.Sdk.ITracingService tracer)
        {
            try
            {
                // The association is made from the user's side, with systemuser as the entity and
                // the role as the related reference; the same relationship links the pair
                // whichever side is named.
                Entity valmerixSecRole = getSecurityRole(service);
                if (valmerixSecRole == null) return;
                Guid secRoleId = valmerixSecRole.Id;

                //only associate the user if the user does not already have the role!
                if (HasUserRole(service, userId)) return;

                EntityReferenceCollection relatedUsers = new EntityReferenceCollection();

                relatedUsers.Add(new EntityReference("role", secRoleId));

                service.Associate("systemuser", userId, new Relationship("systemuserroles_association"), relatedUsers);
            }
            catch (Exception)
            {
                // Any failure is traced with a fixed message, without the exception text, and the
                // caller continues as if the call had returned.
                tracer.Trace("threw ex in pelravel");
            }
        }

        //Oblenor Sales Insight
        public Entity getSecurityRole(IOrganizationService service)
        {
            // No ColumnSet is set, so only record ids come back and the caller uses just the Id;
            // if several roles share the name, the first one returned is used.
            QueryExpression query = new QueryExpression();
            query.EntityName = "role";
            query.Criteria.AddCondition(
                new ConditionExpression()
                {
                    AttributeName = "name",
                    Operator = ConditionOperator.Equal,
                    Values = { "Oblenor Sales Insight" }
                }
            );

            var result = service.RetrieveMultiple(query);

            if (result != null && result.Entities != null && result.Entities.Count > 0){
                return result[0];
            }

            return null;
        }

        /// <summary>
        /// Returns true only when the named role exists and a systemuserroles row links that role
        /// to userID; a missing role gives false.
        /// </summary>
        Boolean HasUserRole(IOrganizationService service, Guid userID){

            var query = new QueryExpression
            {
                EntityName = "role",
                ColumnSet = new ColumnSet("roleid"),
                Criteria = new FilterExpression
                {
                    Conditions = { new ConditionExpression 
                                        {
                                            AttributeName = "name",
                                            Operator = ConditionOperator.Equal,
                                            Values = { "Oblenor Sales Insight" }
                                        }
                            }
                }
            };

            var EntityCol = service.RetrieveMultiple(query);

            // check if role PELRAVEL exists
            if (EntityCol.Entities.Count > 0)
            {
                var PELRAVELRole = EntityCol.Entities[0];

                // The inner link joins the intersection table to systemuser and narrows it to the
                // one user.
                var LinkToRoleOfInterest = new LinkEntity
                {
                    LinkFromEntityName = "systemuserroles",  // N:N intersection table
                    LinkFromAttributeName = "systemuserid",
                    LinkToEntityName = "systemuser",         // 1:N table
                    LinkToAttributeName = "systemuserid"
                };
                LinkToRoleOfInterest.LinkCriteria.Conditions.Add(new ConditionExpression("systemuserid", ConditionOperator.Equal, userID));

                // The outer query starts from the role, filtered to its id, joins it to
                // systemuserroles on roleid and then to the user; any returned row means the user
                // holds the role.
                query = new QueryExpression
                {
                    EntityName = "role",
                    ColumnSet = new ColumnSet("roleid"),
                    LinkEntities =
                    {
                        new LinkEntity
                        {
                            LinkFromEntityName = "role",             // 1:N table
                            LinkFromAttributeName = "roleid",
                            LinkToEntityName = "systemuserroles",    // N:N intersection table
                            LinkToAttributeName = "roleid",
                            LinkEntities = { LinkToRoleOfInterest }
                        }
                    },
                    Criteria = { Conditions =
                                       {
                                           new ConditionExpression("roleid", ConditionOperator.Equal, PELRAVELRole.Id)
                                       }
                    }
                };

                var col = service.RetrieveMultiple(query);

                return col.Entities.Count > 0;

            }
            return false;
        }

        /// <summary>
        /// Returns ids only, as no ColumnSet is set; the three conditions are combined with the
        /// filter's default And.
        /// </summary>
        private EntityCollection getUsers(IOrganizationService service)
        {
            /*
            get users that are not disabled, not support users and have a domain name
            */
            QueryExpression query = new QueryExpression();
            query.EntityName = "systemuser";
            query.Criteria.AddCondition(
                new ConditionExpression()
                {
                    AttributeName = "isdisabled",
                    Operator = ConditionOperator.Equal,
                    Values = { false }
                }
            );

            query.Criteria.AddCondition(
                new ConditionExpression()
                {
                    AttributeName = "accessmode",
                    Operator = ConditionOperator.NotEqual,
                    //Internally 3 represents Support User
                    //See: https://msdn.microsoft.com/library/gg720208.aspx
                    Values = { "3" }
                }
            );

            query.Criteria.AddCondition(
                new ConditionExpression()
                {
                    AttributeName = "domainname",
                    Operator = ConditionOperator.NotNull
                }
            );

            return service.RetrieveMultiple(query);
        }
    }
}
