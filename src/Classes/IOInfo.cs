/*
 * Flat record for one stay, with door and clock numbers, KartId, entry and exit pictures, dates
 * and times, stop time, price, user ids and the recognition type used on each side.
 */
using CommonLayer.Classes.Clock;
using CommonLayer.Enums;

namespace CommonLayer.Classes
{
    public class IOInfo
    {
        public int ClockNo { get; set; }
        public int DoorIn { get; set; }
        public int DoorOut { get; set; }
        public string KartId { get; set; }
        /// <summary>
        /// Pictures are held as raw byte arrays; nothing here checks their format or size.
        /// </summary>
        public byte[] CarPic { get; set; }
        public byte[] CarPicOut { get; set; }
        /// <summary>
        /// Dates and times are plain strings, so no format is enforced when they are set.
        /// </summary>
        public string EnterDate { get; set; }
        public string EnterTime { get; set; }
        public int Code { get; set; }
        public string ComIp { get; set; }
        public bool IsExit { get; set; }
        public int StopTime { get; set; }
        public int TotalPrice { get; set; }
        public int CarPrInfoId { get; set; }
        public string Description { get; set; }
        public bool CanExit { get; set; }
        public int UserIdIn { get; set; }
        public int UserIdOut { get; set; }
        public int RollId { get; set; }
        public int KartDateRollId { get; set; }
        public string ExsitDate { get; set; }
        public string ExitTime { get; set; }
        public CL_Enums.RecogintionType EnterRecognitionType { get; set; }
        public CL_Enums.RecogintionType ExitRecognitionType { get; set; }
    }
}
