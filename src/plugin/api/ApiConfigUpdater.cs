/*
 * Checks the remote setup by running the service's sales insight diagnostics and stops the
 * operation when they report failure. Execute gets the service through ValmerixApiServiceWrapper
 * and calls validateConfig. Each kind of failure is logged with the calling user's id and turned
 * into an InvalidPluginExecutionException. A SOAP fault shows its detail XML, a failed diagnostic
 * shows its cleaned message, and anything else, including a failure to get the service, shows a
 * generic text.
 */
using Microsoft.Xrm.Sdk;
using pelravel.plugin.service;
using pelravel.plugin.util;
using System;

namespace pelravel.plugin.api
{
    public class ApiConfigUpdater : IPlugin
    {
        public void Execute(IServiceProvider serviceProvider)
        {
            IPluginExecutionContext context = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
            IOrganizationServiceFactory factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
            IOrganizationService service = factory.CreateOrganizationService(context.UserId);

            try
            {
                validateConfig(ValmerixApiServiceWrapper.getService(serviceProvider), context, service);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                ErrorHandler.logError(ex, service, context.UserId);
                String errorMsg = "";
                if (ex != null && ex.Detail != null && ex.Detail.InnerXml != null)
                {
                    errorMsg = ex.Detail.InnerXml;
                }
                else
                {
                    errorMsg = "An error occured";
                }
                throw new InvalidPluginExecutionException(errorMsg);
            }
            catch (pelravel.plugin.exception.InvalidPELRAVELSetup ex)
            {
                ErrorHandler.logError(ex, service, context.UserId);
                throw new InvalidPluginExecutionException(ex.Message);
            }
            catch (Exception ex)
            {
                ErrorHandler.logError(ex, service, context.UserId);
                throw new InvalidPluginExecutionException("Invalid configuration setting");
            }
        }

        private void validateConfig(MktMktowsApiService valmerixService, IPluginExecutionContext context, IOrganizationService service)
        {

            ParamsRunSalesInsightDiagnostics param = new ParamsRunSalesInsightDiagnostics();

            SuccessRunSalesInsightDiagnostics result = valmerixService.runSalesInsightDiagnostics(param);

            // A null result, or a success flag that is true, passes silently; only an explicit
            // false raises InvalidPELRAVELSetup.
            if (result != null && result.result != null && result.result.success == false)
            {
                // Turns the HTML list in the diagnostic message into plain lines. Each <li>
                // becomes a newline before the remaining tag fragments, closing ones included,
                // are stripped. The order matters, because removing "<" first would leave no
                // "<li>" to match.
                String diagResult = result.result.message.Replace("<li>", "\n");
                diagResult = diagResult.Replace("<", "");
                // Worked example: "<ul><li>A</li><li>B</li></ul>" becomes
                // "<ul>\nA</li>\nB</li></ul>", then "ul>\nA/li>\nB/li>/ul>", then "ul>\nA\nB", and
                // after the last two replacements "\nA\nB".
                diagResult = diagResult.Replace("\\", "").Replace("/ul>", "").Replace("/li>", "");
                diagResult = diagResult.Replace("ul>", "");
                diagResult = diagResult.Replace("li>", "");
                throw new pelravel.plugin.exception.InvalidPELRAVELSetup(diagResult);
            }
        }
    }
}
