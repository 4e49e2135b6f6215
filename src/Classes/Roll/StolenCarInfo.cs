/*
 * Carries the details of one stolen car as plain data: a code, plate number, serial, description,
 * NezamYegan string, and numeric IDs for city, car name, colour and car kind. Each property reads
 * and writes its F-prefixed backing field with no checks or conversion.
 */
namespace CommonLayer.Classes.Roll
{
   public class StolenCarInfo
   {
       #region Variables

        /// <summary>
        /// Backing fields, one per property below; the ints start at 0 and the strings at null.
        /// </summary>
        private int FCode;
        private string FPelakNo;
        private string FSerial;
        private int FCityId;
        private string FDescription;
        private int FCarNameId;
        private int FColorId;
        private string FNezamYegan;
        private int FCarKindId;

        #endregion

        #region Property's Variables

        /// <summary>
        /// Every property below sets and gets its field directly, so any value, including null
        /// strings or negative IDs, is stored as given.
        /// </summary>
        public int Code
        {
            set { this.FCode= value; }
            get { return this.FCode; }
        }

        public string PelakNo
        {
            set { this.FPelakNo = value; }
            get { return this.FPelakNo; }
        }

        public string Serial
        {
            set { this.FSerial = value; }
            get { return this.FSerial; }
        }

        public int CityId
        {
            set { this.FCityId = value; }
            get { return this.FCityId; }
        }

        public string Description
        {
            set { this.FDescription = value; }
            get { return this.FDescription; }
        }

        public int CarNameId
        {
            set { this.FCarNameId = value; }
            get { return this.FCarNameId; }
        }

        public int ColorId
        {
            set { this.FColorId = value; }
            get { return this.FColorId; }
        }

        public string NezamYegan
        {
            set { this.FNezamYegan = value; }
            get { return this.FNezamYegan; }
        }

        public int CarKindId
        {
            set { this.FCarKindId = value; }
            get { return this.FCarKindId; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Adds no setup, so a new instance keeps all the field defaults until its properties are
        /// assigned.
        /// </summary>
        public StolenCarInfo()
        {

        }

        #endregion
    }
}
