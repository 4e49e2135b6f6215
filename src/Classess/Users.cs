/*
 * Holds one user's record as plain get/set properties over private fields, with no checks,
 * conversions or links between fields, so every value is read and written exactly as the caller
 * supplies it.
 */
using System.Windows.Forms;

namespace CommonLayer.Classess
{
    public class Users
    {
        private string FName;
        private int _code;

        public int code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Name
        {
            get { return FName; }
            set { FName = value; }
        }

        private string _password;

        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        private bool _isOpen;

        public bool IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }

        private char _beginDate;

        /// <summary>
        /// BeginDate and EndDate each hold a single char, not a date value.
        /// </summary>
        public char BeginDate
        {
            get { return _beginDate; }
            set { _beginDate = value; }
        }

        private char _endDate;

        public char EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        private string _family;

        public string family
        {
            get { return _family; }
            set { _family = value; }
        }

        private string _username;

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private bool _deleted;

        /// <summary>
        /// Deleted is only a flag; setting it removes nothing by itself.
        /// </summary>
        public bool Deleted
        {
            get { return _deleted; }
            set { _deleted = value; }
        }

        /// <summary>
        /// A new instance has null strings, code 0, false flags and '\0' chars.
        /// </summary>
        public Users()
        {
        }
    }
}
