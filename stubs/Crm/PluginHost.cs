// Stand-in for the CRM server's plug-in host services: the IServiceProvider that hands a plug-in its
// execution context, an IOrganizationServiceFactory over an Organization and a console ITracingService.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;

namespace Crm
{
    public class PluginServiceProvider : IServiceProvider, IOrganizationServiceFactory, ITracingService
    {
        private readonly Organization org;
        private readonly IPluginExecutionContext context;

        public PluginServiceProvider(Organization org, IPluginExecutionContext context)
        {
            this.org = org;
            this.context = context;
        }

        /// <summary>
        /// The context CRM gives a plug-in, run as the first systemuser: for RetrieveMultiple the pairs are
        /// Equal conditions of the Query, and BusinessEntityCollection holds the platform's rows for it;
        /// for any other message they are the attributes of the Target.
        /// </summary>
        public static RemoteExecutionContext Context(Organization org, string message, string entity, IEnumerable<KeyValuePair<string, object>> pairs)
        {
            var user = org.Table("systemuser").Rows.First().Id;
            var context = new RemoteExecutionContext
            {
                MessageName = message,
                PrimaryEntityName = entity,
                UserId = user,
                InitiatingUserId = user,
                Depth = 1
            };
            if (message == "RetrieveMultiple")
            {
                var query = new QueryExpression(entity) { ColumnSet = new ColumnSet(true) };
                foreach (var pair in pairs)
                    query.Criteria.AddCondition(pair.Key, ConditionOperator.Equal, pair.Value);
                context.InputParameters["Query"] = query;
                context.OutputParameters["BusinessEntityCollection"] = new OrganizationService(org, user).RetrieveMultiple(query);
            }
            else
            {
                var target = new Entity(entity);
                foreach (var pair in pairs)
                    target[pair.Key] = pair.Value;
                context.InputParameters["Target"] = target;
            }
            return context;
        }

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(IPluginExecutionContext) || serviceType == typeof(IExecutionContext))
                return context;
            if (serviceType == typeof(IOrganizationServiceFactory) || serviceType == typeof(ITracingService))
                return this;
            return null;
        }

        public IOrganizationService CreateOrganizationService(Guid? userId)
        {
            return new OrganizationService(org, userId ?? context.UserId);
        }

        public void Trace(string format, params object[] args)
        {
            Console.WriteLine("trace: " + (args == null || args.Length == 0 ? format : string.Format(format, args)));
        }
    }
}
