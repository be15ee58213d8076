using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FENTERIO.ClientSide.Tools
{
    /// <summary>
    /// The ids of the pushed messages the customer has opened, kept on this computer in
    /// PushMessageRecord.txt in the working directory, one id a line.
    /// </summary>
    public class PushMessageRecord
    {
        private string file = Path.Combine(Environment.CurrentDirectory, "PushMessageRecord.txt");

        public bool IsContain(string id)
        {
            return GetMessageBoxsList().Contains(id);
        }

        /// <summary>
        /// Records the id once; an id already recorded is not added again.
        /// </summary>
        public void Add(string id)
        {
            if (!string.IsNullOrEmpty(id) && !IsContain(id))
            {
                File.AppendAllLines(file, new[] { id });
            }
        }

        public List<string> GetMessageBoxsList()
        {
            return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.Length > 0).ToList() : new List<string>();
        }

        public void DelOldRecord(string id)
        {
            File.WriteAllLines(file, GetMessageBoxsList().Where(l => l != id));
        }
    }
}
