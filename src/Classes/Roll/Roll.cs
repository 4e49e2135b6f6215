/*
 * Plain data record holding codes, a name, a description, two prices, a deleted flag and a
 * shortcut key, with no checks between values.
 */
namespace CommonLayer.Classes.Roll
{
    public class Roll
    {
        private int FLessPrice;
        public int Raiegan
        {
get; set; }
        public int Kind
        {
get; set; }
        /// <summary>
        /// Reads and writes FLessPrice directly, with no checks, so it acts like the
        /// auto-properties.
        /// </summary>
        public int LessPrice
        {
            get
            {
                return this.FLessPrice;
            }
            set
            {
                this.FLessPrice = value;
            }
        }
        public int Code
        {
get; set; }
        public string Name
        {
get; set; }
        public string Description
        {
get; set; }
        public int TopPrice
        {
get; set; }
        public bool Deleted
        {
get; set; }
        public string ShortcutKey
        {
get; set; }
    }
}
