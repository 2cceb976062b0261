/*
 * Runs each plug-in against a fake web service and checks what it returns or throws. Each test
 * builds an Api and may pass a lambda that edits the service's XML data before the run. It then
 * calls Host.Run for the config plug-in, or api.Rows for a tab with the target table and
 * name=value inputs. Rows come back indexed by column name. api.Server.Calls keeps the request
 * objects the plug-in sent, so tests can check paging and message type as well as the rows.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xrm.Sdk;
using pelravel.plugin.api;
using Xunit;

namespace Pelravel.Tests
{
    /// <summary>The plug-ins that read the web service: the config check, the record tabs, e-mail and visits.</summary>
    public class TabPluginTests
    {
        /// <summary>
        /// Fixed record ids that the fake service data must hold; the first is passed as a lead
        /// (entity type 0) and the third as an account (entity type 2).
        /// </summary>
        const string Dana = "d0000000-0000-0000-0000-000000000001";
        const string Gina = "e0000000-0000-0000-0000-000000000001";
        const string Northwind = "c0000000-0000-0000-0000-000000000001";

        /// <summary>
        /// When the service accepts the config the plug-in returns without throwing, and the test
        /// asserts nothing beyond that.
        /// </summary>
        [Fact]
        public void ApiConfigUpdaterAcceptsAWorkingConfig()
        {
            using (var api = new Api())
                Host.Run(new ApiConfigUpdater(), api.Org, "Update", "mkt_oblenorapiconfig");
        }

        [Fact]
        public void ApiConfigUpdaterExplainsEachKindOfFailure()
        {
            // Two diagnostic elements make the config check fail; the expected message puts a
            // newline before each diagnostic, which gives it a leading newline.
            using (var api = new Api(d => { d.Add(new XElement("diagnostic", "Sales user missing")); d.Add(new XElement("diagnostic", "No CRM sync")); }))
            {
                var diagnosis = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new ApiConfigUpdater(), api.Org, "Update", "mkt_oblenorapiconfig"));
                Assert.Equal("\nSales user missing\nNo CRM sync", diagnosis.Message);

                // Row edits persist across runs in the same block, so the checks depend on their
                // order: after the diagnostics, a wrong secret key brings an authentication fault
                // whose raw text, element tags included, reaches the user.
                api.Org.Tables["mkt_oblenorapiconfig"].Rows[0]["mkt_apisecretkey"] = "wrong";
                var fault = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new ApiConfigUpdater(), api.Org, "Update", "mkt_oblenorapiconfig"));
                Assert.Equal("<message>Authentication failed</message>", fault.Message);

                // An unreachable URL causes a failure that is not a service fault, and the plug-in
                // reports a fixed generic text for it.
                api.Org.Tables["mkt_oblenorapiconfig"].Rows[0]["mkt_apiurl"] = "http://127.0.0.1:1/soap/mktows";
                var other = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new ApiConfigUpdater(), api.Org, "Update", "mkt_oblenorapiconfig"));
                Assert.Equal("Invalid configuration setting", other.Message);
            }
        }

        [Fact]
        public void InterestingMomentsLeaveOutTheOriginalSource()
        {
            using (var api = new Api())
            {
                // Inputs are the record id, entity type 0 for a lead, and page start 0 for the
                // first page.
                var rows = api.Rows(new InterestingMoment(), "mkt_interestingmoment", "mkt_entityid=" + Dana, "mkt_entitytype=0", "mkt_pagestart=0");

                var row = Assert.Single(rows);
                Assert.Equal("Web", row["mkt_heading"]);
                Assert.Equal("Visited the pricing page", row["mkt_description"]);
                Assert.Equal("Dana Lead", row["mkt_person_name"]);
                // The date is compared after ToUniversalTime, so the check holds whatever local
                // kind the plug-in gives the value.
                Assert.Equal(new DateTime(2026, 12, 12, 9, 0, 0), ((DateTime)row["mkt_date"]).ToUniversalTime());
            }
        }

        [Fact]
        public void ScoreListsTheScoreChanges()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new Score(), "mkt_score", "mkt_entityid=" + Dana, "mkt_entitytype=0", "mkt_pagestart=0");

                // Rows keep the service's order, and each change value carries its sign.
                Assert.Equal(new[] { "Manual change", "Webinar follow-up" }, rows.Select(r => (string)r["mkt_campaign"]));
                Assert.Equal(new[] { "+10", "+20" }, rows.Select(r => (string)r["mkt_change"]));
                Assert.Equal("80", rows[0]["mkt_total"]);
                Assert.Equal("Behavior Score", rows[0]["mkt_name"]);
                // The offset is the service's position for the next page, kept as a string; the
                // paging test at the end sends such a value back.
                Assert.Equal("2", rows[0]["mkt_offsetid"]);
            }
        }

        [Fact]
        public void WebActivityShortensLongPagesAndLinksThem()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new WebActivity(), "mkt_webactivity", "mkt_entityid=" + Dana, "mkt_entitytype=0", "mkt_pagestart=0");

                // Page text drops the scheme, and a long page is cut from the left and prefixed
                // with three dots. The length check pins the cut: 3 dots plus the last 36
                // characters gives 39.
                Assert.Equal(new[] { "www.oblenor.example/pricing", "...2026/choosing-a-crm-integration.html" }, rows.Select(r => (string)r["mkt_page"]));
                Assert.Equal(39, ((string)rows[1]["mkt_page"]).Length);
                // The link column keeps the full URL, scheme included, even when the shown text is
                // shortened.
                Assert.Equal("http://www.oblenor.example/resources/whitepapers/2026/choosing-a-crm-integration.html", rows[1]["mkt_pageurl"]);
                Assert.Equal("Bing", rows[0]["mkt_searchengine"]);
                Assert.Equal(Northwind, rows[0]["mkt_accountid"]);
            }
        }

        [Fact]
        public void EmailTabLinksEachMessageToItsPreview()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new Email(), "mkt_email", "mkt_entityid=" + Dana, "mkt_entitytype=0", "mkt_pagestart=0");

                Assert.Equal(new[] { "Following up on pricing", "Winter newsletter" }, rows.Select(r => (string)r["mkt_subject"]));
                // One message links to its preview through an artifact id and the other through an
                // email id, and each link is followed by a token.
                Assert.StartsWith("http://127.0.0.1:8765/access/emailPreview?artifactId=5012&tok=", (string)rows[0]["mkt_emailurl"]);
                Assert.StartsWith("http://127.0.0.1:8765/access/emailPreview?emailId=27440&tok=", (string)rows[1]["mkt_emailurl"]);
                // The token must contain no +, / or =, so it can sit in a query string without
                // escaping, which plain Base64 output could not.
                Assert.DoesNotMatch("[+/=]", ((string)rows[1]["mkt_emailurl"]).Split(new[] { "&tok=" }, StringSplitOptions.None)[1]);
                // The flag is false for the first message and true for the second, and the opened
                // column is a count, 2 for the second message.
                Assert.Equal(new object[] { false, true }, rows.Select(r => r["mkt_isoblenoremail"]));
                Assert.Equal(2, rows[1]["mkt_opened"]);
            }
        }

        [Fact]
        public void MyEmailListsTheUsersSalesEmailsOrAnAccounts()
        {
            using (var api = new Api())
            {
                // With no account input the tab lists the current user's sales emails and gives
                // each recipient's record type.
                var mine = api.Rows(new MyEmail(), "mkt_oblenormainemail", "mkt_pagestart=0");
                Assert.Equal(new[] { "Following up on pricing", "Your demo is booked" }, mine.Select(r => (string)r["mkt_subject"]));
                Assert.Equal(new[] { "Lead", "Contact" }, mine.Select(r => (string)r["mkt_type"]));

                // With an account input the tab returns four rows, and the first lead-messages
                // request it sent asks for the LISEMAIL type.
                var account = api.Rows(new MyEmail(), "mkt_oblenormainemail", "mkt_pagestart=0", "mkt_account=" + Northwind);
                Assert.Equal(4, account.Count);
                Assert.Equal(MessageType.LISEMAIL, ((ParamsGetLeadMessages)api.Server.Calls.First(c => c is ParamsGetLeadMessages)).messageType);
            }
        }

        [Fact]
        public void MyEmailLeavesARowWithoutATokenUnlinked()
        {
            // Clearing crmId on the first lead leaves that row without a token, so its link is
            // empty while the second row still links.
            using (var api = new Api(d => d.Elements("lead").First().SetAttributeValue("crmId", null)))
            {
                var rows = api.Rows(new MyEmail(), "mkt_oblenormainemail", "mkt_pagestart=0");

                Assert.Equal("", rows[0]["mkt_emailurl"]);
                Assert.StartsWith("http://127.0.0.1:8765/access/emailPreview?emailId=27441&tok=", (string)rows[1]["mkt_emailurl"]);
            }
        }

        [Fact]
        public void MainWebActivityShowsKnownOrAnonymousVisitsSinceTheDate()
        {
            using (var api = new Api())
            {
                // Known lists named people with their page view counts; Anonymous lists visiting
                // organisations with a location line, from the same date input.
                var known = api.Rows(new MainWebActivity(), "mkt_oblenormainwebactivity", "mkt_date=2026-12-01", "mkt_webactivitytype=Known", "mkt_pagestart=0");
                Assert.Equal(new[] { "Dana Lead", "Gina Contact" }, known.Select(r => (string)r["mkt_name"]));
                Assert.Equal(5, known[0]["mkt_pageviews"]);

                var anonymous = api.Rows(new MainWebActivity(), "mkt_oblenormainwebactivity", "mkt_date=2026-12-01", "mkt_webactivitytype=Anonymous", "mkt_pagestart=0");
                Assert.Equal(new[] { "Tailspin Toys", "Adatum Corp" }, anonymous.Select(r => (string)r["mkt_research"]));
                Assert.Equal("Austin, TX US", anonymous[1]["mkt_accountdsc"]);
            }
        }

        /// <summary>
        /// Each case sets up one failing condition and checks the fixed text the user is shown.
        /// </summary>
        [Theory]
        [InlineData("lead", "This person does not yet exist in Oblenor. Wait for the sync to pull the record and try again")]
        [InlineData("limit", "Sorry, Leads and Contacts limit exceeded and this view cannot be presented at the moment")]
        [InlineData("salesperson", "20116 - Sales person not found")]
        public void ServiceFaultsBecomeUserMessages(string fault, string message)
        {
            using (var api = new Api(d =>
            {
                // Lowering maxLeadsPerOwner to 1 trips the limit fault, and removing the first
                // salesUser trips the not-found fault.
                if (fault == "limit") d.SetAttributeValue("maxLeadsPerOwner", "1");
                if (fault == "salesperson") d.Elements("salesUser").First().Remove();
            }))
            {
                // The lead case sends a fresh random GUID that the service data cannot hold,
                // through the Email tab; the other cases go through MyEmail.
                var e = Assert.Throws<InvalidPluginExecutionException>(() => fault == "lead"
                    ? api.Rows(new Email(), "mkt_email", "mkt_entityid=" + Guid.NewGuid(), "mkt_entitytype=0", "mkt_pagestart=0")
                    : api.Rows(new MyEmail(), "mkt_oblenormainemail", "mkt_pagestart=0"));
                Assert.Equal(message, e.Message);
            }
        }

        /// <summary>
        /// The empty run lets the test reach the inherited getEntityType helper directly.
        /// </summary>
        class TabProbe : ActivityTab
        {
            public override void run(pelravel.MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service) { }
            public LeadKeyRef Type(IPluginExecutionContext context) { return getEntityType(context, "mkt_entitytype", null); }
        }

        [Fact]
        public void EntityTypeMapsLeadContactAccountAndRefusesOthers()
        {
            // Builds a RetrieveMultiple context whose only input is mkt_entitytype, set to the
            // given string.
            Func<string, LeadKeyRef> type = value =>
            {
                var context = Crm.PluginServiceProvider.Context(Host.Org(), "RetrieveMultiple", "mkt_email",
                    new[] { new System.Collections.Generic.KeyValuePair<string, object>("mkt_entitytype", value) });
                return new TabProbe().Type(context);
            };
            // 0, 1 and 2 map to the lead, contact and account keys, and any other value, here 3,
            // throws.
            Assert.Equal(LeadKeyRef.SFDCLEADID, type("0"));
            Assert.Equal(LeadKeyRef.SFDCCONTACTID, type("1"));
            Assert.Equal(LeadKeyRef.SFDCACCOUNTID, type("2"));
            Assert.Equal("Entity type not specified", Assert.Throws<InvalidPluginExecutionException>(() => type("3")).Message);
        }

        [Fact]
        public void AccountPagesAfterTheFirstContinueFromTheServiceOffset()
        {
            using (var api = new Api())
            {
                // Page start 1 with offset 2 continues an account's list from that offset instead
                // of starting again.
                var rows = api.Rows(new WebActivity(), "mkt_webactivity", "mkt_entityid=" + Northwind, "mkt_entitytype=2", "mkt_pagestart=1", "mkt_offsetid=2");

                // Exactly one request goes out, carrying the given offset unchanged and a batch
                // size of 50.
                var sent = (ParamsGetLeadActivity)api.Server.Calls.Single();
                Assert.Equal("2", sent.startPosition.offset);
                Assert.Equal(50, sent.batchSize);
                Assert.Equal("www.oblenor.example/demo", Assert.Single(rows)["mkt_page"]);
            }
        }
    }
}
