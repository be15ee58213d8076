// Stand-in for the platform's AttachmentSrv.asmx (the files attached to knowledge): the
// attachment records are kept in memory; the file contents are not kept, as no call of this
// service reads them back.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.AttachmentSrv;

namespace FENTERIOServer
{
    public class AttachmentSrv
    {
        public List<Attachment> Attachments = new List<Attachment>();

        public bool AddAttachment(Attachment a, byte[] f, string token)
        {
            Attachments.Add(a);
            return true;
        }

        /// <summary>
        /// Takes one piece f of a file of fileLength bytes: the first piece of an attachment
        /// stores its record.
        /// </summary>
        public bool AddBigAttachment(Attachment a, byte[] f, long fileLength, string token)
        {
            if (!Attachments.Any(x => x.ID == a.ID))
            {
                Attachments.Add(a);
            }
            return true;
        }

        public bool AddAttachmentList(Attachment[] alist, string token)
        {
            Attachments.AddRange(alist);
            return true;
        }

        /// <summary>
        /// Marks the attachment a.ID used by the knowledge a.KnowledgeID (the proxy's attachment
        /// has no flag beside its knowledge).
        /// </summary>
        public bool UpdateAttachmentUseFlag(Attachment a, string token)
        {
            Attachment stored = Attachments.FirstOrDefault(x => x.ID == a.ID);
            if (stored == null)
            {
                return false;
            }
            stored.KnowledgeID = a.KnowledgeID;
            return true;
        }

        /// <summary>
        /// Deletes the attachments of the knowledge a.KnowledgeID.
        /// </summary>
        public bool DeleteAttachment(Attachment a, string token)
        {
            return Attachments.RemoveAll(x => x.KnowledgeID == a.KnowledgeID) > 0;
        }

        public bool DeleteAttachmentByID(Attachment a, string token)
        {
            return Attachments.RemoveAll(x => x.ID == a.ID) > 0;
        }

        public Attachment[] GetAttachmentByKnowledgeID(string knowledgeID, string token)
        {
            return Attachments.Where(x => x.KnowledgeID == knowledgeID).ToArray();
        }
    }
}
