/*
 * Holds the settings of one card: its code, whether it is reserved or enabled, a kind ID, a begin
 * and end date, and separate begin and end times for entering and for exiting. Every date and time
 * is kept as a raw string, and nothing here parses, compares or checks them.
 */
using CommonLayer.Classes.Roll;

namespace CommonLayer.Classes.Kart
{
    /// <summary>
    /// اين کلاس براي ثبت کاربران دائم دستگاه درب خودکار استفاده مي شود
    /// </summary>
    public class Kart
    {
       /// <summary>
       /// With no constructor declared, a new Kart starts with Reserved and Enabled both false and
       /// every string null.
       /// </summary>
       private bool reserved;

        public bool Reserved
        {
            get { return reserved; }
            set { reserved = value; }
        }
       private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }
        
       private bool enabled;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
       /// <summary>
       /// BeginDate and EndDate take any string, empty or null included; no format or order is
       /// enforced.
       /// </summary>
       private string begindate;

        public string BeginDate
        {
            get { return begindate; }
            set { begindate = value; }
        }
       private int kartkindid;

        public int KartKindID
        {
            get { return kartkindid; }
            set { kartkindid = value; }
        }
       private string enddate;

        public string EndDate
        {
            get { return enddate; }
            set { enddate = value; }
        }
       /// <summary>
       /// InterBegintime and InterEndTime bound the entry window, while ExitBeginTime and
       /// ExitEndTime below bound the exit window; the two pairs are set independently.
       /// </summary>
       private string interbegintime;

        public string InterBegintime
        {
            get { return interbegintime; }
            set { interbegintime = value; }
        }
       private string interendtime;

        public string InterEndTime
        {
            get { return interendtime; }
            set { interendtime = value; }
        }
       private string exitbegintime;

        public string ExitBeginTime
        {
            get { return exitbegintime; }
            set { exitbegintime = value; }
        }
       private string exitendtime;

        public string ExitEndTime
        {
            get { return exitendtime; }
            set { exitendtime = value; }
        }
   }
}
