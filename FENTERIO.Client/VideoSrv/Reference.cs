namespace FENTERIO.Client.VideoSrv {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Video))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Entity {
        
        private string publisherField;
        
        private string releaseTimeField;
        
        private string releaseDateField;
        
        private string auditorField;
        
        private string auditTimeField;
        
        private string auditDateField;
        
        /// <remarks/>
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseTime {
            get {
                return this.releaseTimeField;
            }
            set {
                this.releaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string Auditor {
            get {
                return this.auditorField;
            }
            set {
                this.auditorField = value;
            }
        }
        
        /// <remarks/>
        public string AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        /// <remarks/>
        public string AuditDate {
            get {
                return this.auditDateField;
            }
            set {
                this.auditDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Video : Entity {
        
        private string videoIDField;
        
        private string nameField;
        
        private string pathField;
        
        private string videoUriField;
        
        private int playTimesField;
        
        private int collectionTimesField;
        
        private string tagsField;
        
        private string productField;
        
        private string[] keyField;
        
        private string authenStateField;
        
        private int startNumField;
        
        private int endNumField;
        
        /// <remarks/>
        public string VideoID {
            get {
                return this.videoIDField;
            }
            set {
                this.videoIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        public string VideoUri {
            get {
                return this.videoUriField;
            }
            set {
                this.videoUriField = value;
            }
        }
        
        /// <remarks/>
        public int PlayTimes {
            get {
                return this.playTimesField;
            }
            set {
                this.playTimesField = value;
            }
        }
        
        /// <remarks/>
        public int CollectionTimes {
            get {
                return this.collectionTimesField;
            }
            set {
                this.collectionTimesField = value;
            }
        }
        
        /// <remarks/>
        public string Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
        
        /// <remarks/>
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public string[] Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string AuthenState {
            get {
                return this.authenStateField;
            }
            set {
                this.authenStateField = value;
            }
        }
        
        /// <remarks/>
        public int StartNum {
            get {
                return this.startNumField;
            }
            set {
                this.startNumField = value;
            }
        }
        
        /// <remarks/>
        public int EndNum {
            get {
                return this.endNumField;
            }
            set {
                this.endNumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VideoSrvSoap", Namespace="http://tempuri.org/")]
    public class VideoSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public VideoSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_VideoSrv_VideoSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddVideo(FENTERIO.Client.VideoSrv.Video v, byte[] f, string token) {
            object[] results = this.Invoke("AddVideo", new object[] {
                        v,
                        f,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPartVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddPartVideo(FENTERIO.Client.VideoSrv.Video v, byte[] f, long videolength, string token) {
            object[] results = this.Invoke("AddPartVideo", new object[] {
                        v,
                        f,
                        videolength,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiVideo(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("ModiVideo", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenVideoSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenVideoSuccess(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("AnthenVideoSuccess", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenVideoFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenVideoFailure(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("AnthenVideoFailure", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateVideoPlayTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateVideoPlayTimes(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("UpdateVideoPlayTimes", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateVideoCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateVideoCollectionTimes(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("UpdateVideoCollectionTimes", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CutVideoCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CutVideoCollectionTimes(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("CutVideoCollectionTimes", new object[] {
                        v,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleVideo(string VideoID, string token) {
            object[] results = this.Invoke("DeleVideo", new object[] {
                        VideoID,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetAllVideo(string token) {
            object[] results = this.Invoke("GetAllVideo", new object[] {
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetReviewVideo(string token) {
            object[] results = this.Invoke("GetReviewVideo", new object[] {
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetTopVideo(string token) {
            object[] results = this.Invoke("GetTopVideo", new object[] {
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByID(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetVideoByID", new object[] {
                        v,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByName(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetVideoByName", new object[] {
                        v,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetTheVideo(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetTheVideo", new object[] {
                        v,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByPaging(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetVideoByPaging", new object[] {
                        v,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByNamePage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByNamePage(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetVideoByNamePage", new object[] {
                        v,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByProductId(string productID, string token) {
            object[] results = this.Invoke("GetVideoByProductId", new object[] {
                        productID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByProductIdY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByProductIdY(string productID, string token) {
            object[] results = this.Invoke("GetVideoByProductIdY", new object[] {
                        productID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByPublisher", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByPublisher(string publisherID, string token) {
            object[] results = this.Invoke("GetVideoByPublisher", new object[] {
                        publisherID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopVideoByProductID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetTopVideoByProductID(string ProductID, string token) {
            object[] results = this.Invoke("GetTopVideoByProductID", new object[] {
                        ProductID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectVideo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetCollectVideo(string customerId, string token) {
            object[] results = this.Invoke("GetCollectVideo", new object[] {
                        customerId,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByProTypeID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByProTypeID(string ProTypeID, string token) {
            object[] results = this.Invoke("GetVideoByProTypeID", new object[] {
                        ProTypeID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByProTypeIDAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByProTypeIDAll(string ProTypeID, string token) {
            object[] results = this.Invoke("GetVideoByProTypeIDAll", new object[] {
                        ProTypeID,
                        token});
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllVideoCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllVideoCount(string token) {
            object[] results = this.Invoke("GetAllVideoCount", new object[] {
                        token});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoSearchCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVideoSearchCount(FENTERIO.Client.VideoSrv.Video v, string token) {
            object[] results = this.Invoke("GetVideoSearchCount", new object[] {
                        v,
                        token});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVideoByProTypeIDHasNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video[] GetVideoByProTypeIDHasNum(FENTERIO.Client.VideoSrv.Video v, out int count) {
            object[] results = this.Invoke("GetVideoByProTypeIDHasNum", new object[] {
                        v});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.VideoSrv.Video[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheVideoByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video GetTheVideoByID(string ID) {
            object[] results = this.Invoke("GetTheVideoByID", new object[] {
                        ID});
            return ((FENTERIO.Client.VideoSrv.Video)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectTimeByVideoID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.VideoSrv.Video GetCollectTimeByVideoID(FENTERIO.Client.VideoSrv.Video v) {
            object[] results = this.Invoke("GetCollectTimeByVideoID", new object[] {
                        v});
            return ((FENTERIO.Client.VideoSrv.Video)(results[0]));
        }
    }
}
