// The operations of the marketing web service's stand-in, answered from its data file; what the
// calls that change something send (alerts, e-mails, campaign requests) is kept and printed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml.Linq;

namespace OblenorApi
{
    public partial class OblenorServer
    {
        public readonly List<ParamsCreateActivityAlert> Alerts = new List<ParamsCreateActivityAlert>();
        public readonly List<ParamsSendEmail> Emails = new List<ParamsSendEmail>();
        public readonly List<ParamsRequestCampaign> CampaignRequests = new List<ParamsRequestCampaign>();

        public SuccessGetLeadActivity getLeadActivity(ParamsGetLeadActivity p)
        {
            var before = p.startPosition != null && p.startPosition.activityCreatedAtSpecified ? p.startPosition.activityCreatedAt.ToUniversalTime() : DateTime.MaxValue;
            var types = p.activityFilter?.includeTypes?.Select(t => t.ToString()).ToList();
            var rows = Of(Leads(p.leadKey), "activity")
                .Where(x => (types == null || types.Contains(Text(x.item, "type"))) && Time(x.item) <= before)
                .OrderByDescending(x => Time(x.item))
                .Select(x => new ActivityRecord
                {
                    activityDateTime = Time(x.item),
                    activityAttributes = x.item.Elements("attr").Select(a => new global::Attribute { attrName = Text(a, "name"), attrValue = Text(a, "value") }).ToArray(),
                    campaign = Text(x.item, "campaign"),
                    personName = Text(x.lead, "name"),
                    foreignSysId = Text(x.lead, "crmId"),
                    foreignSysOrgId = Text(x.lead, "accountId")
                });
            var list = new LeadActivityList();
            list.activityRecordList = Page(rows, p.startPosition, p.batchSizeSpecified, p.batchSize, out int remaining, out StreamPosition next);
            list.returnCount = list.activityRecordList.Length;
            list.remainingCount = remaining;
            list.newStartPosition = next;
            return new SuccessGetLeadActivity { leadActivityList = list };
        }

        public SuccessGetLeadMessages getLeadMessages(ParamsGetLeadMessages p)
        {
            var rows = Of(Leads(p.leadKey), "message")
                .Where(x => !p.messageTypeSpecified || Text(x.item, "messageType") == p.messageType.ToString())
                .OrderByDescending(x => Time(x.item))
                .Select(x => new MessageRecord
                {
                    messageId = Text(x.item, "id"),
                    subject = Text(x.item, "subject"),
                    messageDateTime = Time(x.item),
                    activityType = (ActivityType)Enum.Parse(typeof(ActivityType), Text(x.item, "activityType")),
                    openCount = Number(x.item, "opens"),
                    clickCount = Number(x.item, "clicks"),
                    personName = Text(x.lead, "name"),
                    orgName = Text(x.lead, "orgName"),
                    foreignSysId = Text(x.lead, "crmId"),
                    foreignSysOrgId = Text(x.lead, "accountId"),
                    crmType = Text(x.lead, "type")
                });
            var result = new ResultGetLeadMessages();
            result.messageRecordList = Page(rows, p.startPosition, p.batchSizeSpecified, p.batchSize, out int remaining, out StreamPosition next);
            result.returnCount = result.messageRecordList.Length;
            result.remainingCount = remaining;
            result.newStartPosition = next;
            return new SuccessGetLeadMessages { result = result };
        }

        /// <summary>The guest token is the base64 HMAC of the sales user id, keyed with the secret key; no id gets no token.</summary>
        public SuccessGetAccessHostTokens getAccessHostTokens(ParamsGetAccessHostTokens p)
        {
            var token = string.IsNullOrEmpty(p.salesUserId) ? null : Convert.ToBase64String(Hmac("guest:" + p.salesUserId));
            return new SuccessGetAccessHostTokens { result = new ResultGetAccessHostTokens { host = Text(data, "host"), guestToken = token } };
        }

        public SuccessGetWebpageVisits getWebpageVisits(ParamsGetWebpageVisits p)
        {
            var since = p.startPosition != null && p.startPosition.oldestCreatedAtSpecified ? p.startPosition.oldestCreatedAt.ToUniversalTime() : DateTime.MinValue;
            var visits = p.anonymousSpecified && p.anonymous
                ? data.Elements("visit").Where(v => v.Attribute("lead") == null).Select(v => (lead: (XElement)null, item: v))
                : Of(Leads(p.leadKey), "visit");
            visits = visits.Where(x => Time(x.item) >= since);
            var ordered = p.sortOnCountSpecified && p.sortOnCount
                ? visits.OrderByDescending(x => Number(x.item, "count")).ThenByDescending(x => Time(x.item))
                : visits.OrderByDescending(x => Time(x.item));
            var rows = ordered.Select(x => new WebVisitRecord
            {
                personName = Text(x.lead, "name"),
                orgName = Text(x.lead, "orgName"),
                lastVisitDateTime = Time(x.item),
                visitCount = Number(x.item, "count"),
                foreignSysOrgId = Text(x.lead, "accountId"),
                foreignSysId = Text(x.lead, "crmId"),
                crmType = Text(x.lead, "type"),
                inferredOrgName = Text(x.item, "org"),
                inferredCity = Text(x.item, "city"),
                inferredStateRegion = Text(x.item, "region"),
                inferredCountry = Text(x.item, "country")
            });
            var result = new ResultGetWebpageVisits();
            result.webVisitRecordList = Page(rows, p.startPosition, p.batchSizeSpecified, p.batchSize, out int remaining, out StreamPosition next);
            result.returnCount = result.webVisitRecordList.Length;
            result.remainingCount = remaining;
            return new SuccessGetWebpageVisits { result = result };
        }

