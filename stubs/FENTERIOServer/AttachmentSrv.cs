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

        public Attachment[] GetAttachmentByKnowledgeID(string knowledgeID, string token)
        {
            return Attachments.Where(x => x.KnowledgeID == knowledgeID).ToArray();
        }
    }
}
