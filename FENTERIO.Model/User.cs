/*
 * Serializable user record holding account name and password, personal and contact details,
 * company and department, times, role, token, a numeric online state and a MAC address. Every
 * member is a private field with a pass-through property and no validation, so strings start as
 * null and OnLineState starts at 0. Because the type is Serializable, runtime serialization writes
 * these private fields, and renaming one changes the serialized form.
 */
using System;

namespace FENTERIO.Model
{
    /// <summary>
    /// 用户实体
    /// </summary>
    [Serializable]
    public class User
    {
        private string userID;

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string sex;

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        /// <summary>
        /// Birthday, RegisterTime and AnthenTime are strings, so any date parsing or comparison
        /// belongs to callers.
        /// </summary>
        private string birthday;

        public string Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string telPhone;

        public string TelPhone
        {
            get { return telPhone; }
            set { telPhone = value; }
        }

        private string email;

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// QQ and Email are separate strings from TelPhone, and none of them is required or
        /// validated.
        /// </summary>
        private string qQ;

        public string QQ
        {
            get { return qQ; }
            set { qQ = value; }
        }

        private string photo;

        public string Photo
        {
            get { return photo; }
            set { photo = value; }
        }

        private string company;

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        private string department;

        public string Department
        {
            get { return department; }
            set { department = value; }
        }

        private string registerTime;

        public string RegisterTime
        {
            get { return registerTime; }
            set { registerTime = value; }
        }

        private string anthenTime;

        public string AnthenTime
        {
            get { return anthenTime; }
            set { anthenTime = value; }
        }

        /// <summary>
        /// Anthentication and Role are free strings, and no accepted values are defined here.
        /// </summary>
        private string anthentication;

        public string Anthentication
        {
            get { return anthentication; }
            set { anthentication = value; }
        }

        private string role;

        public string Role
        {
            get { return role; }
            set { role = value; }
        }

        private string token;

        public string Token
        {
            get { return token; }
            set { token = value; }
        }

        /// <summary>
        /// OnLineState here is an int on the user, not an instance of the OnLineState class in this
        /// namespace, and nothing links the two.
        /// </summary>
        private int onLineState;

        public int OnLineState
        {
            get { return onLineState; }
            set { onLineState = value; }
        }

        /// <summary>
        /// MacAddress is stored as raw text with no format check.
        /// </summary>
        private string macAddress;

        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }

      


    }
}
