namespace FENTERIO.Client.ProductSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProductSrvSoap", Namespace="http://tempuri.org/")]
    public class ProductSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ProductSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ProductSrv_ProductSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddProduct(FENTERIO.Client.ProductSrv.Product p, string token) {
            object[] results = this.Invoke("AddProduct", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteProduct(FENTERIO.Client.ProductSrv.Product p, string token) {
            object[] results = this.Invoke("DeleteProduct", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateProduct(FENTERIO.Client.ProductSrv.Product p, string token) {
            object[] results = this.Invoke("UpdateProduct", new object[] {
                        p,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.Product[] GetAllProduct(string token) {
            object[] results = this.Invoke("GetAllProduct", new object[] {
                        token});
            return ((FENTERIO.Client.ProductSrv.Product[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckProductName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.Product[] CheckProductName(FENTERIO.Client.ProductSrv.Product p, string token) {
            object[] results = this.Invoke("CheckProductName", new object[] {
                        p,
                        token});
            return ((FENTERIO.Client.ProductSrv.Product[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckProductCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.Product[] CheckProductCode(FENTERIO.Client.ProductSrv.Product p, string token) {
            object[] results = this.Invoke("CheckProductCode", new object[] {
                        p,
                        token});
            return ((FENTERIO.Client.ProductSrv.Product[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelelctProductByType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.Product[] SelelctProductByType(string type, string token) {
            object[] results = this.Invoke("SelelctProductByType", new object[] {
                        type,
                        token});
            return ((FENTERIO.Client.ProductSrv.Product[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.Product[] GetTheProduct(FENTERIO.Client.ProductSrv.Product p) {
            object[] results = this.Invoke("GetTheProduct", new object[] {
                        p});
            return ((FENTERIO.Client.ProductSrv.Product[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveFunctionalModelService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveFunctionalModelService(FENTERIO.Client.ProductSrv.FunctionalModules fm, int flag, string token) {
            object[] results = this.Invoke("SaveFunctionalModelService", new object[] {
                        fm,
                        flag,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFunctionalModelService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteFunctionalModelService(FENTERIO.Client.ProductSrv.FunctionalModules fm, string token) {
            object[] results = this.Invoke("DeleteFunctionalModelService", new object[] {
                        fm,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectFunctionalModelListService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ProductSrv.FunctionalModules[] SelectFunctionalModelListService(string strProductId, string token) {
            object[] results = this.Invoke("SelectFunctionalModelListService", new object[] {
                        strProductId,
                        token});
            return ((FENTERIO.Client.ProductSrv.FunctionalModules[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RepeatedFunctionalModeService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RepeatedFunctionalModeService(FENTERIO.Client.ProductSrv.FunctionalModules fm, string token) {
            object[] results = this.Invoke("RepeatedFunctionalModeService", new object[] {
                        fm,
                        token});
            return ((int)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Product : FENTERIO.Client.ProductTypeSrv.ProAndProType {
        
        private string iDField;
        
        private string nameField;
        
        private bool isSelectedField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FunctionalModules {
        
        private string iDField;
        
        private string productIDField;
        
        private string funcationalModelNameField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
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
        
        public string FuncationalModelName {
            get {
                return this.funcationalModelNameField;
            }
            set {
                this.funcationalModelNameField = value;
            }
        }
    }
}
