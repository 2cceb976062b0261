#pragma warning disable 1591

namespace pelravel {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MktowsApiSoapBinding", Namespace="http://www.oblenor.com/mktows/")]
    public partial class MktMktowsApiService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthenticationHeaderInfo authenticationHeaderField;
        
        private System.Threading.SendOrPostCallback deleteMObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback describeMObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncMObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCampaignsForSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getImportToListStatusOperationCompleted;
        
        private CustomerContextHeaderInfo customerContextHeaderField;
        
        private System.Threading.SendOrPostCallback getLeadOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLeadActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLeadChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMultipleLeadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback importToListOperationCompleted;
        
        private System.Threading.SendOrPostCallback listMObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listOperationOperationCompleted;
        
        private System.Threading.SendOrPostCallback requestCampaignOperationCompleted;
        
        private System.Threading.SendOrPostCallback scheduleCampaignOperationCompleted;
        
        private MktowsContextHeaderInfo mktowsContextHeaderField;
        
        private System.Threading.SendOrPostCallback syncLeadOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncMultipleLeadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback syncCustomObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCustomObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback mergeLeadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTagsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createActivityAlertOperationCompleted;
        
        private InternalAuthHeaderInfo internalAuthHeaderField;
        
        private System.Threading.SendOrPostCallback doTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAccessHostTokensOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBestBetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLeadMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSalesUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSamlConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWebpageVisitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback listEmailTemplatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSalesUserPreferencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback runSalesInsightDiagnosticsOperationCompleted;

        public MktMktowsApiService(string url)
        {
            this.Url = url;
        }
        
        public AuthenticationHeaderInfo AuthenticationHeader {
            get {
                return this.authenticationHeaderField;
            }
            set {
                this.authenticationHeaderField = value;
            }
        }
        
        public CustomerContextHeaderInfo CustomerContextHeader {
            get {
                return this.customerContextHeaderField;
            }
            set {
                this.customerContextHeaderField = value;
            }
        }
        
        public MktowsContextHeaderInfo MktowsContextHeader {
            get {
                return this.mktowsContextHeaderField;
            }
            set {
                this.mktowsContextHeaderField = value;
            }
        }
        
        public InternalAuthHeaderInfo InternalAuthHeader {
            get {
                return this.internalAuthHeaderField;
            }
            set {
                this.internalAuthHeaderField = value;
            }
        }
        
        public event deleteMObjectsCompletedEventHandler deleteMObjectsCompleted;
        
        public event describeMObjectCompletedEventHandler describeMObjectCompleted;
        
        public event getMObjectsCompletedEventHandler getMObjectsCompleted;
        
        public event syncMObjectsCompletedEventHandler syncMObjectsCompleted;
        
        public event getCampaignsForSourceCompletedEventHandler getCampaignsForSourceCompleted;
        
        public event getImportToListStatusCompletedEventHandler getImportToListStatusCompleted;
        
        public event getLeadCompletedEventHandler getLeadCompleted;
        
        public event getLeadActivityCompletedEventHandler getLeadActivityCompleted;
        
        public event getLeadChangesCompletedEventHandler getLeadChangesCompleted;
        
        public event getMultipleLeadsCompletedEventHandler getMultipleLeadsCompleted;
        
        public event importToListCompletedEventHandler importToListCompleted;
        
        public event listMObjectsCompletedEventHandler listMObjectsCompleted;
        
        public event listOperationCompletedEventHandler listOperationCompleted;
        
        public event requestCampaignCompletedEventHandler requestCampaignCompleted;
        
        public event scheduleCampaignCompletedEventHandler scheduleCampaignCompleted;
        
        public event syncLeadCompletedEventHandler syncLeadCompleted;
        
        public event syncMultipleLeadsCompletedEventHandler syncMultipleLeadsCompleted;
        
        public event syncCustomObjectsCompletedEventHandler syncCustomObjectsCompleted;
        
        public event deleteCustomObjectsCompletedEventHandler deleteCustomObjectsCompleted;
        
        public event getCustomObjectsCompletedEventHandler getCustomObjectsCompleted;
        
        public event mergeLeadsCompletedEventHandler mergeLeadsCompleted;
        
        public event getChannelsCompletedEventHandler getChannelsCompleted;
        
        public event getTagsCompletedEventHandler getTagsCompleted;
        
        public event createActivityAlertCompletedEventHandler createActivityAlertCompleted;
        
        public event doTestCompletedEventHandler doTestCompleted;
        
        public event getAccessHostTokensCompletedEventHandler getAccessHostTokensCompleted;
        
        public event getBestBetsCompletedEventHandler getBestBetsCompleted;
        
        public event getEmailTemplateCompletedEventHandler getEmailTemplateCompleted;
        
        public event getLeadMessagesCompletedEventHandler getLeadMessagesCompleted;
        
        public event getSalesUserPreferencesCompletedEventHandler getSalesUserPreferencesCompleted;
        
        public event getSamlConfigurationCompletedEventHandler getSamlConfigurationCompleted;
        
        public event getWebpageVisitsCompletedEventHandler getWebpageVisitsCompleted;
        
        public event listEmailTemplatesCompletedEventHandler listEmailTemplatesCompleted;
        
        public event sendEmailCompletedEventHandler sendEmailCompleted;
        
        public event setSalesUserPreferencesCompletedEventHandler setSalesUserPreferencesCompleted;
        
