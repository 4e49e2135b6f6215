namespace CommonLayer
{
    /// <summary>
    /// Settings that the host program fills before it opens a serial clock.
    /// </summary>
    public static class AllSetting
    {
        /// <summary>
        /// The serial port name of the time clock or card reader.
        /// </summary>
        public static string ComIP { get; set; }

        /// <summary>
        /// The serial port's read time-out in milliseconds.
        /// </summary>
        public static int ComPortTimeOut { get; set; }
    }
}
