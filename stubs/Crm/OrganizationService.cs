// Stand-in for the CRM server's organization service (IOrganizationService), bound to the calling
// user, working on the in-memory tables of an Organization. Only what the plug-ins call is served.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;

namespace Crm
{
    public class OrganizationService : IOrganizationService
    {
        private readonly Organization org;
        private readonly Guid userId;

        public OrganizationService(Organization org, Guid userId)
        {
            this.org = org;
            this.userId = userId;
        }

        /// <summary>
        /// Create stores only the attributes it is given, plus the id: it does not check them
        /// against the table's columns, does not refuse an id already in use, and sets none of the
        /// fields the CRM server fills in, such as createdon, ownerid or statecode.
        /// </summary>
        public Guid Create(Entity entity)
        {
            var table = org.Table(entity.LogicalName);
            var row = new Entity(table.Name);
            foreach (var attribute in entity.Attributes)
                row[attribute.Key] = attribute.Value;
            row.Id = entity.Id != Guid.Empty ? entity.Id : row.Contains(table.IdName) ? (Guid)row[table.IdName] : Guid.NewGuid();
            row[table.IdName] = row.Id;
            table.Rows.Add(row);
            org.Created.Add(row);
            return row.Id;
        }

        public Entity Retrieve(string entityName, Guid id, ColumnSet columnSet)
        {
            var table = org.Table(entityName);
            var row = table.Rows.FirstOrDefault(r => r.Id == id);
            if (row == null)
                throw Organization.Fault(entityName + " With Id = " + id + " Does Not Exist");
            return Project(table, row, columnSet);
        }

        public EntityCollection RetrieveMultiple(QueryBase query)
        {
            if (query is FetchExpression)
                query = FetchXml.ToQueryExpression(((FetchExpression)query).Query);
            if (query is QueryByAttribute)
            {
                var byAttribute = (QueryByAttribute)query;
                var expression = new QueryExpression(byAttribute.EntityName) { ColumnSet = byAttribute.ColumnSet ?? new ColumnSet() };
                for (int i = 0; i < byAttribute.Attributes.Count; i++)
                    expression.Criteria.AddCondition(byAttribute.Attributes[i], ConditionOperator.Equal, byAttribute.Values[i]);
                query = expression;
            }
            var q = query as QueryExpression;
            if (q == null)
                throw new NotSupportedException(query.GetType().Name);

            var table = org.Table(q.EntityName);
            Validate(table, q.Criteria);
            var result = new EntityCollection { EntityName = table.Name };
            // Orders, TopCount, PageInfo and Distinct of the QueryExpression are not read, so rows
            // come in table order and all at once, where the CRM server sorts, limits and pages
            // them.
            foreach (var row in table.Rows.Where(r => Matches(r, q.Criteria)))
            {
                IEnumerable<Entity> rows = new[] { Project(table, row, q.ColumnSet) };
                foreach (var link in q.LinkEntities)
                    rows = rows.SelectMany(r => Join(r, row, link)).ToList();
                result.Entities.AddRange(rows);
            }
            return result;
        }

        public OrganizationResponse Execute(OrganizationRequest request)
        {
            if (request is FetchXmlToQueryExpressionRequest)
            {
                var response = new FetchXmlToQueryExpressionResponse();
                response.Results["Query"] = FetchXml.ToQueryExpression(((FetchXmlToQueryExpressionRequest)request).FetchXml);
                return response;
            }
            if (request is AssociateRequest)
            {
                var associate = (AssociateRequest)request;
                Associate(associate.Target.LogicalName, associate.Target.Id, associate.Relationship, associate.RelatedEntities);
                return new AssociateResponse();
            }
            // Any other request throws here, while the CRM server serves many more messages, such
            // as WhoAmIRequest or the create, update and retrieve requests.
            throw new NotSupportedException(request.RequestName);
        }

        /// <summary>
        /// systemuserroles_association adds (systemuserid, roleid) rows to systemuserroles; a pair that is
        /// already there refuses the whole call.
        /// </summary>
        public void Associate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            // Only systemuserroles_association is served; the CRM server associates records over
            // any relationship that allows it.
            if (relationship.SchemaName != "systemuserroles_association")
                throw new NotSupportedException(relationship.SchemaName);
            var table = org.Table("systemuserroles");
            var pairs = relatedEntities.Select(related => entityName == "systemuser"
                ? new[] { entityId, related.Id } : new[] { related.Id, entityId }).ToList();
            foreach (var pair in pairs)
            {
                if (table.Rows.Any(r => Plain(r.GetAttributeValue<object>("systemuserid")) == Plain(pair[0])
                                     && Plain(r.GetAttributeValue<object>("roleid")) == Plain(pair[1])))
                    throw Organization.Fault("Cannot insert duplicate key.");
            }
            foreach (var pair in pairs)
            {
                var row = new Entity(table.Name, Guid.NewGuid());
                row[table.IdName] = row.Id;
                row["systemuserid"] = pair[0];
                row["roleid"] = pair[1];
                table.Rows.Add(row);
                org.Associated.Add(relationship.SchemaName + ": systemuser " + pair[0] + " - role " + pair[1]);
            }
        }

