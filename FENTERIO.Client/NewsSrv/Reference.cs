namespace FENTERIO.Client.NewsSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="NewsSrvSoap", Namespace="http://tempuri.org/")]
    public class NewsSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public NewsSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_NewsSrv_NewsSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddText(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("AddText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiText(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("ModiText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleText(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("DeleText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenNewsSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenNewsSuccess(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("AnthenNewsSuccess", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenNewsFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenNewsFailure(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("AnthenNewsFailure", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateNewsForReadTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateNewsForReadTime(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("UpdateNewsForReadTime", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddPic(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("AddPic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiPic(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("ModiPic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelePic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelePic(FENTERIO.Client.NewsSrv.News n, string token) {
            object[] results = this.Invoke("DelePic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetReviewNews(string token) {
            object[] results = this.Invoke("GetReviewNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTextNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllTextNews(string token) {
            object[] results = this.Invoke("GetAllTextNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllIndexTextNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllIndexTextNews(string token) {
            object[] results = this.Invoke("GetAllIndexTextNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllLastTextNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllLastTextNews(string token) {
            object[] results = this.Invoke("GetAllLastTextNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductTextNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllProductTextNews(string token) {
            object[] results = this.Invoke("GetAllProductTextNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlltechnologyTextNews", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAlltechnologyTextNews(string token) {
            object[] results = this.Invoke("GetAlltechnologyTextNews", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllPic(string token) {
            object[] results = this.Invoke("GetAllPic", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllIndexPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllIndexPic(string token) {
            object[] results = this.Invoke("GetAllIndexPic", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllNewsPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetAllNewsPic(string token) {
            object[] results = this.Invoke("GetAllNewsPic", new object[] {
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewsPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] GetNewsPaging(FENTERIO.Client.NewsSrv.News n, out int count) {
            object[] results = this.Invoke("GetNewsPaging", new object[] {
                        n});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News GetNewByID(FENTERIO.Client.NewsSrv.News n) {
            object[] results = this.Invoke("GetNewByID", new object[] {
                        n});
            return ((FENTERIO.Client.NewsSrv.News)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siteChangeUp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] siteChangeUp(FENTERIO.Client.NewsSrv.News[] n, string token) {
            object[] results = this.Invoke("siteChangeUp", new object[] {
                        n,
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siteChangeDown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.NewsSrv.News[] siteChangeDown(FENTERIO.Client.NewsSrv.News[] n, string token) {
            object[] results = this.Invoke("siteChangeDown", new object[] {
                        n,
                        token});
            return ((FENTERIO.Client.NewsSrv.News[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class News {
        
        private string iDField;
        
        private string titleField;
        
        private string contentField;
        
        private byte[] imageField;
        
        private int imageSiteField;
        
        private int startNumField;
        
        private int endNumField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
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
        
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        public int ImageSite {
            get {
                return this.imageSiteField;
            }
            set {
                this.imageSiteField = value;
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
