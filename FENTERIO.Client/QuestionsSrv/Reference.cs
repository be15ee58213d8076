namespace FENTERIO.Client.QuestionsSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuestionsSrvSoap", Namespace="http://tempuri.org/")]
    public class QuestionsSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public QuestionsSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_QuestionsSrv_QuestionsSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddQuestion(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("AddQuestion", new object[] {
                        q,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertQuestionDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertQuestionDetail(FENTERIO.Client.QuestionsSrv.QuestionDetail qd, string token) {
            object[] results = this.Invoke("InsertQuestionDetail", new object[] {
                        qd,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteQuestion(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("DeleteQuestion", new object[] {
                        q,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenQuestionFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenQuestionFailure(FENTERIO.Client.QuestionsSrv.QuestionDetail qd, string token, out string AuditTime, out string AuditDate) {
            object[] results = this.Invoke("AnthenQuestionFailure", new object[] {
                        qd,
                        token});
            AuditTime = ((string)(results[1]));
            AuditDate = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionAnswer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionAnswer(FENTERIO.Client.QuestionsSrv.QuestionDetail qd, string token, out string AnswerTime, out string AnswerDate) {
            object[] results = this.Invoke("UpdateQuestionAnswer", new object[] {
                        qd,
                        token});
            AnswerTime = ((string)(results[1]));
            AnswerDate = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionAudit", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionAudit(FENTERIO.Client.QuestionsSrv.QuestionDetail qd, string token, out string AuditTime, out string AuditDate) {
            object[] results = this.Invoke("UpdateQuestionAudit", new object[] {
                        qd,
                        token});
            AuditTime = ((string)(results[1]));
            AuditDate = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionEvaluation", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionEvaluation(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("UpdateQuestionEvaluation", new object[] {
                        q,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionReadingTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionReadingTimes(FENTERIO.Client.QuestionsSrv.Question q, string token, out FENTERIO.Client.QuestionsSrv.Question question) {
            object[] results = this.Invoke("UpdateQuestionReadingTimes", new object[] {
                        q,
                        token});
            question = ((FENTERIO.Client.QuestionsSrv.Question)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionCollectionTimes(FENTERIO.Client.QuestionsSrv.Question q, string token, out FENTERIO.Client.QuestionsSrv.Question question) {
            object[] results = this.Invoke("UpdateQuestionCollectionTimes", new object[] {
                        q,
                        token});
            question = ((FENTERIO.Client.QuestionsSrv.Question)(results[1]));
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CutQuestionCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CutQuestionCollectionTimes(FENTERIO.Client.QuestionsSrv.Question q) {
            object[] results = this.Invoke("CutQuestionCollectionTimes", new object[] {
                        q});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllQuestions", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetAllQuestions(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetAllQuestions", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetQuestionByProductId(string productId, string token) {
            object[] results = this.Invoke("GetQuestionByProductId", new object[] {
                        productId,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnswerQuestionByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetAnswerQuestionByProductId(string productId, string token) {
            object[] results = this.Invoke("GetAnswerQuestionByProductId", new object[] {
                        productId,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question GetQuestionById(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetQuestionById", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMyQuestionAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetMyQuestionAll(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetMyQuestionAll", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetResolvedQuestionAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetResolvedQuestionAll(FENTERIO.Client.QuestionsSrv.Question q, string token, out int count) {
            object[] results = this.Invoke("GetResolvedQuestionAll", new object[] {
                        q,
                        token});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetWaitQuestionAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetWaitQuestionAll(FENTERIO.Client.QuestionsSrv.Question q, string token, out int count) {
            object[] results = this.Invoke("GetWaitQuestionAll", new object[] {
                        q,
                        token});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetReviewQuestion(string token) {
            object[] results = this.Invoke("GetReviewQuestion", new object[] {
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnswerQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetAnswerQuestion(string token) {
            object[] results = this.Invoke("GetAnswerQuestion", new object[] {
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNoAnswerNewQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetNoAnswerNewQuestion(string token) {
            object[] results = this.Invoke("GetNoAnswerNewQuestion", new object[] {
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionByTitle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetQuestionByTitle(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetQuestionByTitle", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQuestionByTitleAndProduct", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetQuestionByTitleAndProduct(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetQuestionByTitleAndProduct", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetCollectQuestion(string CustomerId, string token) {
            object[] results = this.Invoke("GetCollectQuestion", new object[] {
                        CustomerId,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetTheQuestion(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            object[] results = this.Invoke("GetTheQuestion", new object[] {
                        q,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDetailByQuestionId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.QuestionDetail[] GetDetailByQuestionId(string id, string token) {
            object[] results = this.Invoke("GetDetailByQuestionId", new object[] {
                        id,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.QuestionDetail[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetResolvedQuestionAllByKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetResolvedQuestionAllByKey(string[] key, string token) {
            object[] results = this.Invoke("GetResolvedQuestionAllByKey", new object[] {
                        key,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryQuestionByProductModel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] QueryQuestionByProductModel(string ProductModelID, string token) {
            object[] results = this.Invoke("QueryQuestionByProductModel", new object[] {
                        ProductModelID,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/QueryQuestionByProductVersion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] QueryQuestionByProductVersion(string ProductVersionID, string token) {
            object[] results = this.Invoke("QueryQuestionByProductVersion", new object[] {
                        ProductVersionID,
                        token});
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheQuestionPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetTheQuestionPaging(FENTERIO.Client.QuestionsSrv.Question q, out int count) {
            object[] results = this.Invoke("GetTheQuestionPaging", new object[] {
                        q});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewQuestionPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionsSrv.Question[] GetReviewQuestionPaging(FENTERIO.Client.QuestionsSrv.Question q, out int count) {
            object[] results = this.Invoke("GetReviewQuestionPaging", new object[] {
                        q});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.QuestionsSrv.Question[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionAreUserRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateQuestionAreUserRead(FENTERIO.Client.QuestionsSrv.Question q, string token) {
            this.Invoke("UpdateQuestionAreUserRead", new object[] {
                        q,
                        token});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionContent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateQuestionContent(FENTERIO.Client.QuestionsSrv.QuestionDetail qd) {
            object[] results = this.Invoke("UpdateQuestionContent", new object[] {
                        qd});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateQuestionType(FENTERIO.Client.QuestionsSrv.Question q) {
            this.Invoke("UpdateQuestionType", new object[] {
                        q});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateQuestionCompanyId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateQuestionCompanyId(FENTERIO.Client.QuestionsSrv.Question q) {
            object[] results = this.Invoke("UpdateQuestionCompanyId", new object[] {
                        q});
            return ((bool)(results[0]));
        }
    }
}