        /// <summary>
        /// Update, Delete and Disassociate only throw NotSupportedException here; the CRM server
        /// carries them out.
        /// </summary>
        public void Update(Entity entity) { throw new NotSupportedException("Update"); }

        public void Delete(string entityName, Guid id) { throw new NotSupportedException("Delete"); }

        public void Disassociate(string entityName, Guid entityId, Relationship relationship, EntityReferenceCollection relatedEntities)
        {
            throw new NotSupportedException("Disassociate");
        }

        private IEnumerable<Entity> Join(Entity result, Entity from, LinkEntity link)
        {
            var table = org.Table(link.LinkToEntityName);
            Validate(table, link.LinkCriteria);
            var key = Plain(from.GetAttributeValue<object>(link.LinkFromAttributeName));
            var matches = table.Rows.Where(r => key != null
                && string.Equals(key, Plain(r.GetAttributeValue<object>(link.LinkToAttributeName)), StringComparison.OrdinalIgnoreCase)
                && Matches(r, link.LinkCriteria)).ToList();
            if (matches.Count == 0)
            {
                if (link.JoinOperator != JoinOperator.Inner)
                    yield return result;
                yield break;
            }
            foreach (var match in matches)
            {
                var row = new Entity(result.LogicalName, result.Id);
                row.Attributes.AddRange(result.Attributes);
                var alias = link.EntityAlias ?? link.LinkToEntityName;
                foreach (var column in match.Attributes.Where(a => link.Columns.AllColumns || link.Columns.Columns.Contains(a.Key)))
                    row[alias + "." + column.Key] = new AliasedValue(table.Name, column.Key, column.Value);
                IEnumerable<Entity> rows = new[] { row };
                foreach (var child in link.LinkEntities)
                    rows = rows.SelectMany(r => Join(r, match, child)).ToList();
                foreach (var r in rows)
                    yield return r;
            }
        }

        private static Entity Project(Table table, Entity row, ColumnSet columns)
        {
            var entity = new Entity(table.Name, row.Id);
            foreach (var attribute in row.Attributes)
            {
                if (attribute.Key == table.IdName || (columns != null && (columns.AllColumns || columns.Columns.Contains(attribute.Key))))
                    entity[attribute.Key] = attribute.Value;
            }
            return entity;
        }

        /// <summary>A condition on an attribute that the entity does not have throws, as CRM does.</summary>
        private static void Validate(Table table, FilterExpression filter)
        {
            if (filter == null) return;
            foreach (var condition in filter.Conditions)
            {
                if (!table.Columns.Contains(condition.AttributeName))
                    throw Organization.Fault("'" + table.Name + "' entity doesn't contain attribute with Name = '" + condition.AttributeName + "'.");
            }
            foreach (var child in filter.Filters)
                Validate(table, child);
        }

        private bool Matches(Entity row, FilterExpression filter)
        {
            if (filter == null) return true;
            var results = filter.Conditions.Select(c => Matches(row, c)).Concat(filter.Filters.Select(f => Matches(row, f)));
            return filter.FilterOperator == LogicalOperator.Or ? !results.Any() || results.Any(r => r) : results.All(r => r);
        }

        private bool Matches(Entity row, ConditionExpression condition)
        {
            var value = Plain(row.GetAttributeValue<object>(condition.AttributeName));
            switch (condition.Operator)
            {
                case ConditionOperator.Null: return value == null;
                case ConditionOperator.NotNull: return value != null;
                case ConditionOperator.Equal: return value != null && string.Equals(value, Plain(condition.Values[0]), StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.NotEqual: return value != null && !string.Equals(value, Plain(condition.Values[0]), StringComparison.OrdinalIgnoreCase);
                case ConditionOperator.EqualUserId: return value != null && string.Equals(value, Plain(userId), StringComparison.OrdinalIgnoreCase);
            }
            // Conditions take only these five operators; others the CRM server accepts, such as
            // Like, In or GreaterThan, throw here.
            throw new NotSupportedException(condition.Operator.ToString());
        }

        /// <summary>The plain form values are compared by: a Guid, a reference's id, an option's number, text.</summary>
        public static string Plain(object value)
        {
            if (value is EntityReference) return ((EntityReference)value).Id.ToString("D");
            if (value is OptionSetValue) return ((OptionSetValue)value).Value.ToString(CultureInfo.InvariantCulture);
            if (value is AliasedValue) return Plain(((AliasedValue)value).Value);
            if (value is Guid) return ((Guid)value).ToString("D");
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
