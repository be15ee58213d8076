// Stand-in for the platform's DocumentSrv.asmx (the document centre): the documents are kept in
// memory, their files on the file server (Files). A document's product is its Product, its
// product type its Tags (the product-type tag). Its AuthenState is its review: "2" passed, "3"
// failed (it leaves the lists customers are shown until it passes), anything else not reviewed yet.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.DocumentSrv;

namespace FENTERIOServer
{
    public class DocumentSrv
    {
        public List<Document> Documents = new List<Document>();

        /// <summary>
        /// The documents customers are shown: all but the failed ones.
        /// </summary>
        internal IEnumerable<Document> Shown
        {
            get { return Documents.Where(x => x.AuthenState != "3"); }
        }

        public bool AddDocument(Document d, string token)
        {
            Documents.Add(d);
            return true;
        }

        /// <summary>
        /// Stores the document and its file f under d.Path.
        /// </summary>
        public bool AddDocumentWithBytes(Document d, byte[] f, string token)
        {
            Files.Save(d.Path, f);
            return AddDocument(d, token);
        }

        /// <summary>
        /// Takes the file of a big document a part a call, each f following the last; once the
        /// parts come to fileLength bytes the document is stored with its file.
        /// </summary>
        public bool AddPartDocumentWithBytes(Document d, byte[] f, long fileLength, string token)
        {
            byte[] file = Files.Part(d.Path, f, fileLength);
            return file == null || AddDocumentWithBytes(d, file, token);
        }

        public bool DeleteDocument(Document d, string token)
        {
            return Documents.RemoveAll(x => x.ID == d.ID) > 0;
        }

        /// <summary>
        /// Puts d in the place of the stored document of its ID.
        /// </summary>
        public bool UpdateDocument(Document d, string token)
        {
            int i = Documents.FindIndex(x => x.ID == d.ID);
            if (i < 0)
            {
                return false;
            }
            Documents[i] = d;
            return true;
        }

        /// <summary>
        /// Records the review of d: its state, its auditor d.Auditor and the time.
        /// </summary>
        private bool Review(Document d, string state)
        {
            Document stored = GetTheDocumentByID(d.ID);
            if (stored == null)
            {
                return false;
            }
            stored.AuthenState = state;
            stored.Auditor = d.Auditor;
            stored.AuditDate = DateTime.Now.ToString("yyyy-MM-dd");
            stored.AuditTime = DateTime.Now.ToString("HH:mm:ss");
            return true;
        }

        public bool AnthenDocumentSuccess(Document d, string token)
        {
            return Review(d, "2");
        }

        public bool AnthenDocumentFailure(Document d, string token)
        {
            return Review(d, "3");
        }

        public Document GetTheDocumentByID(string ID)
        {
            return Documents.FirstOrDefault(x => x.ID == ID);
        }

        public Document[] GetDocumentByID(Document d, string token)
        {
            return Documents.Where(x => x.ID == d.ID).ToArray();
        }

        public Document[] GetAllDocument(string token)
        {
            return Documents.ToArray();
        }

        public Document[] GetReviewDocument(string token)
        {
            return Documents.Where(x => x.AuthenState != "3" && x.AuthenState != "2").ToArray();
        }

        public Document[] GetDocumentByPublisher(string publisherId, string token)
        {
            return Documents.Where(x => x.Publisher == publisherId).ToArray();
        }

        /// <summary>
        /// The documents like d: of its type Tags, product and review state where d names them,
        /// whose title or keywords hold all of d.Key.
        /// </summary>
        public Document[] GetTheDocument(Document d, string token)
        {
            return Documents.Where(x => (d.Tags == null || x.Tags == d.Tags) && (d.Product == null || x.Product == d.Product)
                && (d.AuthenState == null || x.AuthenState == d.AuthenState) && Rows.Finds(d.Key, x.Title, x.Key)).ToArray();
        }

        /// <summary>
        /// The shown documents whose title holds d.Title (any when it is empty) and whose title or
        /// keywords hold all of d.Key.
        /// </summary>
        public Document[] GetDocumentByTitle(Document d, string token)
        {
            return Shown.Where(x => (x.Title ?? "").Contains(d.Title ?? "") && Rows.Finds(d.Key, x.Title, x.Key)).ToArray();
        }

        public Document GetCollectTimeByID(Document d)
        {
            return GetTheDocumentByID(d.ID);
        }

        public bool UpdateDocumentCollectionTimes(Document d, string token)
        {
            Document stored = GetTheDocumentByID(d.ID);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes++;
            return true;
        }

        /// <summary>
        /// Stores the count d.CollectionTimes, one less than before, that the client worked out.
        /// </summary>
        public bool CutDocumentCollectionTimes(Document d)
        {
            Document stored = GetTheDocumentByID(d.ID);
            if (stored == null)
            {
                return false;
            }
            stored.CollectionTimes = d.CollectionTimes;
            return true;
        }

        public Document[] GetCollectDocument(string CustomerId, string token)
        {
            return Shown.Where(x => CollectSrv.Collected(CustomerId).Contains(x.ID)).ToArray();
        }

        public bool UpdateDocumentReadTimes(Document d, string token)
        {
            Document stored = GetTheDocumentByID(d.ID);
            if (stored == null)
            {
                return false;
            }
            stored.ReadTimes++;
            return true;
        }

        public Document[] GetDocumentByProTypeID(string ProTypeID, string token)
        {
            return Shown.Where(x => x.Tags == ProTypeID).ToArray();
        }

        /// <summary>
        /// The shown documents of the product type, the most read first (the foremost of each
        /// type, as the caller asks for one type after another).
        /// </summary>
        public Document[] GetDocumentByProTypeIDAll(string ProTypeID, string token)
        {
            return GetDocumentByProTypeID(ProTypeID, token).OrderByDescending(x => x.ReadTimes).ToArray();
        }

        /// <summary>
        /// The documents of the product type d.Product (of every type when it is null) whose title
        /// or keywords hold all of d.Key, rows d.StartNum to d.EndNum; count is the total.
        /// </summary>
        public Document[] GetDocumentByProTypeIDAndEndNum(Document d, string token, out int count)
        {
            List<Document> found = Shown.Where(x => (d.Product == null || x.Tags == d.Product) && Rows.Finds(d.Key, x.Title, x.Key)).ToList();
            count = found.Count;
            return Rows.Page(found, d.StartNum, d.EndNum);
        }

        public Document[] GetDocumentByPaging(Document d, string token)
        {
            return Rows.Page(Shown, d.StartNum, d.EndNum);
        }

        public int GetAllDocumentCount(string token)
        {
            return Shown.Count();
        }

        public Document[] GetDocumentByProductId(string ProductId, string token)
        {
            return Shown.Where(x => x.Product == ProductId).ToArray();
        }

        /// <summary>
        /// The product's documents that passed review ("Y": the plainest reading of the name).
        /// </summary>
        public Document[] GetDocumentByProductIdY(string ProductId, string token)
        {
            return Documents.Where(x => x.Product == ProductId && x.AuthenState == "2").ToArray();
        }

        /// <summary>
        /// The product's documents, the most read first.
        /// </summary>
        public Document[] GetTopDocumentByProductID(string ProductID, string token)
        {
            return Shown.Where(x => x.Product == ProductID).OrderByDescending(x => x.ReadTimes).ToArray();
        }

        /// <summary>
        /// The shown documents of every product, the most read first.
        /// </summary>
        public Document[] GetTopDocument(string token)
        {
            return Shown.OrderByDescending(x => x.ReadTimes).ToArray();
        }
    }
}
