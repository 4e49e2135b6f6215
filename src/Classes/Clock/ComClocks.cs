/*
 * Plain settable record describing one clock device: its address, rate, protocol and number,
 * status flags, place, type and three port names. No member checks or links these values.
 */
namespace CommonLayer.Classes.Clock
{
    public class ComClocks
    {
        public string ComIP
        {
get; set; }
        public int BuadRate
        {
get; set; }
        public int Protocol
        {
get; set; }
        public int ClockNo
        {
get; set; }
        /// <summary>
        /// BDate and BTime each hold a single character, not a date or time value.
        /// </summary>
        public char BDate
        {
get; set; }
        public char BTime
        {
get; set; }
        public bool HaveRecords
        {
get; set; }
        public bool Connected
        {
get; set; }
        public string Place
        {
get; set; }
        public string DeviceType
        {
get; set; }
        public bool IsActive
        {
get; set; }
        public bool UnWriten
        {
get; set; }
        public string FishPort
        {
get; set; }
        public string RahbandPort
        {
get; set; }
        public string LCDPort
        {
get; set; }
    }
}
