/*
 * Records an exception as a mkt_oblenormsierrorlog entity, using the stack trace as the
 * description when one exists and the message otherwise. Any failure while saving is swallowed, so
 * logging does not replace the caller's error.
 */
using System;
using Microsoft.Crm.Sdk.Messages;
using Microsoft.Xrm.Sdk;

namespace pelravel.plugin.util
{
    class ErrorHandler
    {
        public static void logError(Exception ex, IOrganizationService service, Guid impersonatingUserid)
        {
            try
            {
                var errorDescription = ex.StackTrace == null ? ex.Message : ex.StackTrace.ToString();
                Entity entity = new Entity("mkt_oblenormsierrorlog");
                entity["mkt_operationtype"] = "PELRAVEL";
                entity["mkt_creationtimestamp"] = DateTime.Now.ToString();
                entity["mkt_transactionerrordescription"] = errorDescription;  
                entity["mkt_transactionerrortype"] = ex.Message;

                service.Create(entity);
            }
            catch (Exception)
            {
                //do nothing
            }
        }
    }
}
