/*
 * Fills the result of a multiple-record retrieve of mkt_oblenoremailtemplate with rows built from
 * the remote service. With no mkt_templateid in the query filter, it lists sales email templates,
 * one row per template. With an id, it fetches that template and returns a single row with its
 * decoded subject and body. Every row gets a fresh id and is never saved.
 */
using Microsoft.Xrm.Sdk;
using pelravel.plugin.util;
using System;

namespace pelravel.plugin.api
{
    public class EmailTemplate : BaseApi, IPlugin
    {
        public override void run(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {
            // Any other message returns without touching the output.
            if (context.MessageName == "RetrieveMultiple")
            {
                Guid contextLogGuid = new Guid();
                // Whether this filter value is present picks the branch: absent lists every
                // template, present fetches the one template with that id.
                Object templateId = getValueFromFilter(context, "mkt_templateid", service);

                if (templateId == null)
                {
                    ErrorHandler.logError(new Exception("Requesting Email Template List"), service, contextLogGuid);
                    ParamsListEmailTemplates param = new ParamsListEmailTemplates();
                    param.isSalesEmail = true;

                    SuccessListEmailTemplates result = valmerixService.listEmailTemplates(param);
                    String sendLogEmailTempList = "Email Templates List Response Count: " + (result.result == null ? "List Null" : result.result.returnCount.ToString());
                    ErrorHandler.logError(new Exception(sendLogEmailTempList), service, contextLogGuid);

                    EntityCollection entityCollection = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
                    entityCollection.Entities.Clear();
                    if (result != null && result.result != null && result.result.versionedItemList != null)
                    {
                        foreach (VersionedItem template in result.result.versionedItemList)
                        {
                            Entity entity = new Entity("mkt_oblenoremailtemplate");
                            entity["mkt_name"] = template.name;
                            // This is the same attribute the filter above reads, so a row's value
                            // can be sent back as a filter to reach the single-template branch.
                            entity["mkt_templateid"] = template.id;
                            entity["mkt_templatedescription"] = template.description;
                            entity["mkt_oblenoremailtemplateid"] = Guid.NewGuid();
                            entityCollection.Entities.Add(entity);
                        }
                    }
                }
                else
                {
                    ErrorHandler.logError(new Exception("Requesting Email Template"), service, contextLogGuid);
                    ParamsGetEmailTemplate param = new ParamsGetEmailTemplate();
                    param.templateId = templateId.ToString();

                    SuccessGetEmailTemplate result = valmerixService.getEmailTemplate(param);
                    ErrorHandler.logError(new Exception("Email Templates Responded"), service, contextLogGuid);

                    EntityCollection entityCollection = (EntityCollection)context.OutputParameters["BusinessEntityCollection"];
                    entityCollection.Entities.Clear();
                    // A null result leaves the collection empty, so the caller gets no rows and no
                    // error.
                    if (result != null && result.result != null)
                    {
                        Entity entity = new Entity("mkt_oblenoremailtemplate");
                        entity["mkt_oblenoremailtemplateid"] = Guid.NewGuid();
                        // The subject comes as one byte array and is decoded whole as UTF-8,
                        // unlike the chunked body below.
                        entity["mkt_subjectbin"] = System.Text.Encoding.UTF8.GetString(result.result.subjectBin);
                        String tempTemplateBin = "";
                        // The template body arrives in chunks that are decoded in order by one
                        // decoder, so a multi-byte character split across two chunks stays whole.
                        System.Text.Decoder decoder = System.Text.Encoding.UTF8.GetDecoder();
                        foreach (Byte[] chunk in result.result.templateBin)
                        {
                            // GetCharCount runs on the same chunk before GetChars so the array
                            // fits exactly. Bytes of a character cut off at the chunk's end stay
                            // in the decoder and are counted with the next chunk.
                            char[] chars = new char[decoder.GetCharCount(chunk, 0, chunk.Length)];
                            decoder.GetChars(chunk, 0, chunk.Length, chars, 0);
                            tempTemplateBin += new string(chars);
                        }
                        entity["mkt_templatebin"] = tempTemplateBin;
                        entityCollection.Entities.Add(entity);
                    }
                }
            }
        }
    }
}
