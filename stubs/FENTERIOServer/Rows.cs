// Part of the stand-in for the platform's web services: the paging and word search the services'
// lists share.
using System.Collections.Generic;
using System.Linq;

namespace FENTERIOServer
{
    internal static class Rows
    {
        /// <summary>
        /// Rows start to end, counted from 1 and both included (1 and 20 give the first twenty).
        /// </summary>
        public static T[] Page<T>(IEnumerable<T> rows, int start, int end)
        {
            return rows.Skip(start - 1).Take(end - start + 1).ToArray();
        }

        /// <summary>
        /// Whether every one of the words stands in the title or among the item's own keywords; no
        /// words find everything.
        /// </summary>
        public static bool Finds(string[] words, string title, string[] keywords)
        {
            return words == null || words.All(w => (title ?? "").Contains(w) || (keywords != null && keywords.Contains(w)));
        }
    }
}
