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
