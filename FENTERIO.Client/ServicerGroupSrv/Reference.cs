namespace FENTERIO.Client.ServicerGroupSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicerGroupSrvSoap", Namespace="http://tempuri.org/")]
    public class ServicerGroupSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ServicerGroupSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ServicerGroupSrv_ServicerGroupSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddServicerGroup(FENTERIO.Client.ServicerGroupSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("AddServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateServicerGroup(FENTERIO.Client.ServicerGroupSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("UpdateServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleServicerGroup(FENTERIO.Client.ServicerGroupSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("DeleServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ServicerGroupSrv.ServicerGroup[] GetAllServicerGroup(string token) {
            object[] results = this.Invoke("GetAllServicerGroup", new object[] {
                        token});
            return ((FENTERIO.Client.ServicerGroupSrv.ServicerGroup[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckServicerGroupName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ServicerGroupSrv.ServicerGroup[] CheckServicerGroupName(FENTERIO.Client.ServicerGroupSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("CheckServicerGroupName", new object[] {
                        sg,
                        token});
            return ((FENTERIO.Client.ServicerGroupSrv.ServicerGroup[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServicerGroup {
        
        private string idField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
