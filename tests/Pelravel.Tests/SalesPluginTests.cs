using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.Xrm.Sdk;
using pelravel.plugin.api;
using Xunit;

namespace Pelravel.Tests
{
    /// <summary>The plug-ins that act for the sales user: best bets, lead feed, alerts, e-mail, templates, campaigns.</summary>
    public class SalesPluginTests
    {
        /// <summary>
        /// Contact ids from the example data. They are sent as contact keys in the e-mail and
        /// campaign tests.
        /// </summary>
        const string Gina = "e0000000-0000-0000-0000-000000000001";
        const string Hal = "e0000000-0000-0000-0000-000000000002";

        /// <summary>
        /// v1 rows come from the service, in an order that differs from v2. Gina's row carries the
        /// interesting-moment fields, while Hal's row omits the footer attribute instead of holding
        /// null. Page start 2 returns no rows, and the last call must carry batch size 20 and
        /// offset "40", that is 2 × 20.
        /// </summary>
        [Fact]
        public void BestBetsFromTheServiceArePagedByTwenty()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new BestBets(), "mkt_oblenormainbestbets", "mkt_type=v1", "mkt_pagestart=0");

                Assert.Equal(new[] { "Evan Lead", "Gina Contact", "Dana Lead", "Hal Contact" }, rows.Select(r => (string)r["mkt_name"]));
                Assert.Equal("Filled out the demo form", rows[1]["mkt_lastinterestingmomentbody"]);
                Assert.Equal("Form", rows[1]["mkt_lastinterestingmomenttitle"]);
                Assert.Equal("c0000000-0000-0000-0000-000000000001", rows[1]["mkt_accountid"]);
                Assert.Equal(Gina, rows[1]["mkt_entityid"]);
                Assert.Equal(4, rows[1]["mkt_priority"]);
                Assert.False(rows[3].Contains("mkt_lastinterestingmomentfooter"));

