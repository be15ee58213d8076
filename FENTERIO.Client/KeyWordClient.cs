/*
 * Sends phrase add, batch add, update and list requests to the KeyWordSrv proxy, and attaches
 * CommonData.Instance.MyToken to every call.
 */
using System.Collections.Generic;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class KeyWordClient
    {
        private static KeyWordSrv.KeyWordSrv kwsrv;
        private static KeyWordClient _KeyWordClient;
        /// <summary>
        /// Public, unlike the other clients: each new KeyWordClient replaces the static kwsrv that
        /// Current's instance also uses.
        /// </summary>
        public KeyWordClient
            ()
        {
            kwsrv = new KeyWordSrv.KeyWordSrv();
            CommonFunction.SetBaseWebReference(kwsrv);
        }

        public static KeyWordClient Current
        {
            get
            {
                if (_KeyWordClient == null)
                {
                    _KeyWordClient = new KeyWordClient();
                }
                return _KeyWordClient;
            }
        }

        //添加短语
        public bool AddKeyWord(KeyWordSrv.KeyWord kw)
        {
            // The token is read from CommonData at call time, so a token that changes later is
            // picked up on the next call.
            return kwsrv.AddKeyWord(kw, CommonData.Instance.MyToken);
        }

        //批量添加短语
        public bool AddKeyWords(string[] key)
        {
            return kwsrv.AddKeyWords(key, CommonData.Instance.MyToken);
        }

        //根据短语名称修改短语
        public bool UpdateKeyWordByContent(string[] key)
        {
            return kwsrv.UpdateKeyWordByContent(key, CommonData.Instance.MyToken);
        }

        //根据短语id修改短语
        public bool UpdateKeyWordByID(KeyWordSrv.KeyWord kw)
        {
            return kwsrv.UpdateKeyWordByID(kw, CommonData.Instance.MyToken);
        }

        //查询出所有短语
        public List<KeyWordSrv.KeyWord> GetDisplayKeyWord()
        {
            // Copies the returned array into a new list.
            return new List<KeyWordSrv.KeyWord>(kwsrv.GetDisplayKeyWord(CommonData.Instance.MyToken));
        }
    }
}
