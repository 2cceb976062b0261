/*
 * Helpers shared by plugins that fetch lead activity from the remote service. A subclass reads the
 * record id, offset and key type from the query filter through getValueFromFilter. It then passes
 * the id and key type into getParams, which builds a request for one activity type starting at the
 * current UTC time. A missing id or an unknown key type stops the plugin with an
 * InvalidPluginExecutionException.
 */
using System;
using pelravel.plugin.util;
using Microsoft.Xrm.Sdk;
using Microsoft.Xrm.Sdk.Messages;
using Microsoft.Xrm.Sdk.Query;
using Microsoft.Crm.Sdk.Messages;
using System.Web.Services.Protocols;

namespace pelravel.plugin.api
{
    public abstract class ActivityTab : BaseApi
    {
        /// <summary>
        /// The filter holds exactly one activity type, so a caller that wants several types needs
        /// one request per type. Each Specified flag is set next to its value, because a proxy
        /// field whose Specified flag is false is left out of the SOAP request.
        /// </summary>
        protected ParamsGetLeadActivity getParams(String id, ActivityType activityType, LeadKeyRef entityType)
        {
            ParamsGetLeadActivity param = new ParamsGetLeadActivity();

            LeadKey leadKey = new LeadKey();

            leadKey.keyType = entityType;
            leadKey.keyValue = id;
            param.leadKey = leadKey;

            ActivityTypeFilter activityFilter = new ActivityTypeFilter();
            activityFilter.includeTypes = new ActivityType[] { activityType };
            param.activityFilter = activityFilter;

            param.batchSizeSpecified = true;
            param.batchSize = Constants.BATCH_SIZE;
            StreamPosition startPosition = new StreamPosition();
            startPosition.activityCreatedAt = DateTime.UtcNow;
            startPosition.activityCreatedAtSpecified = true;
            param.startPosition = startPosition;
            return param;
        }

        protected String getEntityId(IPluginExecutionContext context, String entityIdFieldName, IOrganizationService service)
        {
            Object entityId = getValueFromFilter(context, entityIdFieldName, service);
            if (entityId == null)
                throw new InvalidPluginExecutionException("Lead id not specified");
            // The filter value must already be a string; any other type fails this cast with an
            // InvalidCastException instead of the message above.
            return (String)entityId;
        }

        protected String getEntityOffset(IPluginExecutionContext context, String entityIdFieldName, IOrganizationService service)
        {
            Object entityId = getValueFromFilter(context, entityIdFieldName, service);
            if (entityId == null)
                throw new InvalidPluginExecutionException("Offset id not specified");
            return (String)entityId;
        }

        protected LeadKeyRef getEntityType(IPluginExecutionContext context, String entityTypeFieldName, IOrganizationService service)
        {
            int entityType = 0;
            Object entityTypeObj = getValueFromFilter(context, entityTypeFieldName, service);
            if (entityTypeObj != null)
            {
                // A value that cannot be converted is swallowed and leaves entityType at 0, so it
                // gives a lead key just like a missing value. For example "2" gives an account
                // key, "x" a lead key, and 5 throws below.
                try {entityType = Convert.ToInt32(entityTypeObj);} catch (Exception) {}
            }
            if (entityType == 0) return LeadKeyRef.SFDCLEADID;
            else if (entityType == 1) return LeadKeyRef.SFDCCONTACTID;
            else if (entityType == 2) return LeadKeyRef.SFDCACCOUNTID;
            else throw new InvalidPluginExecutionException("Entity type not specified");
        }
    }
}
