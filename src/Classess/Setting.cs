/*
 * Holds a set of configuration values as plain read-write properties, with no validation, defaults
 * beyond the language's own, or logic of its own.
 */
namespace CommonLayer.Classess
{
    /// <summary>
    /// With no access modifier this class is internal, so only code in the same assembly can use
    /// it.
    /// </summary>
    class Setting
    {
        /// <summary>
        /// Backing store for PortRahband; it starts as null until the setter runs.
        /// </summary>
        private string FPortRahband;

        #region Properties

        public char BeginTime { get; set; }
        public char EndTime { get; set; }
        public bool CarPelakId { get; set; }
        public int RondPrice { get; set; }
        public bool CarKindNeed { get; set; }
        public int CarKindDef { get; set; }
        public bool CashInputNeed { get; set; }
        public bool FirstMinCashNeed { get; set; }
        public string PortLCD { get; set; }
        public string PortFish { get; set; }
        public bool RahbandControl { get; set; }
        /// <summary>
        /// Passes values straight to and from FPortRahband without checks, so it behaves like the
        /// auto-properties around it.
        /// </summary>
        public string PortRahband
        {
            get
            {
                return FPortRahband;
            }
            set
            {
                FPortRahband = value;
            }
        }
        public bool HaveDayRoll { get; set; }
        public bool HaveWeekRoll { get; set; }
        public bool HaveMounthRoll { get; set; }
        public bool HaveTopRoll { get; set; }
        public char FirstMinDuration { get; set; }

        #endregion
    }
}
