using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ActivityType
{
    VisitWebpage,
    FillOutForm,
    ClickLink,
    SendEmail,
    EmailDelivered,
    EmailBounced,
    UnsubscribeEmail,
    OpenEmail,
    ClickEmail,
    NewLead,
    ChangeDataValue,
    LeadAssigned,
    NewSFDCOpprtnty,
    Wait,
    RunSubflow,
    RemoveFromFlow,
    PushLeadToSales,
    CreateTask,
    ConvertLead,
    ChangeScore,
    ChangeOwner,
    AddToList,
    RemoveFromList,
    SFDCActivity,
    EmailBouncedSoft,
    PushLeadUpdatesToSales,
    DeleteLeadFromSales,
    SFDCActivityUpdated,
    SFDCMergeLeads,
    MergeLeads,
    ResolveConflicts,
    AssocWithOpprtntyInSales,
    DissocFromOpprtntyInSales,
    UpdateOpprtntyInSales,
    DeleteLead,
    SendAlert,
    SendSalesEmail,
    OpenSalesEmail,
    ClickSalesEmail,
    AddtoSFDCCampaign,
    RemoveFromSFDCCampaign,
    ChangeStatusInSFDCCampaign,
    ReceiveSalesEmail,
    InterestingMoment,
    RequestCampaign,
    SalesEmailBounced,
    ChangeLeadPartition,
    ChangeRevenueStage,
    ChangeRevenueStageManually,
    ComputeDataValue,
    ChangeStatusInProgression,
    ChangeFieldInProgram,
    EnrichWithDatacom,
    ChangeSegment,
    ResolveRuleset,
    SmartCampaignTest,
    SmartCampaignTestTrigger,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum BestBetView
{
    LEADOWNER,
    WATCHLIST,
    LEADFEED,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ComparisonEnum
{
    EQ,
    NE,
    LT,
    LE,
    GT,
    GE,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ForeignSysType
{
    CUSTOM,
    SFDC,
    NETSUITE,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ImportToListModeEnum
{
    UPSERTLEADS,
    LISTONLY,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ImportToListStatusEnum
{
    PROCESSING,
    COMPLETE,
    FAILED,
    CANCELED,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum LeadKeyRef
{
    IDNUM,
    COOKIE,
    EMAIL,
    LEADOWNEREMAIL,
    SFDCACCOUNTID,
    SFDCCONTACTID,
    SFDCLEADID,
    SFDCLEADOWNERID,
    SFDCOPPTYID,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum LeadMergeStatusEnum
{
    MERGED,
    FAILED,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum LeadSyncStatus
{
    CREATED,
    UPDATED,
    FAILED,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ListKeyType
{
    MKTOLISTNAME,
    MKTOSALESUSERID,
    SFDCLEADOWNERID,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ListOperationType
{
    ADDTOLIST,
    ISMEMBEROFLIST,
    REMOVEFROMLIST,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum MObjStatusEnum
{
    CREATED,
    UPDATED,
    DELETED,
    FAILED,
    UNCHANGED,
    SKIPPED,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum MessageType
{
    MKTOEMAIL,
    LISEMAIL,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum ReqCampSourceType
{
    MKTOWS,
    SALES,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum SalesUserIdType
{
    MKTOSALESUSERID,
    SFDCLEADOWNERID,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum SalesUserPrefType
{
    ALL,
    GEOFILTER,
    LISCONFIG,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum SyncOperationEnum
{
    UPSERT,
    INSERT,
    UPDATE,
}

[Serializable]
[GeneratedCode("wsdl", "4.8.3928.0")]
[XmlType(Namespace = "http://www.oblenor.com/mktows/")]
public enum SyncStatusEnum
{
    CREATED,
    UPDATED,
    DELETED,
    FAILED,
}

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void createActivityAlertCompletedEventHandler(object sender, createActivityAlertCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void deleteCustomObjectsCompletedEventHandler(object sender, deleteCustomObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void deleteMObjectsCompletedEventHandler(object sender, deleteMObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void describeMObjectCompletedEventHandler(object sender, describeMObjectCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void doTestCompletedEventHandler(object sender, doTestCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getAccessHostTokensCompletedEventHandler(object sender, getAccessHostTokensCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getBestBetsCompletedEventHandler(object sender, getBestBetsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getCampaignsForSourceCompletedEventHandler(object sender, getCampaignsForSourceCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getChannelsCompletedEventHandler(object sender, getChannelsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getCustomObjectsCompletedEventHandler(object sender, getCustomObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getEmailTemplateCompletedEventHandler(object sender, getEmailTemplateCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getImportToListStatusCompletedEventHandler(object sender, getImportToListStatusCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getLeadActivityCompletedEventHandler(object sender, getLeadActivityCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getLeadChangesCompletedEventHandler(object sender, getLeadChangesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getLeadCompletedEventHandler(object sender, getLeadCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getLeadMessagesCompletedEventHandler(object sender, getLeadMessagesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getMObjectsCompletedEventHandler(object sender, getMObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getMultipleLeadsCompletedEventHandler(object sender, getMultipleLeadsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getSalesUserPreferencesCompletedEventHandler(object sender, getSalesUserPreferencesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getSamlConfigurationCompletedEventHandler(object sender, getSamlConfigurationCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getTagsCompletedEventHandler(object sender, getTagsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void getWebpageVisitsCompletedEventHandler(object sender, getWebpageVisitsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void importToListCompletedEventHandler(object sender, importToListCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void listEmailTemplatesCompletedEventHandler(object sender, listEmailTemplatesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void listMObjectsCompletedEventHandler(object sender, listMObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void listOperationCompletedEventHandler(object sender, listOperationCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void mergeLeadsCompletedEventHandler(object sender, mergeLeadsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void requestCampaignCompletedEventHandler(object sender, requestCampaignCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void runSalesInsightDiagnosticsCompletedEventHandler(object sender, runSalesInsightDiagnosticsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void scheduleCampaignCompletedEventHandler(object sender, scheduleCampaignCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void sendEmailCompletedEventHandler(object sender, sendEmailCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void setSalesUserPreferencesCompletedEventHandler(object sender, setSalesUserPreferencesCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void syncCustomObjectsCompletedEventHandler(object sender, syncCustomObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void syncLeadCompletedEventHandler(object sender, syncLeadCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void syncMObjectsCompletedEventHandler(object sender, syncMObjectsCompletedEventArgs e);

[GeneratedCode("wsdl", "4.8.3928.0")]
public delegate void syncMultipleLeadsCompletedEventHandler(object sender, syncMultipleLeadsCompletedEventArgs e);
