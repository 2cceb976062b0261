/*
 * Runs configuration, best-bets and role plug-ins against fresh copies of the example
 * organization. The tests then check the thrown messages and the records the organization reports
 * as created or associated. The role tests call the assigner directly and read the user ids back
 * from the association strings.
 */
using System;
using System.Linq;
using Crm;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using pelravel.plugin.api;
using Xunit;

namespace Pelravel.Tests
{
    public class CrmPluginTests
    {
        /// <summary>
        /// The example organization already holds a configuration row, so the first Create is
        /// refused. Once the table is cleared, the same Create must pass without throwing.
        /// </summary>
        [Fact]
        public void ApiConfigCreatorRefusesASecondConfigOnly()
        {
            var org = Host.Org();
            var e = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new ApiConfigCreator(), org, "Create", "mkt_oblenorapiconfig"));
            Assert.Equal("The PELRAVEL API configuration already exists", e.Message);

            org.Tables["mkt_oblenorapiconfig"].Rows.Clear();
            Host.Run(new ApiConfigCreator(), org, "Create", "mkt_oblenorapiconfig");
        }

        /// <summary>
        /// The first run creates exactly one record, named "Default Configuration". A second run,
        /// with that record now present, must create nothing more.
        /// </summary>
        [Fact]
        public void ApiConfigSetUpCreatesTheDefaultConfigWhenNoneExists()
        {
            var org = Host.Org();
            org.Tables["mkt_oblenorapiconfig"].Rows.Clear();

            Host.Run(new ApiConfigSetUp(), org, "Create", "mkt_oblenorapiconfig");

            var created = Assert.Single(org.Created);
            Assert.Equal("mkt_oblenorapiconfig", created.LogicalName);
            Assert.Equal("Default Configuration", created["mkt_name"]);
            Host.Run(new ApiConfigSetUp(), org, "Create", "mkt_oblenorapiconfig");
            Assert.Single(org.Created);
        }

        /// <summary>
        /// Each case removes one prerequisite: the lead score column, the web activity table or the
        /// named security role. The thrown message must name the check that failed.
        /// </summary>
        [Theory]
        [InlineData("leadscore", "Lead score not set")]
        [InlineData("entity", "mkt_oblenormainwebactivity")]
        [InlineData("role", "Security role not created for PELRAVEL")]
        public void ApiConfigSetUpNamesTheFailedCheck(string missing, string message)
        {
            var org = Host.Org();
            if (missing == "leadscore") org.Tables["lead"].Columns.Remove("mkt_leadscore");
            if (missing == "entity") org.Tables.Remove("mkt_oblenormainwebactivity");
            if (missing == "role") org.Tables["role"].Rows.RemoveAll(r => (string)r["name"] == "Oblenor Sales Insight");

            var e = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new ApiConfigSetUp(), org, "Create", "mkt_oblenorapiconfig"));
            Assert.Contains(message, e.Message);
        }

        /// <summary>
        /// The v2 rows are checked against the example organization's leads and contacts, in a
        /// ranking that mixes the two. A row with no account gets an empty string rather than null.
        /// mkt_entityid is expected as a string, while mkt_accountid is expected as a Guid.
        /// </summary>
        [Fact]
        public void BestBetsV2RanksTheUsersOwnLeadsAndContacts()
        {
            var rows = Host.Rows(Host.Run(new BestBets(), Host.Org(), "RetrieveMultiple", "mkt_oblenormainbestbets", "mkt_type=v2"));

            Assert.Equal(new[] { "Gina Contact", "Evan Lead", "Dana Lead", "Hal Contact" }, rows.Select(r => (string)r["mkt_name"]));
            Assert.Equal(new object[] { "Active", "Qualified", "Open", "Inactive" }, rows.Select(r => r["mkt_status"]));
            Assert.Equal("Northwind Traders", rows[0]["mkt_account"]);
            Assert.Equal(new Guid("c0000000-0000-0000-0000-000000000001"), rows[0]["mkt_accountid"]);
            Assert.Equal("", rows[3]["mkt_account"]);
            Assert.Equal("Lead", rows[1]["mkt_type"]);
            Assert.Equal("d0000000-0000-0000-0000-000000000002", rows[1]["mkt_entityid"]);
            Assert.Equal(5, rows[1]["mkt_priority"]);
            Assert.Equal(40, rows[1]["mkt_score"]);
        }

        [Fact]
        public void RoleAssignerGrantsTheRoleToEnabledDomainUsers()
        {
            var org = Host.Org();
            var service = new OrganizationService(org, Host.Alice);

            new PELRAVELSecurityRoleAssigner().AssignRoleToAllUsers(service);

            // Each association reads "systemuserroles_association: systemuser <user> - role
            // <role>". The third space-separated word is therefore the user id, and its first
            // eight characters are enough to tell the users apart.
            Assert.Equal(new[] { "11111111", "22222222" }, org.Associated.Select(a => a.Split(' ')[2].Substring(0, 8)));
        }

        /// <summary>
        /// User 2222… is granted the role first. The pass over all users must then still grant user
        /// 1111…, so one existing holder does not stop the rest.
        /// </summary>
        [Fact]
        public void RoleAssignerGrantsTheOthersWhenAUserHoldsTheRole()
        {
            var org = Host.Org();
            var service = new OrganizationService(org, Host.Alice);
            new PELRAVELSecurityRoleAssigner().AssignRoleToUser(service, new Guid("22222222-2222-2222-2222-222222222222"), new PluginServiceProvider(org, null));

            new PELRAVELSecurityRoleAssigner().AssignRoleToAllUsers(service);

            Assert.Equal(new[] { "22222222", "11111111" }, org.Associated.Select(a => a.Split(' ')[2].Substring(0, 8)));
        }

        /// <summary>
        /// User 5555… must get exactly one association, and the call for 3333… must add none.
        /// </summary>
        [Fact]
        public void RoleAssignerGrantsOneUserWhoLacksTheRole()
        {
            var org = Host.Org();
            var service = new OrganizationService(org, Host.Alice);
            var tracer = new PluginServiceProvider(org, null);

            new PELRAVELSecurityRoleAssigner().AssignRoleToUser(service, new Guid("55555555-5555-5555-5555-555555555555"), tracer);
            new PELRAVELSecurityRoleAssigner().AssignRoleToUser(service, new Guid("33333333-3333-3333-3333-333333333333"), tracer);

            Assert.Equal("systemuserroles_association: systemuser 55555555-5555-5555-5555-555555555555 - role aaaaaaaa-0000-0000-0000-000000000001", Assert.Single(org.Associated));
        }
    }
}
