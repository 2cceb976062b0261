/*
 * Loads the single marketing API configuration record and requires its URL, user id and secret key
 * to be non-empty. It returns the record with the API version appended to the URL; each failed
 * rule throws a ConfigException with its own message.
 */
using System.ServiceModel;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;

namespace pelravel.plugin.config
{
    class ApiConfigHelper
    {
        public const string USER_ID = "mkt_apiuserid";
        public const string SECRET_KEY = "mkt_apisecretkey";
        public const string OBLENOR_HOST = "mkt_oblenorhost";
        public const string API_URL = "mkt_apiurl";
        public const string ENTITY_NAME = "mkt_oblenorapiconfig";
        public const string API_VERSION = "4_1";


        public static Entity getApiEntity(IOrganizationService service)
        {
            ColumnSet cols = new ColumnSet();
            cols.AddColumns(new[] { SECRET_KEY, USER_ID, API_URL, OBLENOR_HOST});
            var queryExpression = new QueryExpression
            {
                EntityName = ENTITY_NAME,
                ColumnSet = cols
            };
            EntityCollection entCollection = null;
            try
            {
                entCollection = service.RetrieveMultiple(queryExpression);
            }catch (CommunicationException)
            {
                // A CommunicationException triggers exactly one retry; a second failure
                // propagates.
                entCollection = service.RetrieveMultiple(queryExpression);
            }
            if (entCollection == null || entCollection.Entities.Count == 0)
            {
                throw new exception.ConfigException("The PELRAVEL API configuration is not setup");
            }
            // More than one record is treated as an error rather than picking the first one.
            if (entCollection.Entities.Count > 1)
            {
                throw new exception.ConfigException("Multiple PELRAVEL API configuration found");
            }
            var valmerixApiEntity = entCollection.Entities[0];
            if (string.IsNullOrEmpty(valmerixApiEntity.GetAttributeValue<string>(API_URL)))
            {
                throw new exception.ConfigException("PELRAVEL API url not set");
            }
            if (string.IsNullOrEmpty(valmerixApiEntity.GetAttributeValue<string>(USER_ID)))
            {
                throw new exception.ConfigException("PELRAVEL user id not set");
            }

            if (string.IsNullOrEmpty(valmerixApiEntity.GetAttributeValue<string>(SECRET_KEY)))
            {
                throw new exception.ConfigException("PELRAVEL secret key not set");
            }
            // A stored URL U becomes U/4_1. The change is made only on the returned entity and is
            // not saved, and the host attribute is returned without being checked.
            valmerixApiEntity[API_URL] = valmerixApiEntity[API_URL]?.ToString() + "/" + API_VERSION;
            return valmerixApiEntity;
        }
    }
}
