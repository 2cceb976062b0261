// Stand-in for the CRM server's FetchXML reader: turns a FetchXML query into the QueryExpression
// it means (entity, attributes, filters, conditions, link-entities); order and count are left out.
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xrm.Sdk.Query;

namespace Crm
{
    public static class FetchXml
    {
        public static QueryExpression ToQueryExpression(string fetchXml)
        {
            var entity = XElement.Parse(fetchXml).Element("entity");
            // Attribute aliases, aggregates, grouping and distinct are not read here either,
            // unlike the CRM server's reader.
            var query = new QueryExpression((string)entity.Attribute("name")) { ColumnSet = Columns(entity) };
            foreach (var filter in entity.Elements("filter"))
            {
                if (query.Criteria.Conditions.Count == 0 && query.Criteria.Filters.Count == 0)
                    query.Criteria = Filter(filter);
                else
                    query.Criteria.AddFilter(Filter(filter));
            }
            foreach (var link in entity.Elements("link-entity"))
                query.LinkEntities.Add(Link(query.EntityName, link));
            return query;
        }

        private static ColumnSet Columns(XElement element)
        {
            if (element.Element("all-attributes") != null)
                return new ColumnSet(true);
            return new ColumnSet(element.Elements("attribute").Select(a => (string)a.Attribute("name")).ToArray());
        }

        private static FilterExpression Filter(XElement element)
        {
            var filter = new FilterExpression((string)element.Attribute("type") == "or" ? LogicalOperator.Or : LogicalOperator.And);
            foreach (var condition in element.Elements("condition"))
            {
                var op = Operator((string)condition.Attribute("operator"));
                var value = (string)condition.Attribute("value");
                if (value == null)
                    filter.AddCondition((string)condition.Attribute("attribute"), op);
                else
                    filter.AddCondition((string)condition.Attribute("attribute"), op, value);
            }
            foreach (var child in element.Elements("filter"))
                filter.AddFilter(Filter(child));
            return filter;
        }

        private static ConditionOperator Operator(string name)
        {
            switch (name)
            {
                case "eq": return ConditionOperator.Equal;
                case "ne": return ConditionOperator.NotEqual;
                case "null": return ConditionOperator.Null;
                case "not-null": return ConditionOperator.NotNull;
                case "eq-userid": return ConditionOperator.EqualUserId;
            }
            // Only eq, ne, null, not-null and eq-userid are read; any other operator, such as
            // like, in or gt, throws NotSupportedException, while the CRM server's FetchXML takes
            // them.
            throw new NotSupportedException("FetchXML operator " + name);
        }

        /// <summary>In FetchXML "from" is the linked entity's attribute and "to" the parent's.</summary>
        private static LinkEntity Link(string parent, XElement element)
        {
            var link = new LinkEntity(parent, (string)element.Attribute("name"), (string)element.Attribute("to"),
                (string)element.Attribute("from"), (string)element.Attribute("link-type") == "outer" ? JoinOperator.LeftOuter : JoinOperator.Inner);
            link.EntityAlias = (string)element.Attribute("alias");
            link.Columns = Columns(element);
            foreach (var filter in element.Elements("filter"))
                link.LinkCriteria.AddFilter(Filter(filter));
            foreach (var child in element.Elements("link-entity"))
                link.LinkEntities.Add(Link(link.LinkToEntityName, child));
            return link;
        }
    }
}
