/*
 * Builds a ready-to-use API client for the current plugin call. It reads the configuration through
 * ApiConfigHelper, points the client at the versioned URL, and attaches a signed authentication
 * header that carries the installed solution version.
 */
using System;
using Microsoft.Xrm.Sdk;
using pelravel.plugin.config;
using pelravel.plugin.util;

namespace pelravel.plugin.service
{
    class ValmerixApiServiceWrapper
    {
        public static MktMktowsApiService getService(IServiceProvider serviceProvider)
        {
            var context = (IPluginExecutionContext)serviceProvider.GetService(typeof(IPluginExecutionContext));
            var factory = (IOrganizationServiceFactory)serviceProvider.GetService(typeof(IOrganizationServiceFactory));
            var service = factory.CreateOrganizationService(context.UserId);

            var valmerixApiConfig = ApiConfigHelper.getApiEntity(service);
            var mktowsApiService = new MktMktowsApiService(valmerixApiConfig.GetAttributeValue<string>(ApiConfigHelper.API_URL));
            var secretKey = valmerixApiConfig.GetAttributeValue<string>(ApiConfigHelper.SECRET_KEY);
            var apiUserId = valmerixApiConfig.GetAttributeValue<string>(ApiConfigHelper.USER_ID);

            // A missing solution yields null here, and the header is still built, with a null
            // version.
            var soln = AuthenticationHelper.getSolution(context, service, Constants.PELRAVEL_SOLUTION_NAME, new[] { Constants.SOLUTION_ENTITY_ATTR_VERSION });
            String pelravelSoln = null;
            if (soln != null)
            {
                pelravelSoln = soln.GetAttributeValue<string>(Constants.SOLUTION_ENTITY_ATTR_VERSION);
            }
            mktowsApiService.AuthenticationHeader = AuthenticationHelper.constructAuthHeaderInfo(apiUserId, secretKey, pelravelSoln, context.UserId.ToString());
            // Only the signed header authenticates the request; the process's default Windows
            // credentials are not sent.
            mktowsApiService.UseDefaultCredentials = false;
            return mktowsApiService;
        }
    }
}
