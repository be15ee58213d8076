// Stand-in for the platform's QuestionAttachmentSrv.asmx (files attached to questions and to
// bookings): the records and the file contents, by their server path, are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.QuestionAttachmentSrv;

namespace FENTERIOServer
{
    public class QuestionAttachmentSrv
    {
        public List<QuestionAttachment> QuestionAttachments = new List<QuestionAttachment>();

        public List<BeSpeakAttachment> BeSpeakAttachments = new List<BeSpeakAttachment>();

        public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        public bool AddQuestionAttachment(QuestionAttachment q, byte[] f)
        {
            QuestionAttachments.Add(q);
            Files[q.Path] = f;
            return true;
        }

        /// <summary>
        /// The attachments of the question detail q.QueDetailID.
        /// </summary>
        public QuestionAttachment[] SelectQuestionAttachment(QuestionAttachment q)
        {
            return QuestionAttachments.Where(x => x.QueDetailID == q.QueDetailID).ToArray();
        }

        public bool AddBeSpeakAttachment(BeSpeakAttachment b, byte[] f)
        {
            BeSpeakAttachments.Add(b);
            Files[b.Path] = f;
            return true;
        }

        public BeSpeakAttachment[] SelectBeSpeakAttachment(BeSpeakAttachment b)
        {
            return BeSpeakAttachments.Where(x => x.BeSpeakID == b.BeSpeakID).ToArray();
        }

        /// <summary>
        /// The stored file, null when there is none.
        /// </summary>
        public byte[] DownLoads(string path)
        {
            byte[] f;
            return Files.TryGetValue(path, out f) ? f : null;
        }
    }
}
