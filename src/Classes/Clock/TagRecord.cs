/*
 * Carries one read event: tag id, date and time as text, raw data, plate text with its image and
 * bounding rectangle, the sending ClockTRT, and flags for source and membership.
 */
using CommonLayer.Enums;
using EosClocks;
using Eos.Anpr;
using System.Drawing;

namespace CommonLayer.Classes.Clock
{
    public class TagRecord
    {
        public TagRecord()
        {
        }
        /// <summary>
        /// Builds a record that only reports an error; every other member keeps its default value.
        /// </summary>
        public TagRecord(string errorMessage)
        {
            this.ErrorMessage = errorMessage;
        }
        public string TagId { get; set; }
        public string TagDate { get; set; }
        public string TagTime { get; set; }
        public string RawData { get; set; }
        public string ErrorMessage { get; set; }
        public ProtocolType ProtocolType { get; set; }
        public CL_Enums.ClockConnectionType ConnectionType { get; set; }
        public bool IsPcCheck { get; set; }
        public ClockTRT SenderTrt { get; set; }
        public string Plate { get; set; }
        public bool FromDevice { get; set; }
        public bool IsMember { get; set; }
        /// <summary>
        /// A public field rather than a property, unlike the members around it.
        /// </summary>
        public CL_Enums.RecogintionType RecognitionMode;
        public Image PlateImage { get; set; }
        public Rectangle PlateBound { get; set; }
    }
}
