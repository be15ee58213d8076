namespace FENTERIO.Client.GlobalSearchSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="GlobalSearchSrvSoap", Namespace="http://tempuri.org/")]
    public class GlobalSearchSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public GlobalSearchSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_GlobalSearchSrv_GlobalSearchSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheGlobalSearchPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.GlobalSearchSrv.GlobalSearch[] GetTheGlobalSearchPaging(FENTERIO.Client.GlobalSearchSrv.GlobalSearch g, out int count) {
            object[] results = this.Invoke("GetTheGlobalSearchPaging", new object[] {
                        g});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.GlobalSearchSrv.GlobalSearch[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGlobalSearchCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetGlobalSearchCount() {
            object[] results = this.Invoke("GetGlobalSearchCount", new object[0]);
            return ((long)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GlobalSearch {
        
        private string idField;
        
        private string typeField;
        
        private string productIdField;
        
        private string tb_TSSField;
        
        private int startNumField;
        
        private int endNumField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        public string Tb_TSS {
            get {
                return this.tb_TSSField;
            }
            set {
                this.tb_TSSField = value;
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
