// Stand-in for the platform's UserSrv.asmx (the servicers' user accounts and their online states):
// the users are kept in memory, the states come from data\UserSrv.xml.
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.CustomerServiceSrv;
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
        /// Replaces the user u.UserID (the proxy's user carries only its ID and online state).
        /// </summary>
        public bool UpdateUser(User u, string token)
        {
            int index = Users.FindIndex(x => x.UserID == u.UserID);
            if (index < 0)
            {
                return false;
            }
            Users[index] = u;
            return true;
        }

        public bool DeleUser(User u, string token)
        {
            return Users.RemoveAll(x => x.UserID == u.UserID) > 0;
        }

        public User[] GetAllUser(string token)
        {
            return Users.ToArray();
        }

        /// <summary>
        /// The users that are no servicer yet: no servicer of CustomerServiceSrv has their ID as
        /// its QQ.
        /// </summary>
        public User[] GetAllNoCustomerUser(string token)
        {
            List<CustomerServicer> servicers = ((CustomerServiceSrv)SoapServer.Service("CustomerServiceSrv")).Servicers;
            return Users.Where(x => !servicers.Any(s => s.QQ == x.UserID)).ToArray();
        }

        /// <summary>
        /// The user u.UserID: the proxy's user carries no name or password to check beside it.
        /// </summary>
        public User[] UserChecking(User u, string token)
        {
            return GetTheUser(u, token);
        }

        /// <summary>
        /// The users holding the ID u.UserID, the name of the account.
        /// </summary>
        public User[] CheckUserUsername(User u, string token)
        {
            return GetTheUser(u, token);
        }

        /// <summary>
        /// One for each company of CustomerServiceCodeSrv (the proxy's company carries no member).
        /// </summary>
        public Company[] SelectAllCompany(string token)
        {
            return ((CustomerServiceCodeSrv)SoapServer.Service("CustomerServiceCodeSrv")).CustomerServiceCodes.Select(x => new Company()).ToArray();
        }

        /// <summary>
        /// The proxy's UserChangePWD names no user and no password, so no password changes.
        /// </summary>
        public bool UpdateUserPwd(UserChangePWD pwd, string token)
        {
            return false;
        }

        /// <summary>
        /// The proxy's user carries no role, so no user holds one.
        /// </summary>
        public User[] SelectUserByRole(string roleId, string token)
        {
            return new User[0];
        }

        /// <summary>
        /// Marks the user online (1), as at his log-in; the call carries no other state.
        /// </summary>
        public bool UpdateOnLineState(string userID, string token)
        {
            return UpdateOnLineStateByUser(new User { UserID = userID, OnLineState = 1 }, token);
        }

        /// <summary>
        /// Gives the user u.UserID the online state u.OnLineState (offline, 0, at his log-out).
        /// </summary>
        public bool UpdateOnLineStateByUser(User u, string token)
        {
            User stored = Users.FirstOrDefault(x => x.UserID == u.UserID);
            if (stored == null)
            {
                return false;
            }
            stored.OnLineState = u.OnLineState;
            return true;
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
