/*
 * Tests the shared plug-in base class through Probe, which exposes its protected query helpers and
 * records whether its body ran. Each helper call gets a new context that holds only a query. The
 * last test runs Probe through Host against an organization with no configuration row.
 */
using System;
using Crm;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.api;
using Xunit;

namespace Pelravel.Tests
{
    public class BaseApiTests
    {
        class Probe : BaseApi, IPlugin
        {
            /// <summary>
            /// Only run sets this, so a test can tell whether Execute reached the derived plug-in's
            /// own work.
            /// </summary>
            public bool ran;
            public override void run(pelravel.MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service) { ran = true; }
            public object Value(IPluginExecutionContext context, string field, IOrganizationService service) { return getValueFromFilter(context, field, service); }
            public int Page(IPluginExecutionContext context, IOrganizationService service) { return getPageStart(context, "mkt_pagestart", service); }
        }

        /// <summary>
        /// The helpers read the query from InputParameters["Query"], so nothing else is put in the
        /// context; it can be a QueryExpression or a FetchExpression.
        /// </summary>
        static RemoteExecutionContext With(QueryBase query)
        {
            var context = new RemoteExecutionContext();
            context.InputParameters["Query"] = query;
            return context;
        }

        /// <summary>
        /// Each field's condition sits at a different depth, so the lookup must descend through
        /// nested filters. A field with no condition gives null, and the fetch XML condition comes
        /// back as the string "2".
        /// </summary>
        [Fact]
        public void FilterValuesAreFoundAtTheTopNestedAndInFetchXml()
        {
            var service = new OrganizationService(Host.Org(), Host.Alice);
            var query = new QueryExpression("mkt_email");
            query.Criteria.AddCondition("mkt_entityid", ConditionOperator.Equal, "top");
            var child = new FilterExpression();
            child.AddCondition("mkt_pagestart", ConditionOperator.Equal, "child");
            var grandchild = new FilterExpression();
            grandchild.AddCondition("mkt_offsetid", ConditionOperator.Equal, "grandchild");
            child.AddFilter(grandchild);
            query.Criteria.AddFilter(child);
            var fetch = new FetchExpression("<fetch><entity name='mkt_email'><filter type='and'>"
                + "<condition attribute='mkt_entitytype' operator='eq' value='2' /></filter></entity></fetch>");

            Assert.Equal("top", new Probe().Value(With(query), "mkt_entityid", service));
            Assert.Equal("child", new Probe().Value(With(query), "mkt_pagestart", service));
            Assert.Equal("grandchild", new Probe().Value(With(query), "mkt_offsetid", service));
            Assert.Null(new Probe().Value(With(query), "mkt_date", service));
            Assert.Equal("2", new Probe().Value(With(fetch), "mkt_entitytype", service));
        }

        /// <summary>
        /// No service is passed, so these paths use only the context. A missing condition and the
        /// non-numeric "two" both give 1; once that condition's value is changed in place to "3",
        /// the result is 3.
        /// </summary>
        [Fact]
        public void PageStartFallsBackToOne()
        {
            var query = new QueryExpression("mkt_email");
            Assert.Equal(1, new Probe().Page(With(query), null));
            query.Criteria.AddCondition("mkt_pagestart", ConditionOperator.Equal, "two");
            Assert.Equal(1, new Probe().Page(With(query), null));
            query.Criteria.Conditions[0].Values[0] = "3";
            Assert.Equal(3, new Probe().Page(With(query), null));
        }

        /// <summary>
        /// With the configuration table emptied, Execute must throw before run is reached, and the
        /// same message must be logged.
        /// </summary>
        [Fact]
        public void MissingConfigIsLoggedAndShownToTheUser()
        {
            var org = Host.Org();
            org.Tables["mkt_oblenorapiconfig"].Rows.Clear();
            var probe = new Probe();

            var e = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(probe, org, "RetrieveMultiple", "mkt_email"));

            Assert.Equal("The PELRAVEL API configuration is not setup", e.Message);
            Assert.False(probe.ran);
            Assert.Contains("The PELRAVEL API configuration is not setup", Host.Logged(org));
        }
    }
}
