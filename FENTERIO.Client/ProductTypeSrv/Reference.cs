namespace FENTERIO.Client.ProductTypeSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductTypeSrvSoap", Namespace="http://tempuri.org/")]
    public class ProductTypeSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ProductTypeSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ProductTypeSrv_ProductTypeSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddProductType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddProductType(FENTERIO.Client.ProductTypeSrv.ProductType p, string token) {
            object[] results = this.Invoke("AddProductType", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProductType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteProductType(FENTERIO.Client.ProductTypeSrv.ProductType p, string token) {
            object[] results = this.Invoke("DeleteProductType", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProductType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateProductType(FENTERIO.Client.ProductTypeSrv.ProductType p, string token) {
            object[] results = this.Invoke("UpdateProductType", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductTypeSrv.ProductType[] GetAllProductType(string token) {
            object[] results = this.Invoke("GetAllProductType", new object[] {
                        token});
            return ((FENTERIO.Client.ProductTypeSrv.ProductType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectProTypeName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductTypeSrv.ProductType[] SelectProTypeName(string token) {
            object[] results = this.Invoke("SelectProTypeName", new object[] {
                        token});
            return ((FENTERIO.Client.ProductTypeSrv.ProductType[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckProductTypeName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductTypeSrv.ProductType[] CheckProductTypeName(FENTERIO.Client.ProductTypeSrv.ProductType p, string token) {
            object[] results = this.Invoke("CheckProductTypeName", new object[] {
                        p,
                        token});
            return ((FENTERIO.Client.ProductTypeSrv.ProductType[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProductType : ProAndProType {
        
        private string iDField;
        
        private string typeNameField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string TypeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
    }
    
    /// <summary>
    /// An item of the product tree: a product type, or a product (TVType 2); TVID is its id.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProAndProType {
        
        private string tVIDField;
        
        private int tVTypeField;
        
        public string TVID {
            get {
                return this.tVIDField;
            }
            set {
                this.tVIDField = value;
            }
        }
        
        public int TVType {
            get {
                return this.tVTypeField;
            }
            set {
                this.tVTypeField = value;
            }
        }
    }
}
