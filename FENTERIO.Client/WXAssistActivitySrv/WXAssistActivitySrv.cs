namespace FENTERIO.Client.WXAssistActivitySrv {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.34209")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WXAssistActivitySrvSoap", Namespace="http://tempuri.org/")]
    public class WXAssistActivitySrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback GetTheWXAssistPersonOperationCompleted;
        private System.Threading.SendOrPostCallback InsertRecordOperationCompleted;
        private System.Threading.SendOrPostCallback AcceptThePrizeOperationCompleted;
        private System.Threading.SendOrPostCallback GetTheWXAssistRecordOperationCompleted;
        private System.Threading.SendOrPostCallback InsertWXAssistRecordOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public WXAssistActivitySrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_WXAssistActivitySrv_WXAssistActivitySrv;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetTheWXAssistPersonCompletedEventHandler GetTheWXAssistPersonCompleted;
        
        /// <remarks/>
        public event InsertRecordCompletedEventHandler InsertRecordCompleted;
        
        /// <remarks/>
        public event AcceptThePrizeCompletedEventHandler AcceptThePrizeCompleted;
        
        /// <remarks/>
        public event GetTheWXAssistRecordCompletedEventHandler GetTheWXAssistRecordCompleted;
        
        /// <remarks/>
        public event InsertWXAssistRecordCompletedEventHandler InsertWXAssistRecordCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheWXAssistPerson", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WXAssistPerson[] GetTheWXAssistPerson(WXAssistPerson Record) {
            object[] results = this.Invoke("GetTheWXAssistPerson", new object[] {
                        Record});
            return ((WXAssistPerson[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTheWXAssistPersonAsync(WXAssistPerson Record) {
            this.GetTheWXAssistPersonAsync(Record, null);
        }
        
        /// <remarks/>
        public void GetTheWXAssistPersonAsync(WXAssistPerson Record, object userState) {
            if ((this.GetTheWXAssistPersonOperationCompleted == null)) {
                this.GetTheWXAssistPersonOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTheWXAssistPersonOperationCompleted);
            }
            this.InvokeAsync("GetTheWXAssistPerson", new object[] {
                        Record}, this.GetTheWXAssistPersonOperationCompleted, userState);
        }
        
        private void OnGetTheWXAssistPersonOperationCompleted(object arg) {
            if ((this.GetTheWXAssistPersonCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTheWXAssistPersonCompleted(this, new GetTheWXAssistPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertRecord(WXAssistPerson Record) {
            object[] results = this.Invoke("InsertRecord", new object[] {
                        Record});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertRecordAsync(WXAssistPerson Record) {
            this.InsertRecordAsync(Record, null);
        }
        
        /// <remarks/>
        public void InsertRecordAsync(WXAssistPerson Record, object userState) {
            if ((this.InsertRecordOperationCompleted == null)) {
                this.InsertRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertRecordOperationCompleted);
            }
            this.InvokeAsync("InsertRecord", new object[] {
                        Record}, this.InsertRecordOperationCompleted, userState);
        }
        
        private void OnInsertRecordOperationCompleted(object arg) {
            if ((this.InsertRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertRecordCompleted(this, new InsertRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptThePrize", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AcceptThePrize(string[] P_GuID) {
            object[] results = this.Invoke("AcceptThePrize", new object[] {
                        P_GuID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AcceptThePrizeAsync(string[] P_GuID) {
            this.AcceptThePrizeAsync(P_GuID, null);
        }
        
        /// <remarks/>
        public void AcceptThePrizeAsync(string[] P_GuID, object userState) {
            if ((this.AcceptThePrizeOperationCompleted == null)) {
                this.AcceptThePrizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAcceptThePrizeOperationCompleted);
            }
            this.InvokeAsync("AcceptThePrize", new object[] {
                        P_GuID}, this.AcceptThePrizeOperationCompleted, userState);
        }
        
        private void OnAcceptThePrizeOperationCompleted(object arg) {
            if ((this.AcceptThePrizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AcceptThePrizeCompleted(this, new AcceptThePrizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheWXAssistRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WXAssistRecord[] GetTheWXAssistRecord(WXAssistRecord Record) {
            object[] results = this.Invoke("GetTheWXAssistRecord", new object[] {
                        Record});
            return ((WXAssistRecord[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTheWXAssistRecordAsync(WXAssistRecord Record) {
            this.GetTheWXAssistRecordAsync(Record, null);
        }
        
        /// <remarks/>
        public void GetTheWXAssistRecordAsync(WXAssistRecord Record, object userState) {
            if ((this.GetTheWXAssistRecordOperationCompleted == null)) {
                this.GetTheWXAssistRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTheWXAssistRecordOperationCompleted);
            }
            this.InvokeAsync("GetTheWXAssistRecord", new object[] {
                        Record}, this.GetTheWXAssistRecordOperationCompleted, userState);
        }
        
        private void OnGetTheWXAssistRecordOperationCompleted(object arg) {
            if ((this.GetTheWXAssistRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTheWXAssistRecordCompleted(this, new GetTheWXAssistRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertWXAssistRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertWXAssistRecord(WXAssistRecord Record) {
            object[] results = this.Invoke("InsertWXAssistRecord", new object[] {
                        Record});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertWXAssistRecordAsync(WXAssistRecord Record) {
            this.InsertWXAssistRecordAsync(Record, null);
        }
        
        /// <remarks/>
        public void InsertWXAssistRecordAsync(WXAssistRecord Record, object userState) {
            if ((this.InsertWXAssistRecordOperationCompleted == null)) {
                this.InsertWXAssistRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertWXAssistRecordOperationCompleted);
            }
            this.InvokeAsync("InsertWXAssistRecord", new object[] {
                        Record}, this.InsertWXAssistRecordOperationCompleted, userState);
        }
        
        private void OnInsertWXAssistRecordOperationCompleted(object arg) {
            if ((this.InsertWXAssistRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertWXAssistRecordCompleted(this, new InsertWXAssistRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

namespace FENTERIO.Client.WXAssistActivitySrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetTheWXAssistPersonCompletedEventHandler(object sender, GetTheWXAssistPersonCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTheWXAssistPersonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTheWXAssistPersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FENTERIO.Client.WXAssistActivitySrv.WXAssistPerson[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FENTERIO.Client.WXAssistActivitySrv.WXAssistPerson[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void InsertRecordCompletedEventHandler(object sender, InsertRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void AcceptThePrizeCompletedEventHandler(object sender, AcceptThePrizeCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AcceptThePrizeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AcceptThePrizeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void GetTheWXAssistRecordCompletedEventHandler(object sender, GetTheWXAssistRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTheWXAssistRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTheWXAssistRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FENTERIO.Client.WXAssistActivitySrv.WXAssistRecord[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FENTERIO.Client.WXAssistActivitySrv.WXAssistRecord[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void InsertWXAssistRecordCompletedEventHandler(object sender, InsertWXAssistRecordCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertWXAssistRecordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InsertWXAssistRecordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
}
