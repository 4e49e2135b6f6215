/*
 * Holds the settings and runtime state of one clock entry, including its linked camera, direction
 * and recognition modes. The AllowedCarType property sends reads and writes to one of two stored
 * values, chosen by CurrentIOType, so CurrentIOType must be set before AllowedCarType is read or
 * written. Connected and IsChecking have internal setters, so only code in the same assembly can
 * change them.
 */
using CommonLayer.Enums;
using Eos.Camera;

namespace CommonLayer.Classes.Clock
{
    public class ClockTRT
    {
        /// <summary>
        /// New instances start disconnected with Try set to 1000, while SleepTime and LastActiviy
        /// stay at zero.
        /// </summary>
        public ClockTRT()
        {
            this.Connected = false;
            this.Try = 1000;
        }
        /// <summary>
        /// Backing values for AllowedCarType, one per direction; they start at the enum's default
        /// until set.
        /// </summary>
        internal CL_Enums.AllowedCarType AllowedCarTypeInput;
        internal CL_Enums.AllowedCarType AllowedCarTypeOutput;
        public CameraBase RelatedCamera;
        internal int Try
        {
            get;
            set;
        }
        internal int SleepTime
        {
            get;
            set;
        }
        internal int LastActiviy
        {
            get;
            set;
        }
        public bool IsChecking
        {
            get;
            internal set;
        }
        public bool Connected
        {
            get;
            internal set;
        }
        public int ID
        {
            get;
            set;
        }
        public int ClockID
        {
            get;
            set;
        }
        public int TRT
        {
            get;
            set;
        }
        public string TRTName
        {
            get;
            set;
        }
        public CL_Enums.IOType IOType
        {
            get;
            set;
        }
        /// <summary>
        /// Kept separate from IOType, and only this value decides which backing field
        /// AllowedCarType uses.
        /// </summary>
        public CL_Enums.IOType CurrentIOType
        {
            get;
            set;
        }
        public CL_Enums.RecogintionType Recognitiontype
        {
            get;
            set;
        }
        public CL_Enums.RecogintionType RecognitionTypeForNonMember
        {
            get;
            set;
        }
        public bool IsRegOnWinKart
        {
            get;
            set;
        }
        public int WinKartCode
        {
            get;
            set;
        }
        /// <summary>
        /// Returns null whenever CurrentIOType is neither IN nor OUT, even if both backing values
        /// hold something.
        /// </summary>
        public CL_Enums.AllowedCarType? AllowedCarType
        {
            get
            {
                if (this.CurrentIOType == CL_Enums.IOType.IN)
                    return this.AllowedCarTypeInput;
                else if (this.CurrentIOType == CL_Enums.IOType.OUT)
                    return this.AllowedCarTypeOutput;
                else
                    return null;
            }
            // A null value, or a CurrentIOType other than IN or OUT, leaves both backing values
            // unchanged, so assigning null cannot clear them.
            set
            {
                if (this.CurrentIOType == CL_Enums.IOType.IN)
                    if (value != null)
                        this.AllowedCarTypeInput = value.Value;
                if (this.CurrentIOType == CL_Enums.IOType.OUT)
                    if (value != null)
                        this.AllowedCarTypeOutput = value.Value;
            }
        }
        /// <summary>
        /// Typed as object, so readers must cast it back to whatever type was stored.
        /// </summary>
        public object CostType
        {
            get;
            set;
        }
        public bool IsActive
        {
            get;
            set;
        }
        public bool AutoKhorouj { get; set; }
        public int DualID
        {
            get;
            set;
        }
    }
}