                Assert.Empty(api.Rows(new BestBets(), "mkt_oblenormainbestbets", "mkt_type=v1", "mkt_pagestart=2"));
                var sent = (ParamsGetBestBets)api.Server.Calls.Last();
                Assert.Equal("40", sent.startPosition.offset);
                Assert.Equal(20, sent.batchSize);
            }
        }

        /// <summary>
        /// Every feed row carries the calling user's e-mail. When the "only" subscription exists,
        /// none is created. After the table is cleared, the next run must create exactly one, named
        /// "only".
        /// </summary>
        [Fact]
        public void LeadFeedShowsTheFeedAndMakesSureTheSubscriptionExists()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new LeadFeed(), "mkt_oblenorleadfeed");
                Assert.Equal(4, rows.Count);
                Assert.All(rows, r => Assert.Equal("alice@example.com", r["mkt_useremail"]));
                Assert.Equal("Opened \"Winter offer\"", rows[0]["mkt_description"]);
                Assert.DoesNotContain(api.Org.Created, e => e.LogicalName == "mkt_subscribe");

                api.Org.Tables["mkt_subscribe"].Rows.Clear();
                api.Rows(new LeadFeed(), "mkt_oblenorleadfeed");
                Assert.Equal("only", api.Org.Created.Single(e => e.LogicalName == "mkt_subscribe")["mkt_name"]);
            }
        }

        /// <summary>
        /// Each alert choice reads its own field, here set to "X". The choice decides which
        /// attribute key appears in the match constraint and a priority from 100 to 400. The
        /// activity type, target address and lead key, which is the calling user's id, stay the
        /// same in every case.
        /// </summary>
        [Theory]
        [InlineData("lead", "mkt_lead", "{\"leadAttr\":\"name\",\"value\":\"X\",\"op\":\"is\"}", 100)]
        [InlineData("account", "mkt_account", "{\"companyAttr\":\"name\",\"value\":\"X\",\"op\":\"is\"}", 200)]
        [InlineData("activityType", "mkt_activitytype", "{\"activityAttr\":\"Type\",\"value\":\"X\",\"op\":\"is\"}", 300)]
        [InlineData("description", "mkt_description", "{\"activityAttr\":\"Description\",\"value\":\"X\",\"op\":\"is\"}", 400)]
        public void SubscribeCreatesTheChosenAlert(string choice, string field, string constraint, int priority)
        {
            using (var api = new Api())
            {
                var subscription = api.Org.Tables["mkt_subscribe"].Rows.Single();
                subscription["mkt_alertchoice"] = choice;
                subscription[field] = "X";

                Host.Run(new Subscribe(), api.Org, "Update", "mkt_subscribe", "mkt_name=only");

                var alert = Assert.Single(api.Server.Alerts);
                Assert.Equal(constraint, alert.matchConstraint);
                Assert.Equal(priority, alert.priority);
                Assert.Equal(ActivityType.InterestingMoment, alert.activityType);
                Assert.Equal("alerts@example.com", alert.targetAddress);
                Assert.Equal(Host.Alice.ToString(), alert.leadKey.keyValue);
            }
        }

        /// <summary>
        /// With no "only" subscription, the plug-in must throw this exact message before any alert
        /// reaches the service.
        /// </summary>
        [Fact]
        public void SubscribeWithoutTheOnlySettingSaysSo()
        {
            using (var api = new Api())
            {
                api.Org.Tables["mkt_subscribe"].Rows.Clear();

                var e = Assert.Throws<InvalidPluginExecutionException>(() => Host.Run(new Subscribe(), api.Org, "Update", "mkt_subscribe", "mkt_name=only"));
                Assert.Equal("There must be exactly one alert setting (mkt_subscribe) named \"only\"", e.Message);
                Assert.Empty(api.Server.Alerts);
            }
        }

        /// <summary>
        /// The sender's name and e-mail are expected to be Alice's, who is the calling user. The
        /// subject and body reach the service as UTF-8 bytes. The comma list "1,2" becomes two
        /// IDNUM keys for lead recipients, and template id 1001 passes through unchanged.
        /// </summary>
        [Fact]
        public void OblenorEmailSendsTheSalesEmail()
        {
            using (var api = new Api())
            {
                Host.Run(new OblenorEmail(), api.Org, "Create", "mkt_oblenorsender", "mkt_test=false", "mkt_subjectbin=Hello",
                    "mkt_templatebin=<p>Hi</p>", "mkt_type=lead", "mkt_toaddress=1,2", "mkt_templateid=1001");

                var email = Assert.Single(api.Server.Emails);
                Assert.Equal("Alice Admin", email.senderName);
                Assert.Equal("alice@example.com", email.senderEmail);
                Assert.Equal("Hello", Encoding.UTF8.GetString(email.subjectBin));
                Assert.Equal("<p>Hi</p>", Encoding.UTF8.GetString(email.templateHtml.Single()));
                Assert.Equal(new[] { "IDNUM=1", "IDNUM=2" }, email.recipientList.Select(r => r.keyType + "=" + r.keyValue));
                Assert.Equal("1001", email.templateId);
                Assert.False(email.isTest);
            }
        }

        /// <summary>
        /// The flag is added as a boolean object through the typed overload, not as text. Both
        /// false and leaving the flag out must send isTest false.
        /// </summary>
        [Fact]
        public void OblenorEmailSendsForRealWhenTheTestFlagIsFalseOrLeftOut()
        {
            using (var api = new Api())
            {
                foreach (var flag in new object[] { false, null })
                {
                    var pairs = Host.Pairs("mkt_subjectbin=Hello", "mkt_templatebin=<p>Hi</p>", "mkt_type=lead", "mkt_toaddress=1", "mkt_templateid=blank");
                    if (flag != null) pairs.Add(new KeyValuePair<string, object>("mkt_test", flag));
                    Host.Run(new OblenorEmail(), api.Org, "Create", "mkt_oblenorsender", pairs);
                }

                Assert.Equal(new[] { false, false }, api.Server.Emails.Select(e => e.isTest));
            }
        }

        /// <summary>
        /// A 120000-character body is sent in pieces of at most 50000: 50000, 50000 and 20000.
        /// Contact recipients are keyed by SFDCCONTACTID, the template id "blank" is sent as null,
        /// and the text "true" turns isTest on.
        /// </summary>
        [Fact]
        public void OblenorEmailSendsContactsBlankTemplatesAndLongBodiesAsTheServiceNeeds()
        {
            using (var api = new Api())
            {
                Host.Run(new OblenorEmail(), api.Org, "Create", "mkt_oblenorsender", "mkt_test=true", "mkt_subjectbin=Long",
                    "mkt_templatebin=" + new string('x', 120000), "mkt_type=contact", "mkt_toaddress=" + Gina + "," + Hal, "mkt_templateid=blank");

                var email = Assert.Single(api.Server.Emails);
                Assert.Equal(new[] { 50000, 50000, 20000 }, email.templateHtml.Select(c => c.Length));
                Assert.All(email.recipientList, r => Assert.Equal(LeadKeyRef.SFDCCONTACTID, r.keyType));
                Assert.Null(email.templateId);
                Assert.True(email.isTest);
            }
        }

        /// <summary>
        /// Without a filter, the plug-in lists template ids 1001 and 1002. Filtering on 1002 gives
        /// one row whose body, longer than 50000 characters, must equal the example file's template
        /// text whole.
        /// </summary>
        [Fact]
        public void EmailTemplateListsSalesTemplatesAndJoinsOnesBody()
        {
            using (var api = new Api())
            {
                var list = api.Rows(new EmailTemplate(), "mkt_oblenoremailtemplate");
                Assert.Equal(new[] { "1001", "1002" }, list.Select(r => (string)r["mkt_templateid"]));
                Assert.Equal("Welcome", list[0]["mkt_name"]);

                var one = Assert.Single(api.Rows(new EmailTemplate(), "mkt_oblenoremailtemplate", "mkt_templateid=1002"));
                var template = XElement.Load(System.IO.Path.Combine(Host.Examples, "oblenor.xml")).Elements("template").Single(t => (string)t.Attribute("id") == "1002");
                Assert.True(template.Value.Length > 50000);
                Assert.Equal(template.Value, one["mkt_templatebin"]);
                Assert.Equal("Our CRM integration whitepaper", one["mkt_subjectbin"]);
            }
        }

        /// <summary>
        /// Campaign ids come back as numbers, 12 and 13, not as text.
        /// </summary>
        [Fact]
        public void GetOblenorCampaignListsTheSalesCampaigns()
        {
            using (var api = new Api())
            {
                var rows = api.Rows(new GetOblenorCampaign(), "mkt_oblenorcampaign");

                Assert.Equal(new object[] { 12, 13 }, rows.Select(r => r["mkt_oblenorid"]));
                Assert.Equal("Webinar follow-up", rows[0]["mkt_name"]);
            }
        }

        /// <summary>
        /// Gina's id is sent in upper case but must reach the service in lower case. The campaign
        /// id "12" must arrive as the number 12, with SALES as the source.
        /// </summary>
        [Fact]
        public void RequestCampaignAddsTheListedRecords()
        {
            using (var api = new Api())
            {
                Host.Run(new RequestCampaign(), api.Org, "Create", "mkt_oblenorrequestcampaign", "mkt_oblenorcampaignid=12",
                    "mkt_entitytype=contact", "mkt_entityids=" + Gina.ToUpper() + "," + Hal);

                var request = Assert.Single(api.Server.CampaignRequests);
                Assert.Equal(12, request.campaignId);
                Assert.Equal(ReqCampSourceType.SALES, request.source);
                Assert.Equal(new[] { Gina, Hal }, request.leadList.Select(l => l.keyValue));
                Assert.All(request.leadList, l => Assert.Equal(LeadKeyRef.SFDCCONTACTID, l.keyType));
            }
        }
    }
}
