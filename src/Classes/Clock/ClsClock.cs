/*
 * Talks to a clock or reader device over one serial port using single-byte commands. Each
 * constructor opens the port. All but the readerMode one then send command 5 and treat a blank
 * reply as a device that is not ready: they close the port and throw. Later commands go through
 * ExecuteCommand, which reads a one-byte reply, or ExecuteRec, which returns whatever text arrives
 * after fixed waits. Both are gated by PortOpened and return 0 or empty on failure. SetDate runs a
 * handshake that loads the stored serverDateTime into the device, and PortClose is the only member
 * that closes the port.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CommonLayer.Classes.Clock
{
    public class ClsClock
    {
        /// <summary>
        /// This single port is shared by every member; it is opened in a constructor and closed
        /// only by PortClose.
        /// </summary>
        private SerialPort serPort;
        /// <summary>
        /// Only index 0 of these three-byte buffers is used: com holds the outgoing command byte
        /// and b the one-byte reply in ExecuteCommand.
        /// </summary>
        private byte[] com = new byte[3];
        private byte[] b = new byte[3];
        /// <summary>
        /// This is set true only by the three probing constructors after Open succeeds, and reset
        /// when they fail. ExecuteCommand and ExecuteRec skip the port while it is false, which is
        /// the state after the readerMode constructor.
        /// </summary>
        private bool PortOpened = false;
        private Variables.CL_Variable clv = new Variables.CL_Variable();

        /// <summary>
        /// Opens the port without probing the device and without setting PortOpened, so only
        /// ReadFromReader, SetDate and PortClose reach the port through such an instance. The
        /// argument's value is not read, and an Open failure is wrapped with the System condition.
        /// </summary>
        public ClsClock(bool readerMode) 
            {
            serPort = new System.IO.Ports.SerialPort();
            serPort.ReadTimeout = AllSetting.ComPortTimeOut;
            serPort.PortName = AllSetting.ComIP;
            
                if (!serPort.IsOpen)
                {
                    try
                    {
                        serPort.Open();
                   
                    }
                    catch (Exception e)
                    {
                        throw new EOS_Exception.EOS_Exception(e.Message, Enums.CL_Enums.OperatorCondition.System );
                    }
                   
                }
                   
            }
       

        /// <summary>
        /// Succeeds only if the configured port opens and command 5 draws a non-blank reply within
        /// ExecuteRec's fixed waits.
        /// </summary>
        public ClsClock()
        {
            serPort = new System.IO.Ports.SerialPort();
            serPort.ReadTimeout = AllSetting.ComPortTimeOut;
            serPort.PortName = AllSetting.ComIP;
          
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
                        
                        PortOpened = true;
                        // The not-ready exception thrown below is caught by this catch block,
                        // which clears PortOpened and rethrows it unchanged because it already is
                        // an EOS_Exception. Any other error, such as a busy or missing port, is
                        // wrapped with the System condition.
                        if (ExecuteRec(5).Trim().Equals(string.Empty)) 
                        {
                            PortClose();
                            throw new EOS_Exception.EOS_Exception(clv.MessRollCallMachineNotReady, Enums.CL_Enums.OperatorCondition.Operator );
                        }
                        
                       
                    }
                    catch (Exception e)
                    {
                        PortOpened = false;
                        throw e as EOS_Exception.EOS_Exception ?? new EOS_Exception.EOS_Exception(e.Message, Enums.CL_Enums.OperatorCondition.System );
                    }

                }
            
                 }



        /// <summary>
        /// Runs the same probe as the parameterless constructor, but on the named port (trimmed)
        /// instead of the configured one, and the not-ready message names that port.
        /// </summary>
        public ClsClock(string  portName)
        {
            serPort = new System.IO.Ports.SerialPort();
            serPort.ReadTimeout = AllSetting.ComPortTimeOut;
            serPort.PortName = portName.Trim () ;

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

                    PortOpened = true;
                    if (ExecuteRec(5).Trim().Equals(string.Empty))
                    {
                        PortClose();
                        throw new EOS_Exception.EOS_Exception(clv.MessRollCallMachineNotReady +" [Error in Connect to  "+ portName.Trim()+"] "   , Enums.CL_Enums.OperatorCondition.Operator);
                    }


                }
                catch (Exception e)
                {
                    PortOpened = false;
                    throw e as EOS_Exception.EOS_Exception ?? new EOS_Exception.EOS_Exception(e.Message, Enums.CL_Enums.OperatorCondition.System);
                }

            }
        }


        private DateTime serverDateTime;
        private string dayName;

        /// <summary>
        /// Stores serverDateTime for a later SetDate, then probes the configured port as the
        /// parameterless constructor does.
        /// </summary>
        public ClsClock(DateTime serverDateTime, string dayName)
        {
            this.serverDateTime = serverDateTime;
            this.dayName = dayName;

            serPort = new System.IO.Ports.SerialPort();
            serPort.ReadTimeout = AllSetting.ComPortTimeOut;
            serPort.PortName = AllSetting.ComIP;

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

                    PortOpened = true;
                    if (ExecuteRec(5).Trim().Equals(string.Empty))
                    {
                        PortClose();
                        throw new EOS_Exception.EOS_Exception(clv.MessRollCallMachineNotReady, Enums.CL_Enums.OperatorCondition.Operator);
                    }


                }
                catch (Exception e)
                {
                    PortOpened = false;
                    throw e as EOS_Exception.EOS_Exception ?? new EOS_Exception.EOS_Exception(e.Message, Enums.CL_Enums.OperatorCondition.System);
                }

            }


        }

        /// <summary>
        /// Builds "T" + date without slashes + day code + time without colons, with no format
        /// check; for example "yyyy/MM/dd", "HH:mm" and "3" give "TyyyyMMdd3HHmm".
        /// </summary>
        private char[]  GenerateDateTimeString(string miladiDate, string time , string dayCode)
        {
            return ("T" + miladiDate.Trim().Replace("/", "")+ dayCode.Trim() + time.Trim().Replace(":", "")).ToCharArray(); 
         }

       
        public string  GetDayName( string dayCode)
        {
            string dayName = string.Empty ;

            // Codes "1" (Sunday) to "7" (Saturday) have names, as GetDayCode gives them. Any other
            // code returns an empty string.
            switch (dayCode.ToLower())
            {
                case "2":
                    dayName = "دوشنبه";
                    break;
                case "3":
                    dayName = "سه شنبه";
                    break;
                case "4":
                    dayName = "چهارشنبه";
                    break;
                case "5":
                    dayName =  "پنجشنبه";
                    break ;
                case "6":
                    dayName ="جمعه";
                    break;
                case "7":
                    dayName = "شنبه";
                    break;
                case "1":
                    dayName = "یکشنبه";
                    break;

            }

            return dayName;
        }

        /// <summary>
        /// Closes only an open port and swallows any close error; PortOpened is left unchanged.
        /// </summary>
        public void PortClose()
        {
            try
            {
                if (serPort.IsOpen)
                    serPort.Close();
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reads or writes the first byte of com, which ExecuteCommand also overwrites on every
        /// call.
        /// </summary>
        public byte Command
         { get {return  com[0];}
            set{com[0] = value ;}
         }

        /// <summary>
        /// Each read sends two commands to the device through ReadRec, so reading twice fetches two
        /// records.
        /// </summary>
        public string  NewRec
         {
             get
             {
                 return ReadRec();
             }
         }

        public byte ExecuteCommand(byte command)
        {
            // Cleared first so that a timeout or a skipped exchange reports 0 rather than the
            // previous reply.
            b[0] = 0;
            try
            {
                if (PortOpened)
                {
                    com[0] = command;
                    serPort.Write(com, 0, 1);
                    // Read blocks for up to ReadTimeout; a TimeoutException is swallowed by the
                    // catch below.
                    serPort.Read(b, 0, 1);
                    System.Threading.Thread.Sleep(10);
                }
            }
            catch
            {
            }
            // If the port was not opened or the exchange failed, this returns 0.
            return b[0];
        }

        /// <summary>
        /// Sends one command byte and returns whatever text has arrived after about 100 ms. It
        /// waits for no byte count, so a slow reply may come back partial or empty.
        /// </summary>
        public string ExecuteRec(byte command)
        {
            byte[] myCommand = new byte[3];
            string receivedRec =string.Empty;
            
            try
            {
                myCommand[0] = command;
                if (PortOpened)
                {
                    serPort.Write(myCommand, 0, 1);
                    System.Threading.Thread.Sleep(100);
                    receivedRec =serPort.ReadExisting () ;
                    // This further 100 ms after reading makes each call take at least about 200 ms
                    // while the port is marked open.
                    System.Threading.Thread.Sleep(100) ;
                 
                }
            }
            catch 
            {
                return string.Empty;
            }
            return receivedRec ;
        }

        /// <summary>
        /// Sends command 5 on every read, the same probe the constructors use.
        /// </summary>
        public string GetDate
        {
            get
            {
                 return ExecuteRec(5) ;
            }
        }

     
       
        

        #region ClockTime

        /// <summary>
        /// Replaces the stored serverDateTime, so later SetDate calls send this value too.
        /// </summary>
        public bool SetDateTime(DateTime dateTime)
        {
            serverDateTime  = dateTime;
            return SetDate() ;
        }
         /// <summary>
         /// The handshake sends 0x7 and requires 0x21, sends the 14-character string one char at a
         /// time, then sends 0x14 and requires 0x47. It returns false on a closed port or a wrong
         /// reply byte. It checks IsOpen rather than PortOpened and catches nothing, so a read
         /// timeout reaches the caller as a TimeoutException.
         /// </summary>
         public bool SetDate()
        {
            if (!serPort.IsOpen)
                return false;

            byte[] recbytes = new byte[3];
            byte[] setDate = { 0x7 }, setTime = { 0x14 };
            serPort.Write(setDate, 0, 1);
            serPort.Read(recbytes, 0, 1);

            if (recbytes[0] != 0x21)
                return false;

            char[] dateTimeString = GenerateDateTimeString(); 
            char[] oneChar = new char[1];
            for (int i = 0; i < dateTimeString.Length; i++)
            {
                oneChar[0] = dateTimeString[i];
                serPort.Write(oneChar, 0, 1);
                
            }

            System.Threading.Thread.Sleep(10);
            serPort.Write(setTime, 0, 1);
          
            System.Threading.Thread.Sleep(10);

            serPort.Read(recbytes, 0, 1);
            if (recbytes[0] != 0x47)
                return false;
            System.Threading.Thread.Sleep(10);
            return true;
        }
       
        private char[]  GenerateDateTimeString()
        {
              // DayOfWeek counts Sunday as 0, so adding 1 gives Sunday 1 through Saturday 7, the
              // same codes as GetDayCode; a Tuesday puts "3" between the yyyyMMdd and HHmm parts.
              return ("T" + serverDateTime.ToString("yyyyMMdd") + ((int)serverDateTime.DayOfWeek+ 1).ToString() + serverDateTime.ToString("HHmm")).ToCharArray();

        }


        /// <summary>
        /// Maps an English day name, ignoring case, to its "1"–"7" code; an unknown name gives an
        /// empty string and null throws.
        /// </summary>
        private string GetDayCode(string p)
        {
            string dayCode = string.Empty ;
            switch (p.ToLower())
            {
                case "monday":
                    dayCode = "2";
                    break;
                case "tuesday":
                    dayCode = "3";
                    break;
                case "wednesday":
                    dayCode = "4";
                    break;
                case "thursday":
                    dayCode = "5";
                    break;
                case "friday":
                    dayCode = "6";
                    break;
                case "saturday":
                    dayCode = "7";
                    break;
                 case "sunday":
                    dayCode = "1";
                    break;
            }
            return dayCode;
        }

        #endregion

        /// <summary>
        /// "1430" becomes "14:30" and other lengths are returned unchanged. The colon is inserted
        /// into the untrimmed string, so surrounding spaces shift it.
        /// </summary>
        public string FormatTime(string time)
        {
            if (time.Trim().Length==4)
            return  time.Insert(2, ":");
            
            return time;

        }
        /// <summary>
        /// Sends nothing and ignores PortOpened: waits 100 ms and returns the text buffered so far,
        /// or "" on error. This is the read path for readerMode instances.
        /// </summary>
        public string ReadFromReader()
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                return serPort.ReadExisting();
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Fetches a record with command 3, then sends command 9 and discards its one-byte reply.
        /// The record is returned whatever command 9 yields, and it is empty if the fetch failed.
        /// </summary>
        private string ReadRec()
        {
            string myRecord =  ExecuteRec(3);
            ExecuteCommand(9);
          return myRecord;
        }

    }
}
