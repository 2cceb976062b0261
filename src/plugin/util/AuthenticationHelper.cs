/*
 * Produces the signed header for API requests and looks up a solution record by its unique name.
 * constructAuthHeaderInfo takes a UTC timestamp and appends the user id. It signs that text with
 * HMAC-SHA1 keyed by the secret key, then stores the timestamp, the signature and an audit label
 * on the header.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Query;
using Microsoft.Xrm.Sdk.Client;

namespace pelravel.plugin.util
{
    public class AuthenticationHelper
    {
        public static AuthenticationHeaderInfo constructAuthHeaderInfo(string mktowsUserId, string mktowsSecretKey, string version, string username)
        {            
            AuthenticationHeaderInfo authHeader = new AuthenticationHeaderInfo();
            string timestamp = formatTimestamp();
            // The signed text is the timestamp followed by the user id, and the same timestamp is
            // sent in the header, so both must come from this single call.
            string requestSignature = timestamp + mktowsUserId;

            authHeader.mktowsUserId = mktowsUserId;
            authHeader.requestTimestamp = timestamp;
            authHeader.requestSignature = encode(requestSignature, mktowsSecretKey);
            authHeader.audit = "MKTOAPEX - Version: " + version + " - (" + mktowsUserId + ")";
            return authHeader;
        }

        private static string encode(string signedText, string secretKey)
        {
            System.Text.Encoding encoding = System.Text.Encoding.UTF8;
            var hmac = new System.Security.Cryptography.HMACSHA1(encoding.GetBytes(secretKey));
            hmac.Initialize();
            byte[] hashBytes = hmac.ComputeHash(encoding.GetBytes(signedText));
            hmac.Dispose();

            // BitConverter gives uppercase hex pairs joined by dashes, such as AB-01; removing the
            // dashes yields a 40-character string for the 20-byte SHA-1 hash.
            return BitConverter.ToString(hashBytes).Replace("-", "");
        }

        private static string formatTimestamp()
        {
            DateTime curDate = DateTime.UtcNow;
            // The result has the form yyyy-MM-ddTHH:mm:ssZ in UTC, with no fractional seconds.
            return string.Format("{0:yyyy-MM-dd}", curDate) + "T" + string.Format("{0:HH:mm:ss}", curDate) + "Z";
        }

        public static Entity getSolution(IPluginExecutionContext context, IOrganizationService service, string solnName, string[] attributes)
        {
            Entity entity = null;
            try
            {
                QueryByAttribute query = new QueryByAttribute(Constants.SOLUTION_ENTITY_NAME);
                query.ColumnSet = new ColumnSet(attributes);
                query.Attributes.AddRange(Constants.SOLUTION_ENTITY_ATTR_UNIQUENAME);
                query.Values.AddRange(solnName);
                EntityCollection solution = service.RetrieveMultiple(query);
                if (solution == null)
                {
                    ErrorHandler.logError(new InvalidPluginExecutionException("No solution found with name " + solnName), service, context.UserId);
                    return null;
                }

                // Duplicate names are logged and give null instead of an arbitrary match.
                if (solution.Entities != null && solution.Entities.Count > 1)
                {
                    ErrorHandler.logError(new InvalidPluginExecutionException("More than one solution found with name " + solnName), service, context.UserId);
                    return null;
                }

                // An empty result makes this index throw; the catch logs it and null is returned,
                // as for any other query failure.
                entity = solution.Entities[0];
            }
            catch (Exception e)
            {
                ErrorHandler.logError(e, service, context.UserId);
            }
            return entity;
        }
    }
}
