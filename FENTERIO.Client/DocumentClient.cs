/*
 * Wraps the generated DocumentSrv web service proxy so callers reach document operations through
 * one shared client. The proxy lives in a static field that the constructor creates and passes to
 * Common.CommonFunction.SetBaseWebReference, and the Current property builds the first instance on
 * demand. Almost every method forwards its arguments plus Common.CommonData.Instance.MyToken,
 * which is read fresh at each call, and wraps returned arrays in a new List.
 * CutDocumentCollectionTimes is the one method with its own logic: it reads the stored count,
 * lowers it by one with a floor of zero, then writes it back.
 */
using System.Collections.Generic;
using FENTERIO.Client.DocumentSrv;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.Services;

namespace FENTERIO.Client
{
    /// <summary>
    /// Service的Client类
    /// </summary>
    public class DocumentClient
    {
        //Web Service 对象
        private static DocumentSrv.DocumentSrv dsrv;

        //基于单态
        private static DocumentClient _DocumentClient;

        /// <summary>
        /// 初始化Service
        /// </summary>
        public DocumentClient()
        {

            // The proxy field is static, so any constructor call, not only the first one made
            // through Current, replaces the proxy that every DocumentClient instance uses.
            dsrv = new DocumentSrv.DocumentSrv();
          
            // Configuration runs inside the constructor, before Current hands out the instance, so
            // every forwarding method works with a proxy that has already passed through
            // SetBaseWebReference.
            Common.CommonFunction.SetBaseWebReference(dsrv);
        }

