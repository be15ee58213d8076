// Stand-in for the platform's DocumentSrv.asmx (the document centre): the documents are kept in
// memory, their files on the file server (Files). A document's product is its Product, its
// product type its Tags (the product-type tag).
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.DocumentSrv;

namespace FENTERIOServer
{
    public class DocumentSrv
    {
        public List<Document> Documents = new List<Document>();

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

        public Document GetTheDocumentByID(string ID)
        {
            return Documents.FirstOrDefault(x => x.ID == ID);
        }

        public Document[] GetCollectDocument(string CustomerId, string token)
        {
            return Documents.Where(x => CollectSrv.Collected(CustomerId).Contains(x.ID)).ToArray();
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
            return Documents.Where(x => x.Tags == ProTypeID).ToArray();
        }

        /// <summary>
        /// The documents of the product type d.Product (of every type when it is null) whose title
        /// or keywords hold all of d.Key, rows d.StartNum to d.EndNum; count is the total.
        /// </summary>
        public Document[] GetDocumentByProTypeIDAndEndNum(Document d, string token, out int count)
        {
            List<Document> found = Documents.Where(x => (d.Product == null || x.Tags == d.Product) && Rows.Finds(d.Key, x.Title, x.Key)).ToList();
            count = found.Count;
            return Rows.Page(found, d.StartNum, d.EndNum);
        }

        public Document[] GetDocumentByPaging(Document d, string token)
        {
            return Rows.Page(Documents, d.StartNum, d.EndNum);
        }

        public int GetAllDocumentCount(string token)
        {
            return Documents.Count;
        }

        public Document[] GetDocumentByProductId(string ProductId, string token)
        {
            return Documents.Where(x => x.Product == ProductId).ToArray();
        }

        /// <summary>
        /// The product's documents, the most read first.
        /// </summary>
        public Document[] GetTopDocumentByProductID(string ProductID, string token)
        {
            return Documents.Where(x => x.Product == ProductID).OrderByDescending(x => x.ReadTimes).ToArray();
        }
    }
}
