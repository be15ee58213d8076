namespace FENTERIO.Client.FunctionalVersionSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FunctionalVersionSrvSoap", Namespace="http://tempuri.org/")]
    public class FunctionalVersionSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SelectFunctionalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFunctionalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFunctionalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFunctionalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFunctionalVersionByProductIDOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public FunctionalVersionSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_FunctionalVersionSrv_FunctionalVersionSrv;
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

        public event SelectFunctionalVersionCompletedEventHandler SelectFunctionalVersionCompleted;
        
        public event AddFunctionalVersionCompletedEventHandler AddFunctionalVersionCompleted;
        
        public event UpdateFunctionalVersionCompletedEventHandler UpdateFunctionalVersionCompleted;
        
        public event DeleteFunctionalVersionCompletedEventHandler DeleteFunctionalVersionCompleted;
        
        public event DeleteFunctionalVersionByProductIDCompletedEventHandler DeleteFunctionalVersionByProductIDCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectFunctionalVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion[] SelectFunctionalVersion(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            object[] results = this.Invoke("SelectFunctionalVersion", new object[] {
                        f});
            return ((FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion[])(results[0]));
        }
        
        public void SelectFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            this.SelectFunctionalVersionAsync(f, null);
        }
        
        public void SelectFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f, object userState) {
            if ((this.SelectFunctionalVersionOperationCompleted == null)) {
                this.SelectFunctionalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectFunctionalVersionOperationCompleted);
            }
            this.InvokeAsync("SelectFunctionalVersion", new object[] {
                        f}, this.SelectFunctionalVersionOperationCompleted, userState);
        }
        
        private void OnSelectFunctionalVersionOperationCompleted(object arg) {
            if ((this.SelectFunctionalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SelectFunctionalVersionCompleted(this, new SelectFunctionalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddFunctionalVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddFunctionalVersion(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            object[] results = this.Invoke("AddFunctionalVersion", new object[] {
                        f});
            return ((bool)(results[0]));
        }
        
        public void AddFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            this.AddFunctionalVersionAsync(f, null);
        }
        
        public void AddFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f, object userState) {
            if ((this.AddFunctionalVersionOperationCompleted == null)) {
                this.AddFunctionalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFunctionalVersionOperationCompleted);
            }
            this.InvokeAsync("AddFunctionalVersion", new object[] {
                        f}, this.AddFunctionalVersionOperationCompleted, userState);
        }
        
        private void OnAddFunctionalVersionOperationCompleted(object arg) {
            if ((this.AddFunctionalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFunctionalVersionCompleted(this, new AddFunctionalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateFunctionalVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateFunctionalVersion(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            object[] results = this.Invoke("UpdateFunctionalVersion", new object[] {
                        f});
            return ((bool)(results[0]));
        }
        
        public void UpdateFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f) {
            this.UpdateFunctionalVersionAsync(f, null);
        }
        
        public void UpdateFunctionalVersionAsync(FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion f, object userState) {
            if ((this.UpdateFunctionalVersionOperationCompleted == null)) {
                this.UpdateFunctionalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFunctionalVersionOperationCompleted);
            }
            this.InvokeAsync("UpdateFunctionalVersion", new object[] {
                        f}, this.UpdateFunctionalVersionOperationCompleted, userState);
        }
        
        private void OnUpdateFunctionalVersionOperationCompleted(object arg) {
            if ((this.UpdateFunctionalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFunctionalVersionCompleted(this, new UpdateFunctionalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFunctionalVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFunctionalVersion(string id) {
            object[] results = this.Invoke("DeleteFunctionalVersion", new object[] {
                        id});
            return ((bool)(results[0]));
        }
        
        public void DeleteFunctionalVersionAsync(string id) {
            this.DeleteFunctionalVersionAsync(id, null);
        }
        
        public void DeleteFunctionalVersionAsync(string id, object userState) {
            if ((this.DeleteFunctionalVersionOperationCompleted == null)) {
                this.DeleteFunctionalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFunctionalVersionOperationCompleted);
            }
            this.InvokeAsync("DeleteFunctionalVersion", new object[] {
                        id}, this.DeleteFunctionalVersionOperationCompleted, userState);
        }
        
        private void OnDeleteFunctionalVersionOperationCompleted(object arg) {
            if ((this.DeleteFunctionalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFunctionalVersionCompleted(this, new DeleteFunctionalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFunctionalVersionByProductID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFunctionalVersionByProductID(string productid) {
            object[] results = this.Invoke("DeleteFunctionalVersionByProductID", new object[] {
                        productid});
            return ((bool)(results[0]));
        }
        
        public void DeleteFunctionalVersionByProductIDAsync(string productid) {
            this.DeleteFunctionalVersionByProductIDAsync(productid, null);
        }
        
        public void DeleteFunctionalVersionByProductIDAsync(string productid, object userState) {
            if ((this.DeleteFunctionalVersionByProductIDOperationCompleted == null)) {
                this.DeleteFunctionalVersionByProductIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFunctionalVersionByProductIDOperationCompleted);
            }
            this.InvokeAsync("DeleteFunctionalVersionByProductID", new object[] {
                        productid}, this.DeleteFunctionalVersionByProductIDOperationCompleted, userState);
        }
        
        private void OnDeleteFunctionalVersionByProductIDOperationCompleted(object arg) {
            if ((this.DeleteFunctionalVersionByProductIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFunctionalVersionByProductIDCompleted(this, new DeleteFunctionalVersionByProductIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FunctionalVersion {
        
        private string functionalVersionIDField;
        
        private string productIDField;
        
        private string functionalVersionNameField;
        
        private int fv_rownumField;
        
        public string FunctionalVersionID {
            get {
                return this.functionalVersionIDField;
            }
            set {
                this.functionalVersionIDField = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string FunctionalVersionName {
            get {
                return this.functionalVersionNameField;
            }
            set {
                this.functionalVersionNameField = value;
            }
        }
        
        public int fv_rownum {
            get {
                return this.fv_rownumField;
            }
            set {
                this.fv_rownumField = value;
            }
        }
    }
}

namespace FENTERIO.Client.FunctionalVersionSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void SelectFunctionalVersionCompletedEventHandler(object sender, SelectFunctionalVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SelectFunctionalVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectFunctionalVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((FENTERIO.Client.FunctionalVersionSrv.FunctionalVersion[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    public delegate void AddFunctionalVersionCompletedEventHandler(object sender, AddFunctionalVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddFunctionalVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddFunctionalVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void UpdateFunctionalVersionCompletedEventHandler(object sender, UpdateFunctionalVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateFunctionalVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateFunctionalVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void DeleteFunctionalVersionCompletedEventHandler(object sender, DeleteFunctionalVersionCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteFunctionalVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteFunctionalVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public delegate void DeleteFunctionalVersionByProductIDCompletedEventHandler(object sender, DeleteFunctionalVersionByProductIDCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteFunctionalVersionByProductIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteFunctionalVersionByProductIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