        /// <summary>
        /// 获得Client类的实例
        /// </summary>
        public static DocumentClient Current
        {
            get
            {
                // The first read of Current builds the instance, and later reads return that same
                // object as long as the field stays non-null.
                if (_DocumentClient == null)
                {
                    _DocumentClient = new DocumentClient();

                }
                return _DocumentClient;
            }
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool AddDocument(Document d)
        {
            // The token is read from CommonData at call time, so a token changed later applies to
            // the next request without rebuilding the client; the service's bool result is
            // returned unchanged.
            return dsrv.AddDocument(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool AddDocument(Document d,byte[] f)
        {
            // Sends the whole content f in one call together with the document metadata, while
            // AddBigDocument also sends a separate fileLength.
            return dsrv.AddDocumentWithBytes(d,f, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool AddBigDocument(Document d, byte[] f, long fileLength)
        {
            // The client sends f and fileLength exactly as given, with no splitting and no check
            // that f.Length matches fileLength.
            return dsrv.AddPartDocumentWithBytes(d, f,fileLength, Common.CommonData.Instance.MyToken);
           
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool DeleteDocument(Document d)
        {
            return dsrv.DeleteDocument(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 修改文件
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool UpdateDocument(Document d)
        {
            return dsrv.UpdateDocument(d, Common.CommonData.Instance.MyToken);

        }


        /// <summary>
        /// 审核文件是成功的（添加的文件）
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool AnthenDocumentSuccess(Document d)
        {
            return dsrv.AnthenDocumentSuccess(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 审核文件是不成功的（添加的文件）
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool AnthenDocumentFailure(Document d)
        {
            return dsrv.AnthenDocumentFailure(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更新文件阅读次数
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool UpdateDocumentReadTimes(Document d)
        {
            return dsrv.UpdateDocumentReadTimes(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 更新文件收藏次数
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool UpdateDocumentCollectionTimes(Document d)
        {
            return dsrv.UpdateDocumentCollectionTimes(d, Common.CommonData.Instance.MyToken);
        }

        /// <summary>
        /// 获得所有文件信息
        /// </summary>
        /// <returns></returns>
        public List<Document> GetAllDocument()
        {
            // The service array is copied into a new List, so callers can add or remove items
            // without touching the proxy's result; a null array would make the List constructor
            // throw ArgumentNullException.
            return new List<Document>(dsrv.GetAllDocument(Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得一个文件信息
        /// </summary>
        /// <returns></returns>
        public List<Document> GetDocumentByID(Document d)
        {
            // Returns a list rather than a single Document; GetTheDocumentByID, by contrast, takes
            // a string ID and returns one object.
            return new List<Document>(dsrv.GetDocumentByID(d, Common.CommonData.Instance.MyToken));
        }

        public List<Document> GetDocumentByProductId(string  ProductId)
        {
            return new List<Document>(dsrv.GetDocumentByProductId(ProductId, Common.CommonData.Instance.MyToken));

        }

        public List<Document> GetDocumentByProductIdY(string ProductId)
        {
            return new List<Document>(dsrv.GetDocumentByProductIdY(ProductId, Common.CommonData.Instance.MyToken));

        }

        public List<Document> GetDocumentByPublisher(string publisherId)
        {
            return new List<Document>(dsrv.GetDocumentByPublisher(publisherId, Common.CommonData.Instance.MyToken));
        }
            /// <summary>
            /// 获取未审核的所有文档
            /// </summary>
            /// <returns></returns>
            public List<Document> GetReviewDocument()
            {
                return new List<Document>(dsrv.GetReviewDocument(Common.CommonData.Instance.MyToken));
            }

        /// <summary>
        /// 获得置顶文档，固定显示数量
        /// </summary>
        /// <returns></returns>
        public List<Document> GetTopDocument()
        {
            return new List<Document>(dsrv.GetTopDocument(Common.CommonData.Instance.MyToken));
        }
        /// <summary>
        /// 查询相关产品置顶文档
        /// </summary>
        /// <returns></returns>
        public List<Document> GetTopDocumentByProductID(string ProductID)
        {
            return new List<Document>(dsrv.GetTopDocumentByProductID(ProductID, Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 获得所有文档的数量
        /// </summary>
        /// <returns></returns>
        public int GetAllDocumentCount()
        {
            // The count comes straight from the service as an int, so no document list is fetched
            // to compute it.
            return dsrv.GetAllDocumentCount(Common.CommonData.Instance.MyToken);
        }
        /// <summary>
        /// 根据标题和关键字获得相应文档
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public List<Document> GetDocumentByTitle(Document d)
        {
            return new List<Document>(dsrv.GetDocumentByTitle(d, Common.CommonData.Instance.MyToken));

        }

        public List<Document> GetTheDocument(Document d)
        {
            return new List<Document>(dsrv.GetTheDocument(d, Common.CommonData.Instance.MyToken));
        }

        public List<Document> GetCollectDocument(string CustomerId)
        {
            return new List<Document>(dsrv.GetCollectDocument(CustomerId,Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 根据产品类型查找相应文档
        /// </summary>
        /// <param name="ProTypeID"></param>
        /// <returns></returns>
        public List<Document> GetDocumentByProTypeID(string ProTypeID)
        {

            return new List<Document>(dsrv.GetDocumentByProTypeID(ProTypeID, Common.CommonData.Instance.MyToken));
        }

        public List<Document> GetDocumentByProTypeID(Document d,out int count)
        {
            // The count is set through the service call's out parameter and passed back to the
            // caller unchanged, alongside the list built from the returned array.
            return new List<Document>(dsrv.GetDocumentByProTypeIDAndEndNum(d, Common.CommonData.Instance.MyToken, out count));
        }
        
        /// <summary>
        /// 暂用于获得相关不同类型的最前面的文件
        /// </summary>
        /// <param name="ProTypeID"></param>
        /// <returns></returns>
        public List<Document> GetDocumentByProTypeIDAll(string ProTypeID)
        {
            return new List<Document>(dsrv.GetDocumentByProTypeIDAll(ProTypeID, Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="v">条件</param>
        /// <returns></returns>
        public List<Document> GetDocumentByPaging(Document v)
        {
            // The paging conditions travel inside the Document v itself, and no total count comes
            // back, unlike the GetDocumentByProTypeID overload that has an out count.
            return new List<Document>(dsrv.GetDocumentByPaging(v, Common.CommonData.Instance.MyToken));
        }

        /// <summary>
        /// 根据ｉｄ获得文档对象
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Document GetTheDocumentByID(string ID)
        {
            Document d1 = dsrv.GetTheDocumentByID(ID);
            // No token is sent for this lookup, and the Document from the proxy is returned as is
            // rather than wrapped in a list.
            return dsrv.GetTheDocumentByID(ID);
        }

        /// <summary>
        /// 取消收藏
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public bool CutDocumentCollectionTimes(Document d)
        {
            // Reads the stored count from the service first, so the decrement starts from the
            // service's value rather than whatever d carries; neither this read nor the final
            // write sends a token.
            Document de = dsrv.GetCollectTimeByID(d);
            // For example, a stored count of 3 gives 2, and a stored count of 0 gives -1, which
            // the branch below turns into 0.
            int times = de.CollectionTimes - 1;
            // Only a positive result is kept; zero or a negative result becomes 0, so the count
            // sent back never goes below zero.
            if (times > 0)
                d.CollectionTimes = times;
            else
                d.CollectionTimes = 0;
            // The caller's d is modified in place before it is sent, so after the call its
            // CollectionTimes holds the new value whatever the service returns.
            return dsrv.CutDocumentCollectionTimes(d);
        }
    }


}
