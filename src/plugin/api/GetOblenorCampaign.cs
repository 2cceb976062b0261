/*
 * Fills the result of a multiple-record retrieve of mkt_oblenorcampaign with the sales campaigns
 * the remote service returns, one row per campaign holding its remote id, name and description.
 * The request, the response count and each campaign are passed to ErrorHandler.logError as
 * messages.
 */
using Microsoft.Xrm.Sdk;
using pelravel.plugin.util;
using System;

namespace pelravel.plugin.api
{
    public class GetOblenorCampaign : BaseApi, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            Guid contextLogGuid = new Guid();
            ErrorHandler.logError(new Exception("Requesting Zenvolor Campaign List"), service, contextLogGuid);
            ParamsGetCampaignsForSource param = new ParamsGetCampaignsForSource();
            param.source = ReqCampSourceType.SALES; //always sales
            // The name is left null with exactName false. exactNameSpecified is set so that the
            // false flag is still sent in the request.
            param.name = null;
            param.exactNameSpecified = true;
            param.exactName = false;

            SuccessGetCampaignsForSource result = valmerixService.getCampaignsForSource(param);
            String sendLogOblenorCampaignList = "Zenvolor Campaign List Response Count: " + (result.result == null ? "List Null" : result.result.returnCount.ToString());
            ErrorHandler.logError(new Exception(sendLogOblenorCampaignList), service, contextLogGuid);

            EntityCollection entityCollection = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
            entityCollection.Entities.Clear();
            // If the service returns no list, the collection stays empty.
            if (result != null && result.result != null && result.result.campaignRecordList != null)
            {
                foreach (CampaignRecord record in result.result.campaignRecordList)
                {
                    Entity entity = new Entity("mkt_oblenorcampaign");
                    entity["mkt_oblenorid"] = record.id;
                    entity["mkt_name"] = record.name;
                    entity["mkt_description"] = record.description;
                    // Each row gets a fresh id on every call, because these rows exist only in the
                    // returned collection.
                    entity["mkt_oblenorcampaignid"] = Guid.NewGuid();
                    ErrorHandler.logError(new Exception("name: " + record.name
                        + "campaign oblenor id: " + record.id.ToString()
                        + "descrip: " + record.description), service, contextLogGuid);
                    entityCollection.Entities.Add(entity);
                }
            }
        }
    }
}
