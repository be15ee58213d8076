namespace FENTERIO.Client.CollectSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CollectSrvSoap", Namespace="http://tempuri.org/")]
    public class CollectSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CollectSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_CollectSrv_CollectSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCollect(FENTERIO.Client.CollectSrv.Collection c, string token, out int collectTimeCount) {
            object[] results = this.Invoke("AddCollect", new object[] {
                        c,
                        token});
            collectTimeCount = ((int)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCollect(FENTERIO.Client.CollectSrv.Collection c, string token) {
            object[] results = this.Invoke("DeleteCollect", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCollection", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CollectSrv.Collection[] GetAllCollection(FENTERIO.Client.CollectSrv.Collection c, string token) {
            object[] results = this.Invoke("GetAllCollection", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CollectSrv.Collection[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectionByObjId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CollectSrv.Collection[] GetCollectionByObjId(FENTERIO.Client.CollectSrv.Collection c, string token) {
            object[] results = this.Invoke("GetCollectionByObjId", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CollectSrv.Collection[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollect", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[][] GetCollect(string CustomerId, string token) {
            object[] results = this.Invoke("GetCollect", new object[] {
                        CustomerId,
                        token});
            return ((object[][])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Collection {
        
        private string iDField;
        
        private string customerIDField;
        
        private string collectTypeField;
        
        private string collectObjectIDField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string CollectType {
            get {
                return this.collectTypeField;
            }
            set {
                this.collectTypeField = value;
            }
        }
        
        public string CollectObjectID {
            get {
                return this.collectObjectIDField;
            }
            set {
                this.collectObjectIDField = value;
            }
        }
    }
}
