/*
 * Asks the service to add leads to a campaign when a record is created. run reads the campaign id,
 * the entity type and the comma-separated ids from the target, logs them, builds a requestCampaign
 * request and sends it. addPASEventDetails tags the request with a Request Campaign event before
 * the send. Other messages make no call, and a Create without an entity target throws.
 */
namespace pelravel.plugin.api
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Xrm.Sdk;

    public class RequestCampaign : BaseApi, IPlugin
    {
        /// <summary>
        /// Only Create is handled; any other message returns without a service call.
        /// </summary>
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            //Get data from custom mkt_oblenorpush entity and pass it to request campaign as a param

            if (context.MessageName == "Create")
            {
                Guid track_id = new Guid();
                if (context.InputParameters.Contains("Target") && context.InputParameters["Target"] is Entity)
                {
                    //Get details from  mkt_oblenorpush entity: https://developers.oblenor.com/soap-api/mobile/message/requestCampaign/
                    Entity target = (Entity)context.InputParameters["Target"];


                    // The log text is built before the request, so the inputs are recorded even if
                    // the conversion or the send below fails.
                    String infoText = "Request Campaign: Campaign Id: "
                        + target["mkt_oblenorcampaignid"]?.ToString()
                        + " Type: " + target["mkt_entitytype"]?.ToString()
                        + " Joined Ids: " + target["mkt_entityids"]?.ToString();


                    util.ErrorHandler.logError(new Exception(infoText),
                        service, track_id);


                    //Create params for requestCampaign                    
                    ParamsRequestCampaign paramsRequestCampaign = new ParamsRequestCampaign();
                    paramsRequestCampaign.source = ReqCampSourceType.SALES;
                    // Convert.ToInt32 takes a number or numeric text, e.g. the text 58937 becomes
                    // 58937.
                    paramsRequestCampaign.campaignId = Convert.ToInt32(target["mkt_oblenorcampaignid"]);
                    paramsRequestCampaign.campaignIdSpecified = true;

                    //LeadKey includes leadKeyType and leadKeyValue
                    List<LeadKey> leadList = new List<LeadKey>();
                    // The exact text lead selects IDNUM keys; any other type gives SFDCCONTACTID.
                    LeadKeyRef valmerixKeyRef = target["mkt_entitytype"].ToString() == "lead" ?
                        LeadKeyRef.IDNUM : LeadKeyRef.SFDCCONTACTID;
                    // Each comma-separated id becomes one lead key, e.g. A1,B2 gives a1 and b2.
                    string[] leadArray = target["mkt_entityids"].ToString().Split(',');
                    for (int i = 0; i < leadArray.Length; i++)
                    {
                        LeadKey lead = new LeadKey();
                        lead.keyType = valmerixKeyRef;
                        lead.keyValue = leadArray[i].ToLower(); //need to make lowercase for oblenor to match
                        leadList.Add(lead);
                    }
                    paramsRequestCampaign.leadList = leadList.ToArray();

                    // The return value is not used; the method sets pasEventDetail on this same
                    // object, so the request still carries the event.
                    addPASEventDetails(paramsRequestCampaign);

                    valmerixService.requestCampaign(paramsRequestCampaign);

                    util.ErrorHandler.logError(new Exception("Request Campaign finished"),
                        service, track_id);
                }
                else
                {
                    throw new Exception("No input!");
                }
            }
        }

        /// <summary>
        /// Fixed event: action click_pelravel_panel and tab Request Campaign, with all times set to
        /// the current UTC moment.
        /// </summary>
        private ParamsRequestCampaign addPASEventDetails(ParamsRequestCampaign paramsRequestCampaign)
        {
            PASEventDetail PASEDetail = new PASEventDetail();

            PASEDetail.action = "click_pelravel_panel";
            PASEDetail.resourceType = "pelravel_panel";
            PASEDetail.emitTime = DateTime.UtcNow;
            PASEDetail.emitTimeSpecified = true;
            PASEDetail.eventStartTime = DateTime.UtcNow;
            PASEDetail.eventStartTimeSpecified = true;
            PASEDetail.eventEndTime = DateTime.UtcNow;
            PASEDetail.eventEndTimeSpecified = true;
            PASEDetail.resourceId = "";
            PASEDetail.resourceQuantity = 1;
            PASEDetail.resourceQuantitySpecified = true;
            PASEDetail.actionQuantity = 1;
            PASEDetail.actionQuantitySpecified = true;
            
            PASProperty uiProperty = new PASProperty();
            uiProperty.key = "ui";
            uiProperty.value = "True";
            PASProperty[] actionProperties = { uiProperty };

            PASEDetail.actionProperties = actionProperties;

            PASProperty PASTabProperty = new PASProperty();
            PASTabProperty.key = "pelravel_tab_name";
            PASTabProperty.value = "Request Campaign";
            PASProperty[] resourceProperties = { PASTabProperty };


            PASEDetail.resourceProperties = resourceProperties;

            paramsRequestCampaign.pasEventDetail = PASEDetail;

            return paramsRequestCampaign;
        }
    }
}
