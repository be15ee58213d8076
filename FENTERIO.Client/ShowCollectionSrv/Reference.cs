namespace FENTERIO.Client.ShowCollectionSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ShowCollectionSrvSoap", Namespace="http://tempuri.org/")]
    public class ShowCollectionSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ShowCollectionSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ShowCollectionSrv_ShowCollectionSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollenctionListBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ShowCollectionSrv.GlobalSearch[] GetCollenctionListBy(FENTERIO.Client.ShowCollectionSrv.GlobalSearch g, out int count) {
            object[] results = this.Invoke("GetCollenctionListBy", new object[] {
                        g});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ShowCollectionSrv.GlobalSearch[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GlobalSearch {
        
        private string entityIDField;
        
        private string typeField;
        
        private string titleField;
        
        private string customIDField;
        
        private string[] keyField;
        
        private int startNumField;
        
        private int endNumField;
        
        public string EntityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string CustomID {
            get {
                return this.customIDField;
            }
            set {
                this.customIDField = value;
            }
        }
        
        public string[] Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public int StartNum {
            get {
                return this.startNumField;
            }
            set {
                this.startNumField = value;
            }
        }
        
        public int EndNum {
            get {
                return this.endNumField;
            }
            set {
                this.endNumField = value;
            }
        }
    }
}