        public event runSalesInsightDiagnosticsCompletedEventHandler runSalesInsightDiagnosticsCompleted;
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/deleteMObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successDeleteMObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessDeleteMObjects deleteMObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsDeleteMObjects paramsDeleteMObjects) {
            object[] results = this.Invoke("deleteMObjects", new object[] {
                        paramsDeleteMObjects});
            return ((SuccessDeleteMObjects)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteMObjects(ParamsDeleteMObjects paramsDeleteMObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteMObjects", new object[] {
                        paramsDeleteMObjects}, callback, asyncState);
        }
        
        public SuccessDeleteMObjects EnddeleteMObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessDeleteMObjects)(results[0]));
        }
        
        public void deleteMObjectsAsync(ParamsDeleteMObjects paramsDeleteMObjects) {
            this.deleteMObjectsAsync(paramsDeleteMObjects, null);
        }
        
        public void deleteMObjectsAsync(ParamsDeleteMObjects paramsDeleteMObjects, object userState) {
            if ((this.deleteMObjectsOperationCompleted == null)) {
                this.deleteMObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteMObjectsOperationCompleted);
            }
            this.InvokeAsync("deleteMObjects", new object[] {
                        paramsDeleteMObjects}, this.deleteMObjectsOperationCompleted, userState);
        }
        
        private void OndeleteMObjectsOperationCompleted(object arg) {
            if ((this.deleteMObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteMObjectsCompleted(this, new deleteMObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/describeMObject", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successDescribeMObject", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessDescribeMObject describeMObject([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsDescribeMObject paramsDescribeMObject) {
            object[] results = this.Invoke("describeMObject", new object[] {
                        paramsDescribeMObject});
            return ((SuccessDescribeMObject)(results[0]));
        }
        
        public System.IAsyncResult BegindescribeMObject(ParamsDescribeMObject paramsDescribeMObject, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("describeMObject", new object[] {
                        paramsDescribeMObject}, callback, asyncState);
        }
        
        public SuccessDescribeMObject EnddescribeMObject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessDescribeMObject)(results[0]));
        }
        
        public void describeMObjectAsync(ParamsDescribeMObject paramsDescribeMObject) {
            this.describeMObjectAsync(paramsDescribeMObject, null);
        }
        
        public void describeMObjectAsync(ParamsDescribeMObject paramsDescribeMObject, object userState) {
            if ((this.describeMObjectOperationCompleted == null)) {
                this.describeMObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OndescribeMObjectOperationCompleted);
            }
            this.InvokeAsync("describeMObject", new object[] {
                        paramsDescribeMObject}, this.describeMObjectOperationCompleted, userState);
        }
        
        private void OndescribeMObjectOperationCompleted(object arg) {
            if ((this.describeMObjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.describeMObjectCompleted(this, new describeMObjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getMObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetMObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetMObjects getMObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetMObjects paramsGetMObjects) {
            object[] results = this.Invoke("getMObjects", new object[] {
                        paramsGetMObjects});
            return ((SuccessGetMObjects)(results[0]));
        }
        
        public System.IAsyncResult BegingetMObjects(ParamsGetMObjects paramsGetMObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMObjects", new object[] {
                        paramsGetMObjects}, callback, asyncState);
        }
        
        public SuccessGetMObjects EndgetMObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetMObjects)(results[0]));
        }
        
        public void getMObjectsAsync(ParamsGetMObjects paramsGetMObjects) {
            this.getMObjectsAsync(paramsGetMObjects, null);
        }
        
        public void getMObjectsAsync(ParamsGetMObjects paramsGetMObjects, object userState) {
            if ((this.getMObjectsOperationCompleted == null)) {
                this.getMObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMObjectsOperationCompleted);
            }
            this.InvokeAsync("getMObjects", new object[] {
                        paramsGetMObjects}, this.getMObjectsOperationCompleted, userState);
        }
        
        private void OngetMObjectsOperationCompleted(object arg) {
            if ((this.getMObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMObjectsCompleted(this, new getMObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/syncMObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSyncMObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSyncMObjects syncMObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSyncMObjects paramsSyncMObjects) {
            object[] results = this.Invoke("syncMObjects", new object[] {
                        paramsSyncMObjects});
            return ((SuccessSyncMObjects)(results[0]));
        }
        
        public System.IAsyncResult BeginsyncMObjects(ParamsSyncMObjects paramsSyncMObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("syncMObjects", new object[] {
                        paramsSyncMObjects}, callback, asyncState);
        }
        
        public SuccessSyncMObjects EndsyncMObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSyncMObjects)(results[0]));
        }
        
        public void syncMObjectsAsync(ParamsSyncMObjects paramsSyncMObjects) {
            this.syncMObjectsAsync(paramsSyncMObjects, null);
        }
        
        public void syncMObjectsAsync(ParamsSyncMObjects paramsSyncMObjects, object userState) {
            if ((this.syncMObjectsOperationCompleted == null)) {
                this.syncMObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncMObjectsOperationCompleted);
            }
            this.InvokeAsync("syncMObjects", new object[] {
                        paramsSyncMObjects}, this.syncMObjectsOperationCompleted, userState);
        }
        
        private void OnsyncMObjectsOperationCompleted(object arg) {
            if ((this.syncMObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncMObjectsCompleted(this, new syncMObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getCampaignsForSource", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetCampaignsForSource", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetCampaignsForSource getCampaignsForSource([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetCampaignsForSource paramsGetCampaignsForSource) {
            object[] results = this.Invoke("getCampaignsForSource", new object[] {
                        paramsGetCampaignsForSource});
            return ((SuccessGetCampaignsForSource)(results[0]));
        }
        
        public System.IAsyncResult BegingetCampaignsForSource(ParamsGetCampaignsForSource paramsGetCampaignsForSource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCampaignsForSource", new object[] {
                        paramsGetCampaignsForSource}, callback, asyncState);
        }
        
        public SuccessGetCampaignsForSource EndgetCampaignsForSource(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetCampaignsForSource)(results[0]));
        }
        
        public void getCampaignsForSourceAsync(ParamsGetCampaignsForSource paramsGetCampaignsForSource) {
            this.getCampaignsForSourceAsync(paramsGetCampaignsForSource, null);
        }
        
        public void getCampaignsForSourceAsync(ParamsGetCampaignsForSource paramsGetCampaignsForSource, object userState) {
            if ((this.getCampaignsForSourceOperationCompleted == null)) {
                this.getCampaignsForSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCampaignsForSourceOperationCompleted);
            }
            this.InvokeAsync("getCampaignsForSource", new object[] {
                        paramsGetCampaignsForSource}, this.getCampaignsForSourceOperationCompleted, userState);
        }
        
        private void OngetCampaignsForSourceOperationCompleted(object arg) {
            if ((this.getCampaignsForSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCampaignsForSourceCompleted(this, new getCampaignsForSourceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getImportToListStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetImportToListStatus", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetImportToListStatus getImportToListStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetImportToListStatus paramsGetImportToListStatus) {
            object[] results = this.Invoke("getImportToListStatus", new object[] {
                        paramsGetImportToListStatus});
            return ((SuccessGetImportToListStatus)(results[0]));
        }
        
        public System.IAsyncResult BegingetImportToListStatus(ParamsGetImportToListStatus paramsGetImportToListStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getImportToListStatus", new object[] {
                        paramsGetImportToListStatus}, callback, asyncState);
        }
        
        public SuccessGetImportToListStatus EndgetImportToListStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetImportToListStatus)(results[0]));
        }
        
        public void getImportToListStatusAsync(ParamsGetImportToListStatus paramsGetImportToListStatus) {
            this.getImportToListStatusAsync(paramsGetImportToListStatus, null);
        }
        
        public void getImportToListStatusAsync(ParamsGetImportToListStatus paramsGetImportToListStatus, object userState) {
            if ((this.getImportToListStatusOperationCompleted == null)) {
                this.getImportToListStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetImportToListStatusOperationCompleted);
            }
            this.InvokeAsync("getImportToListStatus", new object[] {
                        paramsGetImportToListStatus}, this.getImportToListStatusOperationCompleted, userState);
        }
        
        private void OngetImportToListStatusOperationCompleted(object arg) {
            if ((this.getImportToListStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getImportToListStatusCompleted(this, new getImportToListStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerContextHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getLead", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetLead", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetLead getLead([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetLead paramsGetLead) {
            object[] results = this.Invoke("getLead", new object[] {
                        paramsGetLead});
            return ((SuccessGetLead)(results[0]));
        }
        
        public System.IAsyncResult BegingetLead(ParamsGetLead paramsGetLead, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLead", new object[] {
                        paramsGetLead}, callback, asyncState);
        }
        
        public SuccessGetLead EndgetLead(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetLead)(results[0]));
        }
        
        public void getLeadAsync(ParamsGetLead paramsGetLead) {
            this.getLeadAsync(paramsGetLead, null);
        }
        
        public void getLeadAsync(ParamsGetLead paramsGetLead, object userState) {
            if ((this.getLeadOperationCompleted == null)) {
                this.getLeadOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLeadOperationCompleted);
            }
            this.InvokeAsync("getLead", new object[] {
                        paramsGetLead}, this.getLeadOperationCompleted, userState);
        }
        
        private void OngetLeadOperationCompleted(object arg) {
            if ((this.getLeadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLeadCompleted(this, new getLeadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerContextHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getLeadActivity", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetLeadActivity", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetLeadActivity getLeadActivity([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetLeadActivity paramsGetLeadActivity) {
            object[] results = this.Invoke("getLeadActivity", new object[] {
                        paramsGetLeadActivity});
            return ((SuccessGetLeadActivity)(results[0]));
        }
        
        public System.IAsyncResult BegingetLeadActivity(ParamsGetLeadActivity paramsGetLeadActivity, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLeadActivity", new object[] {
                        paramsGetLeadActivity}, callback, asyncState);
        }
        
        public SuccessGetLeadActivity EndgetLeadActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetLeadActivity)(results[0]));
        }
        
        public void getLeadActivityAsync(ParamsGetLeadActivity paramsGetLeadActivity) {
            this.getLeadActivityAsync(paramsGetLeadActivity, null);
        }
        
        public void getLeadActivityAsync(ParamsGetLeadActivity paramsGetLeadActivity, object userState) {
            if ((this.getLeadActivityOperationCompleted == null)) {
                this.getLeadActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLeadActivityOperationCompleted);
            }
            this.InvokeAsync("getLeadActivity", new object[] {
                        paramsGetLeadActivity}, this.getLeadActivityOperationCompleted, userState);
        }
        
        private void OngetLeadActivityOperationCompleted(object arg) {
            if ((this.getLeadActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLeadActivityCompleted(this, new getLeadActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerContextHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getLeadChanges", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetLeadChanges", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetLeadChanges getLeadChanges([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetLeadChanges paramsGetLeadChanges) {
            object[] results = this.Invoke("getLeadChanges", new object[] {
                        paramsGetLeadChanges});
            return ((SuccessGetLeadChanges)(results[0]));
        }
        
        public System.IAsyncResult BegingetLeadChanges(ParamsGetLeadChanges paramsGetLeadChanges, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLeadChanges", new object[] {
                        paramsGetLeadChanges}, callback, asyncState);
        }
        
        public SuccessGetLeadChanges EndgetLeadChanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetLeadChanges)(results[0]));
        }
        
        public void getLeadChangesAsync(ParamsGetLeadChanges paramsGetLeadChanges) {
            this.getLeadChangesAsync(paramsGetLeadChanges, null);
        }
        
        public void getLeadChangesAsync(ParamsGetLeadChanges paramsGetLeadChanges, object userState) {
            if ((this.getLeadChangesOperationCompleted == null)) {
                this.getLeadChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLeadChangesOperationCompleted);
            }
            this.InvokeAsync("getLeadChanges", new object[] {
                        paramsGetLeadChanges}, this.getLeadChangesOperationCompleted, userState);
        }
        
        private void OngetLeadChangesOperationCompleted(object arg) {
            if ((this.getLeadChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLeadChangesCompleted(this, new getLeadChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("CustomerContextHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getMultipleLeads", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetMultipleLeads", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetMultipleLeads getMultipleLeads([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetMultipleLeads paramsGetMultipleLeads) {
            object[] results = this.Invoke("getMultipleLeads", new object[] {
                        paramsGetMultipleLeads});
            return ((SuccessGetMultipleLeads)(results[0]));
        }
        
        public System.IAsyncResult BegingetMultipleLeads(ParamsGetMultipleLeads paramsGetMultipleLeads, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getMultipleLeads", new object[] {
                        paramsGetMultipleLeads}, callback, asyncState);
        }
        
        public SuccessGetMultipleLeads EndgetMultipleLeads(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetMultipleLeads)(results[0]));
        }
        
        public void getMultipleLeadsAsync(ParamsGetMultipleLeads paramsGetMultipleLeads) {
            this.getMultipleLeadsAsync(paramsGetMultipleLeads, null);
        }
        
        public void getMultipleLeadsAsync(ParamsGetMultipleLeads paramsGetMultipleLeads, object userState) {
            if ((this.getMultipleLeadsOperationCompleted == null)) {
                this.getMultipleLeadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMultipleLeadsOperationCompleted);
            }
            this.InvokeAsync("getMultipleLeads", new object[] {
                        paramsGetMultipleLeads}, this.getMultipleLeadsOperationCompleted, userState);
        }
        
        private void OngetMultipleLeadsOperationCompleted(object arg) {
            if ((this.getMultipleLeadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMultipleLeadsCompleted(this, new getMultipleLeadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/importToList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successImportToList", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessImportToList importToList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsImportToList paramsImportToList) {
            object[] results = this.Invoke("importToList", new object[] {
                        paramsImportToList});
            return ((SuccessImportToList)(results[0]));
        }
        
        public System.IAsyncResult BeginimportToList(ParamsImportToList paramsImportToList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("importToList", new object[] {
                        paramsImportToList}, callback, asyncState);
        }
        
        public SuccessImportToList EndimportToList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessImportToList)(results[0]));
        }
        
        public void importToListAsync(ParamsImportToList paramsImportToList) {
            this.importToListAsync(paramsImportToList, null);
        }
        
        public void importToListAsync(ParamsImportToList paramsImportToList, object userState) {
            if ((this.importToListOperationCompleted == null)) {
                this.importToListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnimportToListOperationCompleted);
            }
            this.InvokeAsync("importToList", new object[] {
                        paramsImportToList}, this.importToListOperationCompleted, userState);
        }
        
        private void OnimportToListOperationCompleted(object arg) {
            if ((this.importToListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.importToListCompleted(this, new importToListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/listMObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successListMObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessListMObjects listMObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsListMObjects paramsListMObjects) {
            object[] results = this.Invoke("listMObjects", new object[] {
                        paramsListMObjects});
            return ((SuccessListMObjects)(results[0]));
        }
        
        public System.IAsyncResult BeginlistMObjects(ParamsListMObjects paramsListMObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listMObjects", new object[] {
                        paramsListMObjects}, callback, asyncState);
        }
        
        public SuccessListMObjects EndlistMObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessListMObjects)(results[0]));
        }
        
        public void listMObjectsAsync(ParamsListMObjects paramsListMObjects) {
            this.listMObjectsAsync(paramsListMObjects, null);
        }
        
        public void listMObjectsAsync(ParamsListMObjects paramsListMObjects, object userState) {
            if ((this.listMObjectsOperationCompleted == null)) {
                this.listMObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistMObjectsOperationCompleted);
            }
            this.InvokeAsync("listMObjects", new object[] {
                        paramsListMObjects}, this.listMObjectsOperationCompleted, userState);
        }
        
        private void OnlistMObjectsOperationCompleted(object arg) {
            if ((this.listMObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listMObjectsCompleted(this, new listMObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/listOperation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successListOperation", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessListOperation listOperation([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsListOperation paramsListOperation) {
            object[] results = this.Invoke("listOperation", new object[] {
                        paramsListOperation});
            return ((SuccessListOperation)(results[0]));
        }
        
        public System.IAsyncResult BeginlistOperation(ParamsListOperation paramsListOperation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listOperation", new object[] {
                        paramsListOperation}, callback, asyncState);
        }
        
        public SuccessListOperation EndlistOperation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessListOperation)(results[0]));
        }
        
        public void listOperationAsync(ParamsListOperation paramsListOperation) {
            this.listOperationAsync(paramsListOperation, null);
        }
        
        public void listOperationAsync(ParamsListOperation paramsListOperation, object userState) {
            if ((this.listOperationOperationCompleted == null)) {
                this.listOperationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistOperationOperationCompleted);
            }
            this.InvokeAsync("listOperation", new object[] {
                        paramsListOperation}, this.listOperationOperationCompleted, userState);
        }
        
        private void OnlistOperationOperationCompleted(object arg) {
            if ((this.listOperationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listOperationCompleted(this, new listOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/requestCampaign", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successRequestCampaign", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessRequestCampaign requestCampaign([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsRequestCampaign paramsRequestCampaign) {
            object[] results = this.Invoke("requestCampaign", new object[] {
                        paramsRequestCampaign});
            return ((SuccessRequestCampaign)(results[0]));
        }
        
        public System.IAsyncResult BeginrequestCampaign(ParamsRequestCampaign paramsRequestCampaign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("requestCampaign", new object[] {
                        paramsRequestCampaign}, callback, asyncState);
        }
        
        public SuccessRequestCampaign EndrequestCampaign(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessRequestCampaign)(results[0]));
        }
        
        public void requestCampaignAsync(ParamsRequestCampaign paramsRequestCampaign) {
            this.requestCampaignAsync(paramsRequestCampaign, null);
        }
        
        public void requestCampaignAsync(ParamsRequestCampaign paramsRequestCampaign, object userState) {
            if ((this.requestCampaignOperationCompleted == null)) {
                this.requestCampaignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestCampaignOperationCompleted);
            }
            this.InvokeAsync("requestCampaign", new object[] {
                        paramsRequestCampaign}, this.requestCampaignOperationCompleted, userState);
        }
        
        private void OnrequestCampaignOperationCompleted(object arg) {
            if ((this.requestCampaignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestCampaignCompleted(this, new requestCampaignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/scheduleCampaign", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successScheduleCampaign", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessScheduleCampaign scheduleCampaign([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsScheduleCampaign paramsScheduleCampaign) {
            object[] results = this.Invoke("scheduleCampaign", new object[] {
                        paramsScheduleCampaign});
            return ((SuccessScheduleCampaign)(results[0]));
        }
        
        public System.IAsyncResult BeginscheduleCampaign(ParamsScheduleCampaign paramsScheduleCampaign, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("scheduleCampaign", new object[] {
                        paramsScheduleCampaign}, callback, asyncState);
        }
        
        public SuccessScheduleCampaign EndscheduleCampaign(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessScheduleCampaign)(results[0]));
        }
        
        public void scheduleCampaignAsync(ParamsScheduleCampaign paramsScheduleCampaign) {
            this.scheduleCampaignAsync(paramsScheduleCampaign, null);
        }
        
        public void scheduleCampaignAsync(ParamsScheduleCampaign paramsScheduleCampaign, object userState) {
            if ((this.scheduleCampaignOperationCompleted == null)) {
                this.scheduleCampaignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnscheduleCampaignOperationCompleted);
            }
            this.InvokeAsync("scheduleCampaign", new object[] {
                        paramsScheduleCampaign}, this.scheduleCampaignOperationCompleted, userState);
        }
        
        private void OnscheduleCampaignOperationCompleted(object arg) {
            if ((this.scheduleCampaignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.scheduleCampaignCompleted(this, new scheduleCampaignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("MktowsContextHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/syncLead", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSyncLead", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSyncLead syncLead([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSyncLead paramsSyncLead) {
            object[] results = this.Invoke("syncLead", new object[] {
                        paramsSyncLead});
            return ((SuccessSyncLead)(results[0]));
        }
        
        public System.IAsyncResult BeginsyncLead(ParamsSyncLead paramsSyncLead, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("syncLead", new object[] {
                        paramsSyncLead}, callback, asyncState);
        }
        
        public SuccessSyncLead EndsyncLead(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSyncLead)(results[0]));
        }
        
        public void syncLeadAsync(ParamsSyncLead paramsSyncLead) {
            this.syncLeadAsync(paramsSyncLead, null);
        }
        
        public void syncLeadAsync(ParamsSyncLead paramsSyncLead, object userState) {
            if ((this.syncLeadOperationCompleted == null)) {
                this.syncLeadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncLeadOperationCompleted);
            }
            this.InvokeAsync("syncLead", new object[] {
                        paramsSyncLead}, this.syncLeadOperationCompleted, userState);
        }
        
        private void OnsyncLeadOperationCompleted(object arg) {
            if ((this.syncLeadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncLeadCompleted(this, new syncLeadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/syncMultipleLeads", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSyncMultipleLeads", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSyncMultipleLeads syncMultipleLeads([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSyncMultipleLeads paramsSyncMultipleLeads) {
            object[] results = this.Invoke("syncMultipleLeads", new object[] {
                        paramsSyncMultipleLeads});
            return ((SuccessSyncMultipleLeads)(results[0]));
        }
        
        public System.IAsyncResult BeginsyncMultipleLeads(ParamsSyncMultipleLeads paramsSyncMultipleLeads, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("syncMultipleLeads", new object[] {
                        paramsSyncMultipleLeads}, callback, asyncState);
        }
        
        public SuccessSyncMultipleLeads EndsyncMultipleLeads(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSyncMultipleLeads)(results[0]));
        }
        
        public void syncMultipleLeadsAsync(ParamsSyncMultipleLeads paramsSyncMultipleLeads) {
            this.syncMultipleLeadsAsync(paramsSyncMultipleLeads, null);
        }
        
        public void syncMultipleLeadsAsync(ParamsSyncMultipleLeads paramsSyncMultipleLeads, object userState) {
            if ((this.syncMultipleLeadsOperationCompleted == null)) {
                this.syncMultipleLeadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncMultipleLeadsOperationCompleted);
            }
            this.InvokeAsync("syncMultipleLeads", new object[] {
                        paramsSyncMultipleLeads}, this.syncMultipleLeadsOperationCompleted, userState);
        }
        
        private void OnsyncMultipleLeadsOperationCompleted(object arg) {
            if ((this.syncMultipleLeadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncMultipleLeadsCompleted(this, new syncMultipleLeadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/syncCustomObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSyncCustomObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSyncCustomObjects syncCustomObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSyncCustomObjects paramsSyncCustomObjects) {
            object[] results = this.Invoke("syncCustomObjects", new object[] {
                        paramsSyncCustomObjects});
            return ((SuccessSyncCustomObjects)(results[0]));
        }
        
        public System.IAsyncResult BeginsyncCustomObjects(ParamsSyncCustomObjects paramsSyncCustomObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("syncCustomObjects", new object[] {
                        paramsSyncCustomObjects}, callback, asyncState);
        }
        
        public SuccessSyncCustomObjects EndsyncCustomObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSyncCustomObjects)(results[0]));
        }
        
        public void syncCustomObjectsAsync(ParamsSyncCustomObjects paramsSyncCustomObjects) {
            this.syncCustomObjectsAsync(paramsSyncCustomObjects, null);
        }
        
        public void syncCustomObjectsAsync(ParamsSyncCustomObjects paramsSyncCustomObjects, object userState) {
            if ((this.syncCustomObjectsOperationCompleted == null)) {
                this.syncCustomObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsyncCustomObjectsOperationCompleted);
            }
            this.InvokeAsync("syncCustomObjects", new object[] {
                        paramsSyncCustomObjects}, this.syncCustomObjectsOperationCompleted, userState);
        }
        
        private void OnsyncCustomObjectsOperationCompleted(object arg) {
            if ((this.syncCustomObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.syncCustomObjectsCompleted(this, new syncCustomObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/deleteCustomObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successDeleteCustomObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessDeleteCustomObjects deleteCustomObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsDeleteCustomObjects paramsDeleteCustomObjects) {
            object[] results = this.Invoke("deleteCustomObjects", new object[] {
                        paramsDeleteCustomObjects});
            return ((SuccessDeleteCustomObjects)(results[0]));
        }
        
        public System.IAsyncResult BegindeleteCustomObjects(ParamsDeleteCustomObjects paramsDeleteCustomObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("deleteCustomObjects", new object[] {
                        paramsDeleteCustomObjects}, callback, asyncState);
        }
        
        public SuccessDeleteCustomObjects EnddeleteCustomObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessDeleteCustomObjects)(results[0]));
        }
        
        public void deleteCustomObjectsAsync(ParamsDeleteCustomObjects paramsDeleteCustomObjects) {
            this.deleteCustomObjectsAsync(paramsDeleteCustomObjects, null);
        }
        
        public void deleteCustomObjectsAsync(ParamsDeleteCustomObjects paramsDeleteCustomObjects, object userState) {
            if ((this.deleteCustomObjectsOperationCompleted == null)) {
                this.deleteCustomObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteCustomObjectsOperationCompleted);
            }
            this.InvokeAsync("deleteCustomObjects", new object[] {
                        paramsDeleteCustomObjects}, this.deleteCustomObjectsOperationCompleted, userState);
        }
        
        private void OndeleteCustomObjectsOperationCompleted(object arg) {
            if ((this.deleteCustomObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteCustomObjectsCompleted(this, new deleteCustomObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getCustomObjects", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetCustomObjects", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetCustomObjects getCustomObjects([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetCustomObjects paramsGetCustomObjects) {
            object[] results = this.Invoke("getCustomObjects", new object[] {
                        paramsGetCustomObjects});
            return ((SuccessGetCustomObjects)(results[0]));
        }
        
        public System.IAsyncResult BegingetCustomObjects(ParamsGetCustomObjects paramsGetCustomObjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getCustomObjects", new object[] {
                        paramsGetCustomObjects}, callback, asyncState);
        }
        
        public SuccessGetCustomObjects EndgetCustomObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetCustomObjects)(results[0]));
        }
        
        public void getCustomObjectsAsync(ParamsGetCustomObjects paramsGetCustomObjects) {
            this.getCustomObjectsAsync(paramsGetCustomObjects, null);
        }
        
        public void getCustomObjectsAsync(ParamsGetCustomObjects paramsGetCustomObjects, object userState) {
            if ((this.getCustomObjectsOperationCompleted == null)) {
                this.getCustomObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomObjectsOperationCompleted);
            }
            this.InvokeAsync("getCustomObjects", new object[] {
                        paramsGetCustomObjects}, this.getCustomObjectsOperationCompleted, userState);
        }
        
        private void OngetCustomObjectsOperationCompleted(object arg) {
            if ((this.getCustomObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomObjectsCompleted(this, new getCustomObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/mergeLeads", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successMergeLeads", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessMergeLeads mergeLeads([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsMergeLeads paramsMergeLeads) {
            object[] results = this.Invoke("mergeLeads", new object[] {
                        paramsMergeLeads});
            return ((SuccessMergeLeads)(results[0]));
        }
        
        public System.IAsyncResult BeginmergeLeads(ParamsMergeLeads paramsMergeLeads, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("mergeLeads", new object[] {
                        paramsMergeLeads}, callback, asyncState);
        }
        
        public SuccessMergeLeads EndmergeLeads(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessMergeLeads)(results[0]));
        }
        
        public void mergeLeadsAsync(ParamsMergeLeads paramsMergeLeads) {
            this.mergeLeadsAsync(paramsMergeLeads, null);
        }
        
        public void mergeLeadsAsync(ParamsMergeLeads paramsMergeLeads, object userState) {
            if ((this.mergeLeadsOperationCompleted == null)) {
                this.mergeLeadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnmergeLeadsOperationCompleted);
            }
            this.InvokeAsync("mergeLeads", new object[] {
                        paramsMergeLeads}, this.mergeLeadsOperationCompleted, userState);
        }
        
        private void OnmergeLeadsOperationCompleted(object arg) {
            if ((this.mergeLeadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.mergeLeadsCompleted(this, new mergeLeadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getChannels", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetChannels", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetChannels getChannels([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetChannels paramsGetChannels) {
            object[] results = this.Invoke("getChannels", new object[] {
                        paramsGetChannels});
            return ((SuccessGetChannels)(results[0]));
        }
        
        public System.IAsyncResult BegingetChannels(ParamsGetChannels paramsGetChannels, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getChannels", new object[] {
                        paramsGetChannels}, callback, asyncState);
        }
        
        public SuccessGetChannels EndgetChannels(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetChannels)(results[0]));
        }
        
        public void getChannelsAsync(ParamsGetChannels paramsGetChannels) {
            this.getChannelsAsync(paramsGetChannels, null);
        }
        
        public void getChannelsAsync(ParamsGetChannels paramsGetChannels, object userState) {
            if ((this.getChannelsOperationCompleted == null)) {
                this.getChannelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetChannelsOperationCompleted);
            }
            this.InvokeAsync("getChannels", new object[] {
                        paramsGetChannels}, this.getChannelsOperationCompleted, userState);
        }
        
        private void OngetChannelsOperationCompleted(object arg) {
            if ((this.getChannelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getChannelsCompleted(this, new getChannelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getTags", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetTags", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetTags getTags([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetTags paramsGetTags) {
            object[] results = this.Invoke("getTags", new object[] {
                        paramsGetTags});
            return ((SuccessGetTags)(results[0]));
        }
        
        public System.IAsyncResult BegingetTags(ParamsGetTags paramsGetTags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getTags", new object[] {
                        paramsGetTags}, callback, asyncState);
        }
        
        public SuccessGetTags EndgetTags(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetTags)(results[0]));
        }
        
        public void getTagsAsync(ParamsGetTags paramsGetTags) {
            this.getTagsAsync(paramsGetTags, null);
        }
        
        public void getTagsAsync(ParamsGetTags paramsGetTags, object userState) {
            if ((this.getTagsOperationCompleted == null)) {
                this.getTagsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTagsOperationCompleted);
            }
            this.InvokeAsync("getTags", new object[] {
                        paramsGetTags}, this.getTagsOperationCompleted, userState);
        }
        
        private void OngetTagsOperationCompleted(object arg) {
            if ((this.getTagsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTagsCompleted(this, new getTagsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/createActivityAlert", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successCreateActivityAlert", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessCreateActivityAlert createActivityAlert([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsCreateActivityAlert paramsCreateActivityAlert) {
            object[] results = this.Invoke("createActivityAlert", new object[] {
                        paramsCreateActivityAlert});
            return ((SuccessCreateActivityAlert)(results[0]));
        }
        
        public System.IAsyncResult BegincreateActivityAlert(ParamsCreateActivityAlert paramsCreateActivityAlert, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("createActivityAlert", new object[] {
                        paramsCreateActivityAlert}, callback, asyncState);
        }
        
        public SuccessCreateActivityAlert EndcreateActivityAlert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessCreateActivityAlert)(results[0]));
        }
        
        public void createActivityAlertAsync(ParamsCreateActivityAlert paramsCreateActivityAlert) {
            this.createActivityAlertAsync(paramsCreateActivityAlert, null);
        }
        
        public void createActivityAlertAsync(ParamsCreateActivityAlert paramsCreateActivityAlert, object userState) {
            if ((this.createActivityAlertOperationCompleted == null)) {
                this.createActivityAlertOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateActivityAlertOperationCompleted);
            }
            this.InvokeAsync("createActivityAlert", new object[] {
                        paramsCreateActivityAlert}, this.createActivityAlertOperationCompleted, userState);
        }
        
        private void OncreateActivityAlertOperationCompleted(object arg) {
            if ((this.createActivityAlertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createActivityAlertCompleted(this, new createActivityAlertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("InternalAuthHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/doTest", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successDoTest", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessDoTest doTest([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsDoTest paramsDoTest) {
            object[] results = this.Invoke("doTest", new object[] {
                        paramsDoTest});
            return ((SuccessDoTest)(results[0]));
        }
        
        public System.IAsyncResult BegindoTest(ParamsDoTest paramsDoTest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doTest", new object[] {
                        paramsDoTest}, callback, asyncState);
        }
        
        public SuccessDoTest EnddoTest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessDoTest)(results[0]));
        }
        
        public void doTestAsync(ParamsDoTest paramsDoTest) {
            this.doTestAsync(paramsDoTest, null);
        }
        
        public void doTestAsync(ParamsDoTest paramsDoTest, object userState) {
            if ((this.doTestOperationCompleted == null)) {
                this.doTestOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoTestOperationCompleted);
            }
            this.InvokeAsync("doTest", new object[] {
                        paramsDoTest}, this.doTestOperationCompleted, userState);
        }
        
        private void OndoTestOperationCompleted(object arg) {
            if ((this.doTestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doTestCompleted(this, new doTestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/GetAccessHostTokens", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetAccessHostTokens", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetAccessHostTokens getAccessHostTokens([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetAccessHostTokens paramsGetAccessHostTokens) {
            object[] results = this.Invoke("getAccessHostTokens", new object[] {
                        paramsGetAccessHostTokens});
            return ((SuccessGetAccessHostTokens)(results[0]));
        }
        
        public System.IAsyncResult BegingetAccessHostTokens(ParamsGetAccessHostTokens paramsGetAccessHostTokens, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAccessHostTokens", new object[] {
                        paramsGetAccessHostTokens}, callback, asyncState);
        }
        
        public SuccessGetAccessHostTokens EndgetAccessHostTokens(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetAccessHostTokens)(results[0]));
        }
        
        public void getAccessHostTokensAsync(ParamsGetAccessHostTokens paramsGetAccessHostTokens) {
            this.getAccessHostTokensAsync(paramsGetAccessHostTokens, null);
        }
        
        public void getAccessHostTokensAsync(ParamsGetAccessHostTokens paramsGetAccessHostTokens, object userState) {
            if ((this.getAccessHostTokensOperationCompleted == null)) {
                this.getAccessHostTokensOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAccessHostTokensOperationCompleted);
            }
            this.InvokeAsync("getAccessHostTokens", new object[] {
                        paramsGetAccessHostTokens}, this.getAccessHostTokensOperationCompleted, userState);
        }
        
        private void OngetAccessHostTokensOperationCompleted(object arg) {
            if ((this.getAccessHostTokensCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAccessHostTokensCompleted(this, new getAccessHostTokensCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getBestBets", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetBestBets", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetBestBets getBestBets([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetBestBets paramsGetBestBets) {
            object[] results = this.Invoke("getBestBets", new object[] {
                        paramsGetBestBets});
            return ((SuccessGetBestBets)(results[0]));
        }
        
        public System.IAsyncResult BegingetBestBets(ParamsGetBestBets paramsGetBestBets, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getBestBets", new object[] {
                        paramsGetBestBets}, callback, asyncState);
        }
        
        public SuccessGetBestBets EndgetBestBets(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetBestBets)(results[0]));
        }
        
        public void getBestBetsAsync(ParamsGetBestBets paramsGetBestBets) {
            this.getBestBetsAsync(paramsGetBestBets, null);
        }
        
        public void getBestBetsAsync(ParamsGetBestBets paramsGetBestBets, object userState) {
            if ((this.getBestBetsOperationCompleted == null)) {
                this.getBestBetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBestBetsOperationCompleted);
            }
            this.InvokeAsync("getBestBets", new object[] {
                        paramsGetBestBets}, this.getBestBetsOperationCompleted, userState);
        }
        
        private void OngetBestBetsOperationCompleted(object arg) {
            if ((this.getBestBetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBestBetsCompleted(this, new getBestBetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getEmailTemplate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetEmailTemplate", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetEmailTemplate getEmailTemplate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetEmailTemplate paramsGetEmailTemplate) {
            object[] results = this.Invoke("getEmailTemplate", new object[] {
                        paramsGetEmailTemplate});
            return ((SuccessGetEmailTemplate)(results[0]));
        }
        
        public System.IAsyncResult BegingetEmailTemplate(ParamsGetEmailTemplate paramsGetEmailTemplate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getEmailTemplate", new object[] {
                        paramsGetEmailTemplate}, callback, asyncState);
        }
        
        public SuccessGetEmailTemplate EndgetEmailTemplate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetEmailTemplate)(results[0]));
        }
        
        public void getEmailTemplateAsync(ParamsGetEmailTemplate paramsGetEmailTemplate) {
            this.getEmailTemplateAsync(paramsGetEmailTemplate, null);
        }
        
        public void getEmailTemplateAsync(ParamsGetEmailTemplate paramsGetEmailTemplate, object userState) {
            if ((this.getEmailTemplateOperationCompleted == null)) {
                this.getEmailTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmailTemplateOperationCompleted);
            }
            this.InvokeAsync("getEmailTemplate", new object[] {
                        paramsGetEmailTemplate}, this.getEmailTemplateOperationCompleted, userState);
        }
        
        private void OngetEmailTemplateOperationCompleted(object arg) {
            if ((this.getEmailTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmailTemplateCompleted(this, new getEmailTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getLeadMessages", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetLeadMessages", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetLeadMessages getLeadMessages([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetLeadMessages paramsGetLeadMessages) {
            object[] results = this.Invoke("getLeadMessages", new object[] {
                        paramsGetLeadMessages});
            return ((SuccessGetLeadMessages)(results[0]));
        }
        
        public System.IAsyncResult BegingetLeadMessages(ParamsGetLeadMessages paramsGetLeadMessages, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLeadMessages", new object[] {
                        paramsGetLeadMessages}, callback, asyncState);
        }
        
        public SuccessGetLeadMessages EndgetLeadMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetLeadMessages)(results[0]));
        }
        
        public void getLeadMessagesAsync(ParamsGetLeadMessages paramsGetLeadMessages) {
            this.getLeadMessagesAsync(paramsGetLeadMessages, null);
        }
        
        public void getLeadMessagesAsync(ParamsGetLeadMessages paramsGetLeadMessages, object userState) {
            if ((this.getLeadMessagesOperationCompleted == null)) {
                this.getLeadMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetLeadMessagesOperationCompleted);
            }
            this.InvokeAsync("getLeadMessages", new object[] {
                        paramsGetLeadMessages}, this.getLeadMessagesOperationCompleted, userState);
        }
        
        private void OngetLeadMessagesOperationCompleted(object arg) {
            if ((this.getLeadMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getLeadMessagesCompleted(this, new getLeadMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getSalesUserPreferences", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetSalesUserPreferences", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetSalesUserPreferences getSalesUserPreferences([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetSalesUserPreferences paramsGetSalesUserPreferences) {
            object[] results = this.Invoke("getSalesUserPreferences", new object[] {
                        paramsGetSalesUserPreferences});
            return ((SuccessGetSalesUserPreferences)(results[0]));
        }
        
        public System.IAsyncResult BegingetSalesUserPreferences(ParamsGetSalesUserPreferences paramsGetSalesUserPreferences, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSalesUserPreferences", new object[] {
                        paramsGetSalesUserPreferences}, callback, asyncState);
        }
        
        public SuccessGetSalesUserPreferences EndgetSalesUserPreferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetSalesUserPreferences)(results[0]));
        }
        
        public void getSalesUserPreferencesAsync(ParamsGetSalesUserPreferences paramsGetSalesUserPreferences) {
            this.getSalesUserPreferencesAsync(paramsGetSalesUserPreferences, null);
        }
        
        public void getSalesUserPreferencesAsync(ParamsGetSalesUserPreferences paramsGetSalesUserPreferences, object userState) {
            if ((this.getSalesUserPreferencesOperationCompleted == null)) {
                this.getSalesUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSalesUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("getSalesUserPreferences", new object[] {
                        paramsGetSalesUserPreferences}, this.getSalesUserPreferencesOperationCompleted, userState);
        }
        
        private void OngetSalesUserPreferencesOperationCompleted(object arg) {
            if ((this.getSalesUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSalesUserPreferencesCompleted(this, new getSalesUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("InternalAuthHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/internal/getSamlConfiguration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetSamlConfiguration", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetSamlConfiguration getSamlConfiguration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetSamlConfiguration paramsGetSamlConfiguration) {
            object[] results = this.Invoke("getSamlConfiguration", new object[] {
                        paramsGetSamlConfiguration});
            return ((SuccessGetSamlConfiguration)(results[0]));
        }
        
        public System.IAsyncResult BegingetSamlConfiguration(ParamsGetSamlConfiguration paramsGetSamlConfiguration, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getSamlConfiguration", new object[] {
                        paramsGetSamlConfiguration}, callback, asyncState);
        }
        
        public SuccessGetSamlConfiguration EndgetSamlConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetSamlConfiguration)(results[0]));
        }
        
        public void getSamlConfigurationAsync(ParamsGetSamlConfiguration paramsGetSamlConfiguration) {
            this.getSamlConfigurationAsync(paramsGetSamlConfiguration, null);
        }
        
        public void getSamlConfigurationAsync(ParamsGetSamlConfiguration paramsGetSamlConfiguration, object userState) {
            if ((this.getSamlConfigurationOperationCompleted == null)) {
                this.getSamlConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSamlConfigurationOperationCompleted);
            }
            this.InvokeAsync("getSamlConfiguration", new object[] {
                        paramsGetSamlConfiguration}, this.getSamlConfigurationOperationCompleted, userState);
        }
        
        private void OngetSamlConfigurationOperationCompleted(object arg) {
            if ((this.getSamlConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSamlConfigurationCompleted(this, new getSamlConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/getWebpageVisits", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successGetWebpageVisits", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessGetWebpageVisits getWebpageVisits([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsGetWebpageVisits paramsGetWebpageVisits) {
            object[] results = this.Invoke("getWebpageVisits", new object[] {
                        paramsGetWebpageVisits});
            return ((SuccessGetWebpageVisits)(results[0]));
        }
        
        public System.IAsyncResult BegingetWebpageVisits(ParamsGetWebpageVisits paramsGetWebpageVisits, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getWebpageVisits", new object[] {
                        paramsGetWebpageVisits}, callback, asyncState);
        }
        
        public SuccessGetWebpageVisits EndgetWebpageVisits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessGetWebpageVisits)(results[0]));
        }
        
        public void getWebpageVisitsAsync(ParamsGetWebpageVisits paramsGetWebpageVisits) {
            this.getWebpageVisitsAsync(paramsGetWebpageVisits, null);
        }
        
        public void getWebpageVisitsAsync(ParamsGetWebpageVisits paramsGetWebpageVisits, object userState) {
            if ((this.getWebpageVisitsOperationCompleted == null)) {
                this.getWebpageVisitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetWebpageVisitsOperationCompleted);
            }
            this.InvokeAsync("getWebpageVisits", new object[] {
                        paramsGetWebpageVisits}, this.getWebpageVisitsOperationCompleted, userState);
        }
        
        private void OngetWebpageVisitsOperationCompleted(object arg) {
            if ((this.getWebpageVisitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getWebpageVisitsCompleted(this, new getWebpageVisitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/listEmailTemplates", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successListEmailTemplates", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessListEmailTemplates listEmailTemplates([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsListEmailTemplates paramsListEmailTemplates) {
            object[] results = this.Invoke("listEmailTemplates", new object[] {
                        paramsListEmailTemplates});
            return ((SuccessListEmailTemplates)(results[0]));
        }
        
        public System.IAsyncResult BeginlistEmailTemplates(ParamsListEmailTemplates paramsListEmailTemplates, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("listEmailTemplates", new object[] {
                        paramsListEmailTemplates}, callback, asyncState);
        }
        
        public SuccessListEmailTemplates EndlistEmailTemplates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessListEmailTemplates)(results[0]));
        }
        
        public void listEmailTemplatesAsync(ParamsListEmailTemplates paramsListEmailTemplates) {
            this.listEmailTemplatesAsync(paramsListEmailTemplates, null);
        }
        
        public void listEmailTemplatesAsync(ParamsListEmailTemplates paramsListEmailTemplates, object userState) {
            if ((this.listEmailTemplatesOperationCompleted == null)) {
                this.listEmailTemplatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnlistEmailTemplatesOperationCompleted);
            }
            this.InvokeAsync("listEmailTemplates", new object[] {
                        paramsListEmailTemplates}, this.listEmailTemplatesOperationCompleted, userState);
        }
        
        private void OnlistEmailTemplatesOperationCompleted(object arg) {
            if ((this.listEmailTemplatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.listEmailTemplatesCompleted(this, new listEmailTemplatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/sendEmail", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSendEmail", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSendEmail sendEmail([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSendEmail paramsSendEmail) {
            object[] results = this.Invoke("sendEmail", new object[] {
                        paramsSendEmail});
            return ((SuccessSendEmail)(results[0]));
        }
        
        public System.IAsyncResult BeginsendEmail(ParamsSendEmail paramsSendEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("sendEmail", new object[] {
                        paramsSendEmail}, callback, asyncState);
        }
        
        public SuccessSendEmail EndsendEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSendEmail)(results[0]));
        }
        
        public void sendEmailAsync(ParamsSendEmail paramsSendEmail) {
            this.sendEmailAsync(paramsSendEmail, null);
        }
        
        public void sendEmailAsync(ParamsSendEmail paramsSendEmail, object userState) {
            if ((this.sendEmailOperationCompleted == null)) {
                this.sendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendEmailOperationCompleted);
            }
            this.InvokeAsync("sendEmail", new object[] {
                        paramsSendEmail}, this.sendEmailOperationCompleted, userState);
        }
        
        private void OnsendEmailOperationCompleted(object arg) {
            if ((this.sendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendEmailCompleted(this, new sendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/setSalesUserPreferences", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successSetSalesUserPreferences", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessSetSalesUserPreferences setSalesUserPreferences([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsSetSalesUserPreferences paramsSetSalesUserPreferences) {
            object[] results = this.Invoke("setSalesUserPreferences", new object[] {
                        paramsSetSalesUserPreferences});
            return ((SuccessSetSalesUserPreferences)(results[0]));
        }
        
        public System.IAsyncResult BeginsetSalesUserPreferences(ParamsSetSalesUserPreferences paramsSetSalesUserPreferences, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setSalesUserPreferences", new object[] {
                        paramsSetSalesUserPreferences}, callback, asyncState);
        }
        
        public SuccessSetSalesUserPreferences EndsetSalesUserPreferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessSetSalesUserPreferences)(results[0]));
        }
        
        public void setSalesUserPreferencesAsync(ParamsSetSalesUserPreferences paramsSetSalesUserPreferences) {
            this.setSalesUserPreferencesAsync(paramsSetSalesUserPreferences, null);
        }
        
        public void setSalesUserPreferencesAsync(ParamsSetSalesUserPreferences paramsSetSalesUserPreferences, object userState) {
            if ((this.setSalesUserPreferencesOperationCompleted == null)) {
                this.setSalesUserPreferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSalesUserPreferencesOperationCompleted);
            }
            this.InvokeAsync("setSalesUserPreferences", new object[] {
                        paramsSetSalesUserPreferences}, this.setSalesUserPreferencesOperationCompleted, userState);
        }
        
        private void OnsetSalesUserPreferencesOperationCompleted(object arg) {
            if ((this.setSalesUserPreferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setSalesUserPreferencesCompleted(this, new setSalesUserPreferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthenticationHeader")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblenor.com/mktows/runSalesInsightDiagnostics", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("successRunSalesInsightDiagnostics", Namespace="http://www.oblenor.com/mktows/")]
        public SuccessRunSalesInsightDiagnostics runSalesInsightDiagnostics([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.oblenor.com/mktows/")] ParamsRunSalesInsightDiagnostics paramsRunSalesInsightDiagnostics) {
            object[] results = this.Invoke("runSalesInsightDiagnostics", new object[] {
                        paramsRunSalesInsightDiagnostics});
            return ((SuccessRunSalesInsightDiagnostics)(results[0]));
        }
        
        public System.IAsyncResult BeginrunSalesInsightDiagnostics(ParamsRunSalesInsightDiagnostics paramsRunSalesInsightDiagnostics, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("runSalesInsightDiagnostics", new object[] {
                        paramsRunSalesInsightDiagnostics}, callback, asyncState);
        }
        
        public SuccessRunSalesInsightDiagnostics EndrunSalesInsightDiagnostics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SuccessRunSalesInsightDiagnostics)(results[0]));
        }
        
        public void runSalesInsightDiagnosticsAsync(ParamsRunSalesInsightDiagnostics paramsRunSalesInsightDiagnostics) {
            this.runSalesInsightDiagnosticsAsync(paramsRunSalesInsightDiagnostics, null);
        }
        
        public void runSalesInsightDiagnosticsAsync(ParamsRunSalesInsightDiagnostics paramsRunSalesInsightDiagnostics, object userState) {
            if ((this.runSalesInsightDiagnosticsOperationCompleted == null)) {
                this.runSalesInsightDiagnosticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrunSalesInsightDiagnosticsOperationCompleted);
            }
            this.InvokeAsync("runSalesInsightDiagnostics", new object[] {
                        paramsRunSalesInsightDiagnostics}, this.runSalesInsightDiagnosticsOperationCompleted, userState);
        }
        
        private void OnrunSalesInsightDiagnosticsOperationCompleted(object arg) {
            if ((this.runSalesInsightDiagnosticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.runSalesInsightDiagnosticsCompleted(this, new runSalesInsightDiagnosticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
