using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getAccessHostTokensCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getAccessHostTokensCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetAccessHostTokens Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetAccessHostTokens)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getBestBetsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getBestBetsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetBestBets Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetBestBets)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getEmailTemplateCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getEmailTemplateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetEmailTemplate Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetEmailTemplate)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getLeadMessagesCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getLeadMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetLeadMessages Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetLeadMessages)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getSalesUserPreferencesCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getSalesUserPreferencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetSalesUserPreferences Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetSalesUserPreferences)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getSamlConfigurationCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getSamlConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetSamlConfiguration Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetSamlConfiguration)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getWebpageVisitsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getWebpageVisitsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetWebpageVisits Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetWebpageVisits)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class listEmailTemplatesCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal listEmailTemplatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessListEmailTemplates Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessListEmailTemplates)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class sendEmailCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal sendEmailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSendEmail Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSendEmail)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class setSalesUserPreferencesCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal setSalesUserPreferencesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSetSalesUserPreferences Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSetSalesUserPreferences)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class runSalesInsightDiagnosticsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal runSalesInsightDiagnosticsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessRunSalesInsightDiagnostics Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessRunSalesInsightDiagnostics)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class createActivityAlertCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal createActivityAlertCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessCreateActivityAlert Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessCreateActivityAlert)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class deleteCustomObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal deleteCustomObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessDeleteCustomObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessDeleteCustomObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class deleteMObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal deleteMObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessDeleteMObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessDeleteMObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class describeMObjectCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal describeMObjectCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessDescribeMObject Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessDescribeMObject)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class doTestCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal doTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessDoTest Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessDoTest)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getCampaignsForSourceCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getCampaignsForSourceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetCampaignsForSource Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetCampaignsForSource)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getChannelsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetChannels Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetChannels)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getCustomObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getCustomObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetCustomObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetCustomObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getImportToListStatusCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getImportToListStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetImportToListStatus Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetImportToListStatus)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getLeadCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getLeadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetLead Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetLead)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getLeadActivityCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getLeadActivityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetLeadActivity Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetLeadActivity)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getLeadChangesCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getLeadChangesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetLeadChanges Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetLeadChanges)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getMObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getMObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetMObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetMObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getMultipleLeadsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getMultipleLeadsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetMultipleLeads Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetMultipleLeads)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class getTagsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal getTagsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessGetTags Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessGetTags)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class importToListCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal importToListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessImportToList Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessImportToList)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class listMObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal listMObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessListMObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessListMObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class listOperationCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal listOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessListOperation Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessListOperation)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class mergeLeadsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal mergeLeadsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessMergeLeads Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessMergeLeads)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class requestCampaignCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal requestCampaignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessRequestCampaign Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessRequestCampaign)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class scheduleCampaignCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal scheduleCampaignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessScheduleCampaign Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessScheduleCampaign)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class syncCustomObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal syncCustomObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSyncCustomObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSyncCustomObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class syncLeadCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal syncLeadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSyncLead Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSyncLead)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class syncMObjectsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal syncMObjectsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSyncMObjects Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSyncMObjects)this.results[0];
        }
    }
}

[GeneratedCode("wsdl", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class syncMultipleLeadsCompletedEventArgs : AsyncCompletedEventArgs
{
    private object[] results;

    internal syncMultipleLeadsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
        : base(exception, cancelled, userState)
    {
        this.results = results;
    }

    public SuccessSyncMultipleLeads Result
    {
        get
        {
            this.RaiseExceptionIfNecessary();
            return (SuccessSyncMultipleLeads)this.results[0];
        }
    }
}
