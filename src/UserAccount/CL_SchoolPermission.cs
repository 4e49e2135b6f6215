/*
 * Holds a public untyped myMethodList that the constructor never sets, so it starts null.
 */
using System.Collections;

namespace CommonLayer.UserAccount
{
    public class CL_SchoolPermission
    {
        public CL_SchoolPermission()
        {
            

        }
        //------------------------
        #region MyMethod
        public ArrayList myMethodList;
        #endregion

    }
}