        public SuccessRunSalesInsightDiagnostics runSalesInsightDiagnostics(ParamsRunSalesInsightDiagnostics p)
        {
            var failed = data.Elements("diagnostic").Select(d => "<li>" + d.Value + "</li>").ToList();
            return new SuccessRunSalesInsightDiagnostics
            {
                result = new ResultRunSalesInsightDiagnostics { success = failed.Count == 0, message = failed.Count == 0 ? "" : "<ul>" + string.Concat(failed) + "</ul>" }
            };
        }

        /// <summary>The owner's leads by urgency, then score, with their newest interesting moment.</summary>
        public SuccessGetBestBets getBestBets(ParamsGetBestBets p)
        {
            var rows = Leads(p.leadKey)
                .OrderByDescending(l => Number(l, "urgency")).ThenByDescending(l => Number(l, "score"))
                .Select(l =>
                {
                    var moment = Of(new[] { l }, "activity").Select(x => x.item)
                        .Where(a => Text(a, "type") == "InterestingMoment").OrderByDescending(Time).FirstOrDefault();
                    return new BestBetRecord
                    {
                        name = Text(l, "name"),
                        status = Text(l, "status"),
                        urgency = Number(l, "urgency"),
                        orgName = Text(l, "orgName"),
                        foreignSysId = Text(l, "crmId"),
                        foreignSysOrgId = Text(l, "accountId"),
                        crmType = Text(l, "type"),
                        score = Number(l, "score"),
                        relativeScore = Number(l, "relativeScore"),
                        limType = Attr(moment, "Type"),
                        limDesc = Attr(moment, "Description"),
                        limDate = moment == null ? (DateTime?)null : Time(moment)
                    };
                });
            var result = new ResultGetBestBets();
            result.bestBetRecordList = Page(rows, p.startPosition, p.batchSizeSpecified, p.batchSize, out int remaining, out StreamPosition next);
            result.returnCount = result.bestBetRecordList.Length;
            result.remainingCount = remaining;
            return new SuccessGetBestBets { result = result };
        }

        public SuccessCreateActivityAlert createActivityAlert(ParamsCreateActivityAlert p)
        {
            SalesUser(p.leadKey?.keyValue);
            Alerts.Add(p);
            Console.WriteLine("  alert for " + p.leadKey.keyValue + ": " + p.activityType + ", priority " + p.priority
                + ", match " + p.matchConstraint + ", to " + p.targetAddress);
            return new SuccessCreateActivityAlert();
        }

        public SuccessSendEmail sendEmail(ParamsSendEmail p)
        {
            SalesUser(p.salesPersonKey);
            foreach (var recipient in p.recipientList ?? new LeadKey[0])
                Leads(recipient);
            if (!string.IsNullOrEmpty(p.templateId))
                Template(p.templateId);
            Emails.Add(p);
            var body = string.Concat((p.templateHtml ?? new byte[0][]).Select(c => Encoding.UTF8.GetString(c)));
            Console.WriteLine("  e-mail from " + p.senderName + " <" + p.senderEmail + ">" + (p.isTest ? " (test)" : "")
                + " to " + string.Join(", ", (p.recipientList ?? new LeadKey[0]).Select(r => r.keyType + "=" + r.keyValue))
                + ": \"" + Encoding.UTF8.GetString(p.subjectBin ?? new byte[0]) + "\", " + body.Length + " characters of body"
                + (string.IsNullOrEmpty(p.templateId) ? "" : ", template " + p.templateId));
            return new SuccessSendEmail();
        }

        public SuccessListEmailTemplates listEmailTemplates(ParamsListEmailTemplates p)
        {
            var items = data.Elements("template").Where(t => (bool?)t.Attribute("sales") == p.isSalesEmail)
                .Select(t => new VersionedItem { id = Text(t, "id"), name = Text(t, "name"), description = Text(t, "description") }).ToArray();
            return new SuccessListEmailTemplates { result = new ResultListEmailTemplates { returnCount = items.Length, versionedItemList = items } };
        }

        /// <summary>The body goes in chunks of at most 50,000 characters, each in UTF-8.</summary>
        public SuccessGetEmailTemplate getEmailTemplate(ParamsGetEmailTemplate p)
        {
            var template = Template(p.templateId);
            var body = template.Value;
            var chunks = new List<byte[]>();
            for (int i = 0; i < body.Length; i += 50000)
                chunks.Add(Encoding.UTF8.GetBytes(body.Substring(i, Math.Min(50000, body.Length - i))));
            return new SuccessGetEmailTemplate
            {
                result = new ResultGetEmailTemplate { subjectBin = Encoding.UTF8.GetBytes(Text(template, "subject")), templateBin = chunks.ToArray() }
            };
        }

