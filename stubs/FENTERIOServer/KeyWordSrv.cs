// Stand-in for the platform's KeyWordSrv.asmx (the short phrases the administrators keep): the
// phrases are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.KeyWordSrv;

namespace FENTERIOServer
{
    public class KeyWordSrv
    {
        public List<KeyWord> KeyWords = new List<KeyWord>();

        public bool AddKeyWord(KeyWord kw, string token)
        {
            KeyWords.Add(kw);
            return true;
        }

        /// <summary>
        /// Stores one phrase for each of key.
        /// </summary>
        public bool AddKeyWords(string[] key, string token)
        {
            KeyWords.AddRange(key.Select(x => new KeyWord { ID = Guid.NewGuid().ToString(), Content = x }));
            return true;
        }

        /// <summary>
        /// The phrases reading key[0] come to read key[1]; false when none reads key[0].
        /// </summary>
        public bool UpdateKeyWordByContent(string[] key, string token)
        {
            List<KeyWord> found = KeyWords.Where(x => x.Content == key[0]).ToList();
            found.ForEach(x => x.Content = key[1]);
            return found.Count > 0;
        }

        public bool UpdateKeyWordByID(KeyWord kw, string token)
        {
            KeyWord stored = KeyWords.FirstOrDefault(x => x.ID == kw.ID);
            if (stored == null)
            {
                return false;
            }
            stored.Content = kw.Content;
            return true;
        }

        public KeyWord[] GetDisplayKeyWord(string token)
        {
            return KeyWords.ToArray();
        }
    }
}
