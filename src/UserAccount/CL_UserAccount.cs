/*
 * Holds a user account's data: ID, username, full name, person code, Jensiat, current and new
 * password strings, a user group, a roll-call flag and a school permission object. Most members
 * are plain pass-through properties; the exception is MyPermisson, which copies only the method
 * list in and out rather than handing over the held permission object.
 */
using System.Windows.Forms;
using CommonLayer.General;
using CommonLayer.Classes.Roll;

namespace CommonLayer.UserAccount
{
    public class CL_UserAccount
    {
        private CL_UserGroup myGroup;
        private long myPersonCode;

        private bool myRollCallPermission;

        /// <summary>
        /// Public field with no property wrapper; it starts true for every new account.
        /// </summary>
        public bool status = true;

        public string PswIE = string.Empty;

        /// <summary>
        /// A class's constructor.
        /// </summary>
        public CL_UserAccount()
        {
            // These values match the fields' defaults; the line that matters is the group, which
            // gives MyGroup a non-null object until a caller assigns another.
            this.myRollCallPermission = false;
            this.myPersonCode = 0;
            this.myGroup = new CL_UserGroup();
        }

        public CL_UserGroup MyGroup
        {
            set { myGroup = value; }
            get { return myGroup; }
        }

        public long PersonCode
        {
            set { myPersonCode = value; }
            get { return myPersonCode; }
        }

        #region User's detail
        /// <summary>
        /// Initialised to string.Empty, so these read as empty rather than null until a null is
        /// assigned.
        /// </summary>
        private string username = string.Empty;
        private string password = string.Empty;
        private string newPassword = string.Empty;
        #endregion

        /// <summary>
        /// Jensiat reads 99 until a value is set.
        /// </summary>
        private int myJensiat = 99;
        /// <summary>
        /// A variable that contains user ID.
        /// </summary>
        private int id = -9999;
        /// <summary>
        /// A string for storing the current user full name.
        /// </summary>
        private string currentUserFullName = string.Empty;

        /// <summary>
        /// Created once here and never replaced, because the MyPermisson setter writes into this
        /// instance instead of swapping it.
        /// </summary>
        private CL_SchoolPermission myPermission = new CL_SchoolPermission();

        public int Jensiat
        {
            get { return myJensiat; }
            set { myJensiat = value; }
        }
        public bool RollCallPermission
        {
            set { myRollCallPermission = value; }
            get { return myRollCallPermission; }
        }

        public string CurrentUserFullName
        {
            get
            {
                return this.currentUserFullName;
            }
            set
            {
                this.currentUserFullName = value;
            }
        }

        public string Username
        {
            get
            {
                return this.username;
            }
            set
            {
                this.username = value;
            }
        }

        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }

        public string NewPassword
        {
            get
            {
                return this.newPassword;
            }
            set
            {
                this.newPassword = value;
            }
        }

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public CL_SchoolPermission MyPermisson
        {
            set
            {
                // Copies only myMethodList from the given object into the held instance; any other
                // state of the passed object is not taken over.
                myPermission.myMethodList = value.myMethodList;
            }

            get
            {
                // Builds a fresh CL_SchoolPermission on each read and copies in only myMethodList,
                // so assigning to the returned object's field does not change the field held by
                // this account.
                CL_SchoolPermission myRetVal = new CL_SchoolPermission();
                myRetVal.myMethodList = myPermission.myMethodList;
                return myRetVal;
            }
        }
    }
}