        public SuccessGetCampaignsForSource getCampaignsForSource(ParamsGetCampaignsForSource p)
        {
            var records = data.Elements("campaign").Where(c => Text(c, "source") == p.source.ToString())
                .Where(c => string.IsNullOrEmpty(p.name) || (p.exactName == true
                    ? string.Equals(Text(c, "name"), p.name, StringComparison.OrdinalIgnoreCase)
                    : Text(c, "name").IndexOf(p.name, StringComparison.OrdinalIgnoreCase) >= 0))
                .Select(c => new CampaignRecord { id = Number(c, "id"), name = Text(c, "name"), description = Text(c, "description") }).ToArray();
            return new SuccessGetCampaignsForSource { result = new ResultGetCampaignsForSource { returnCount = records.Length, campaignRecordList = records } };
        }

        public SuccessRequestCampaign requestCampaign(ParamsRequestCampaign p)
        {
            var campaign = data.Elements("campaign").FirstOrDefault(c => Number(c, "id") == p.campaignId && Text(c, "source") == p.source.ToString());
            if (campaign == null)
                throw Fault("Campaign " + p.campaignId + " not found for source " + p.source);
            foreach (var lead in p.leadList ?? new LeadKey[0])
                Leads(lead);
            CampaignRequests.Add(p);
            Console.WriteLine("  campaign " + p.campaignId + " (" + Text(campaign, "name") + ") requested for "
                + string.Join(", ", (p.leadList ?? new LeadKey[0]).Select(r => r.keyType + "=" + r.keyValue)));
            return new SuccessRequestCampaign();
        }

        /// <summary>
        /// The leads a key names, compared case-insensitively; a lead, contact or IDNUM key that names none
        /// is "20103", an owner who is no sales user "20116", one with too many leads "20143".
        /// </summary>
        private List<XElement> Leads(LeadKey key)
        {
            var value = key?.keyValue ?? "";
            Func<XElement, string, bool> named = (e, attribute) => string.Equals(Text(e, attribute), value, StringComparison.OrdinalIgnoreCase);
            var leads = data.Elements("lead");
            switch (key?.keyType)
            {
                case LeadKeyRef.IDNUM: leads = leads.Where(l => named(l, "id")); break;
                case LeadKeyRef.SFDCLEADID: leads = leads.Where(l => Text(l, "type") == "Lead" && named(l, "crmId")); break;
                case LeadKeyRef.SFDCCONTACTID: leads = leads.Where(l => Text(l, "type") == "Contact" && named(l, "crmId")); break;
                case LeadKeyRef.SFDCACCOUNTID: return leads.Where(l => named(l, "accountId")).ToList();
                case LeadKeyRef.SFDCLEADOWNERID:
                    SalesUser(value);
                    var owned = leads.Where(l => named(l, "owner")).ToList();
                    if (owned.Count > ((int?)data.Attribute("maxLeadsPerOwner") ?? int.MaxValue))
                        throw Fault("20143 - Leads and contacts limit exceeded");
                    return owned;
                default: throw Fault("Lead key type " + key?.keyType + " is not served by this stand-in");
            }
            var found = leads.ToList();
            if (found.Count == 0)
                throw Fault("20103 - Lead not found");
            return found;
        }

        private void SalesUser(string id)
        {
            if (!data.Elements("salesUser").Any(u => string.Equals(Text(u, "id"), id, StringComparison.OrdinalIgnoreCase)))
                throw Fault("20116 - Sales person not found");
        }

        private XElement Template(string id)
        {
            var template = data.Elements("template").FirstOrDefault(t => Text(t, "id") == id);
            if (template == null)
                throw Fault("Email template " + id + " not found");
            return template;
        }

        private IEnumerable<(XElement lead, XElement item)> Of(IEnumerable<XElement> leads, string kind)
        {
            return leads.SelectMany(l => data.Elements(kind).Where(e => Text(e, "lead") == Text(l, "id")).Select(e => (l, e)));
        }

        private static string Attr(XElement activity, string name)
        {
            return (string)activity?.Elements("attr").FirstOrDefault(a => Text(a, "name") == name)?.Attribute("value");
        }

        /// <summary>Skips startPosition.offset rows and takes batchSize; the rest is counted as remaining.</summary>
        private static T[] Page<T>(IEnumerable<T> rows, StreamPosition start, bool sized, int batchSize, out int remaining, out StreamPosition next)
        {
            int offset = 0;
            if (!string.IsNullOrEmpty(start?.offset) && !int.TryParse(start.offset, out offset))
                throw Fault("Invalid offset " + start.offset);
            var all = rows.ToList();
            var page = all.Skip(offset).Take(sized ? batchSize : all.Count).ToArray();
            remaining = Math.Max(0, all.Count - offset - page.Length);
            next = new StreamPosition { offset = (offset + page.Length).ToString() };
            return page;
        }

        private static SoapException Fault(string message)
        {
            return new SoapException(message, SoapException.ServerFaultCode);
        }
    }
}
