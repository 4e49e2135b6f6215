/*
 * Holds one load record for a car as plain data: numeric IDs for the car info, load type, source
 * and destination, a display name for each of those three, a unit from CL_Enums.LoadUnit, a
 * capacity and a PlatString. Nothing here validates or resolves values, so the names must be
 * filled by whatever code also knows what the IDs refer to.
 */
using CommonLayer.Enums;

namespace CommonLayer.Classes.CarLoad
{
    public class CarLoad
    {
       private int id;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
       private int carprinfoID;

        public int CarprinfoID
        {
            get { return carprinfoID; }
            set { carprinfoID = value; }
        }
       private int loadTypeID;

        public int LoadTypeID
        {
            get { return loadTypeID; }
            set { loadTypeID = value; }
        }

        private string loadTypeName;

        public string LoadTypeName
        {
            get { return loadTypeName; }
            set { loadTypeName = value; }
        }
        private int loadSourceID;

        public int LoadSourceID
        {
            get { return loadSourceID; }
            set { loadSourceID = value; }
        }
        private string loadSourceName;

        public string LoadSorceName
        {
            get { return loadSourceName; }
            set { loadSourceName = value; }
        }
        private int loadDestID;

        public int LoadDestID
        {
            get { return loadDestID; }
            set { loadDestID = value; }
        }
        private string loadDestName;

        public string LoadDestName
        {
            get { return loadDestName; }
            set { loadDestName = value; }
        }
        private CL_Enums.LoadUnit loadUnit;

        public CL_Enums.LoadUnit LoadUnit
        {
            get { return loadUnit; }
            set { loadUnit = value; }
        }
        private int capacity;

        public int Capacity
        {
            get { return capacity; }
            set { capacity = value; }
        }

        private string platString;

        public string PlatString
        {
            get { return platString; }
            set { platString = value; }
        }

       /// <summary>
       /// Fills only the ID fields and the unit, going through the property setters; LoadTypeName,
       /// LoadSorceName, LoadDestName and PlatString stay null and Capacity stays 0 until set
       /// separately.
       /// </summary>
       public CarLoad(int id, int carprinfoID, int loadTypeID, int loadSourceID, int loadDestID, CL_Enums.LoadUnit loadUnit)
       {
           this.ID = id;
           this.CarprinfoID = carprinfoID;
           this.LoadTypeID = loadTypeID;
           this.LoadSourceID = loadSourceID;
           this.LoadDestID = loadDestID;
           this.LoadUnit = loadUnit;
       }

       /// <summary>
       /// Leaves every field at its default: all ints 0, all strings null, and LoadUnit at the
       /// enum's zero value, whether or not a named member has that value.
       /// </summary>
       public CarLoad()
       {
       }

    }

}
