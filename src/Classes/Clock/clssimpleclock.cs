/*
 * Talks to a device over a serial port using one-byte commands. The constructor opens the port and
 * records success in PortFlag. ExecuteCommand and ExecuteRec check PortFlag before writing, while
 * SetDate checks the port's IsOpen instead. Replies come back either as a single byte read after a
 * fixed sleep or as whatever text is buffered after a delay. SetDateTime stores the time and day
 * name that GenerateDateTimeString reads, then runs SetDate's handshake, and NewRec and GetDate
 * send commands on every get.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace CommonLayer.Classes.Clock
{
    public class clssimpleclock
    {

        #region variables
        SerialPort serPort;
        /// <summary>
        /// Only com[0] is ever written to the port; the other two bytes stay zero.
        /// </summary>
        private byte[] com = new byte[3];
        /// <summary>
        /// Reply buffer shared by every ExecuteCommand(byte) call, so its first byte holds the
        /// latest reply.
        /// </summary>
        private byte[] b = new byte[3];
        private bool PortFlag = false;
        DateTime serverDateTime;
        string dayName;
        #endregion
        #region OpeningClosing Methods
        public clssimpleclock(string Com, int TimeOut, int BaudRate)
        {
            serPort = new SerialPort();
            serPort.ReadTimeout = TimeOut;
            serPort.PortName = Com;
            serPort.BaudRate = BaudRate;
            com[0] = 0;
            com[1] = 0;
            com[2] = 0;
            b[0] = 0;
            b[1] = 0;
            b[2] = 0;
            if (!serPort.IsOpen)
            {
                try
                {
                    serPort.Open();
                    PortFlag = true;
                }
                catch
                {

                    // Failure to open is reported to the user and not thrown, so the object still
                    // exists with PortFlag false.
                    MessageBox.Show("There is No Access To port!");
                    PortFlag = false;
                }
            }
        }
        /// <summary>
        /// Reports the port's own state, which can differ from PortFlag if the port is opened or
        /// closed elsewhere.
        /// </summary>
        public bool IsOpened()
        {
            if (serPort.IsOpen)
                return true;
            else
                return false;
        }
        public void close()
        {

            try
            {
                if (serPort.IsOpen)
                    serPort.Close();
            }
            catch
            {
                // Any exception from Close is replaced by this generic one, so the original cause
                // is not passed on.
                throw new Exception("Error in Connection");
            }
        } 
        #endregion
        #region Read
        public Byte comand
        {
            get
            {
                return com[0];
            }
            set
            {
                com[0] = value;
            }
        }
        public String NewRec
        {
            get
            {
                return ReadRec();
            }
        }
        /// <summary>
        /// Returns the first reply byte, or zero if nothing is sent or the read fails.
        /// </summary>
        public Byte ExecuteCommand(byte command)
        {
            // Cleared first so that a skipped send or a swallowed read error returns zero rather
            // than the previous reply.
            b[0] = 0;
            if (PortFlag)
            {
                com[0] = command;
                try
                {
                    if (serPort.IsOpen)
                    {
                        serPort.Write(com, 0, 1);
                        // The 100 ms pause gives the device time to answer; Read then blocks up to
                        // ReadTimeout for one byte.
                        Thread.Sleep(100);
                        serPort.Read(b, 0, 1);
                    }
                }
                catch
                {
                }
            }//end of if port
            return (b[0]);
        }
        public void ExecuteCommand(String command)
        {
            if (PortFlag)
            {
                serPort.Write(command);
                Thread.Sleep(10);
            }
        }
        public String ExecuteRec(byte command)
        {
            byte[] myCommand = new byte[3] { 0x00, 0x00, 0x00 };
            String receivedRec = "";
            myCommand[0] = command;
            if (PortFlag)
            {
                serPort.Write(myCommand, 0, 1);
                Thread.Sleep(200);
                // ReadExisting does not wait, so only what arrived during the 200 ms sleep is
                // returned; a longer reply is cut off.
                receivedRec = serPort.ReadExisting();
                Thread.Sleep(100);
            }//end of if port
            return (receivedRec);
        }
        String ReadRec()
        {
            // Sends command 3 and keeps its text, then sends 9 and discards that reply byte.
            String Data = ExecuteRec(3);
            ExecuteCommand(9);
            try
            {
                return (Data);
            }
            catch
            {
                return "";
            }
        }
        #endregion
        #region SetDate
        public bool SetDateTime(DateTime dateTime)
        {
            serverDateTime = dateTime;
            dayName = dateTime.DayOfWeek.ToString();
            // SetDate must run after these two fields are set, because GenerateDateTimeString
            // reads dayName and serverDateTime.
            return SetDate();
        }
        //Get And Set
        public string GetDate
        {
            get
            {
                return ExecuteRec(5);
            }
            // Assigned values are ignored.
            set
            {

            }
        }
        public bool SetDate()
        {
            if (!serPort.IsOpen)
                return false;

            byte[] array = new byte[3];

            //سینک کردن ساعت با سرور {برای اینکه بدونیم زمان سرور را باید با چه دستوری برای ساعت بفرستیم}
            byte[] com_in = new byte[1]
			    {
				    0x07
			    };

            //ثبت تاریخ ساعت
            byte[] com_out = new byte[1]
			    {
				    0x14
			    };

            serPort.Write(com_in, 0, 1);
            serPort.Read(array, 0, 1);
            // Any other reply aborts before the date is sent; a missing reply throws a timeout
            // from Read, not false.
            if (array[0] != 0x21) return false;

            // Characters are written one at a time through a one-element buffer.
            char[] _date = GenerateDateTimeString();
            char[] oneChar = new char[1];
            for (int i = 0; i < _date.Length; i++)
            {
                oneChar[0] = _date[i];
                serPort.Write(oneChar, 0, 1);
            }
            Thread.Sleep(10);

            serPort.Write(com_out, 0, 1);
            Thread.Sleep(10);

            serPort.Read(array, 0, 1);
            // A second expected byte confirms the store; the return is true only if both replies
            // match.
            if (array[0] != 0x47) return false;
            Thread.Sleep(10);

            return true;
        }
        private char[] GenerateDateTimeString()
        {
            // Builds "T" + 8 date digits + 1 day letter + 4 time digits, 14 characters in all,
            // e.g. a ten-character date dd/MM/yyyy becomes ddMMyyyy, Monday gives "M", 14:05 gives
            // "1405". The date layout depends on the current culture, and a short date under ten
            // characters throws. The day letter comes from the English DayOfWeek name, so Saturday
            // and Sunday share "S" and Tuesday and Thursday share "T".
            return ("T" + this.serverDateTime.ToShortDateString().Substring(0, 10).Replace("/", "") + dayName.Substring(0, 1) + serverDateTime.ToString("HH:mm").Replace(":", "")).ToCharArray();
        }
        public string FormatTime(string time)
        {
            // "1405" becomes "14:05"; text of any other trimmed length is returned unchanged.
            if (time.Trim().Length == 4)
                return time.Insert(2, ":");
            else
                return time;
        }
        
        #endregion

        #region Read from Reader
        /// <summary>
        /// Reads what is buffered, then blocks for one more character up to ReadTimeout. A timeout
        /// returns the buffered text alone.
        /// </summary>
        public string ReadFromReader()
        {
            String str = "";
            try
            {
                char[] buffer = new char[1];
                str = serPort.ReadExisting();
                serPort.Read(buffer, 0, 1);
                return (str + buffer[0]);
            }
            catch
            {
                // Any failure, not only a timeout, falls back to the text read before the blocking
                // call.
                return str;
            }
        }
        #endregion

    }
}
