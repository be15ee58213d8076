// Stand-in for the platform's ChatKeyWordSrv.asmx (the keywords the chat robot looks for, each
// with its code): the list comes from data\ChatKeyWordSrv.xml.
using System.Collections.Generic;
using FENTERIO.Client.ChatKeyWordSrv;

namespace FENTERIOServer
{
    public class ChatKeyWordSrv
    {
        public List<ChatKeyWord> KeyWords = new List<ChatKeyWord>();

        public ChatKeyWord[] GetAllKeyWord()
        {
            return KeyWords.ToArray();
        }
    }
}
