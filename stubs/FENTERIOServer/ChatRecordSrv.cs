// Stand-in for the platform's ChatRecordSrv.asmx (chat messages between a customer and a
// servicer, with their pictures): the records and the pictures, by file name, are kept in memory.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ChatRecordSrv;

namespace FENTERIOServer
{
    public class ChatRecordSrv
    {
        public List<ChatRecord> Records = new List<ChatRecord>();

        public Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

        /// <summary>
        /// The records between c.CustomerID and c.UserID, oldest first.
        /// </summary>
        private IEnumerable<ChatRecord> Between(ChatRecord c)
        {
            return Records.Where(x => x.CustomerID == c.CustomerID && x.UserID == c.UserID).OrderBy(x => x.Time);
        }

        /// <summary>
        /// Stores the record and, when f is sent, the picture under c.FileName.
        /// </summary>
        public bool AddChatRecord(ChatRecord c, byte[] f)
        {
            Records.Add(c);
            if (f != null)
            {
                Files[c.FileName] = f;
            }
            return true;
        }

        /// <summary>
        /// The records of the day of c.Time.
        /// </summary>
        public ChatRecord[] SelectChatRecordByDay(ChatRecord c)
        {
            return Between(c).Where(x => x.Time.Date == c.Time.Date).ToArray();
        }

        /// <summary>
        /// The records from c.StartTime to c.EndTime, both included.
        /// </summary>
        public ChatRecord[] SelectChatRecordTimePart(ChatRecord c)
        {
            return Between(c).Where(x => x.Time >= c.StartTime && x.Time <= c.EndTime).ToArray();
        }

        public ChatRecord[] SelectChatRecordAll(ChatRecord c)
        {
            return Between(c).ToArray();
        }

        public byte[] DownLoad(string filename)
        {
            byte[] f;
            return Files.TryGetValue(filename, out f) ? f : null;
        }
    }
}
