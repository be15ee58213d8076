// Stand-in for the platform's UserSrv.asmx (the servicers' user accounts and their online states):
// the users are kept in memory, the states come from data\UserSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.UserSrv;

namespace FENTERIOServer
{
    public class UserSrv
    {
        public List<User> Users = new List<User>();
        public List<OnLineState> OnLineStates = new List<OnLineState>();

        public bool AddUser(User u, string token)
        {
            Users.Add(u);
            return true;
        }

        public User[] GetTheUser(User u, string token)
        {
            return Users.Where(x => x.UserID == u.UserID).ToArray();
        }

        /// <summary>
        /// The text shown for the online state stateNo, empty for none.
        /// </summary>
        public string SelectOnLineStateContent(int stateNo)
        {
            return OnLineStates.Where(x => x.StateNo == stateNo).Select(x => x.StateContent).FirstOrDefault() ?? "";
        }

        public OnLineState[] SelectAllOnlineState(string token)
        {
            return OnLineStates.ToArray();
        }
    }
}
