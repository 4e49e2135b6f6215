// Plain stand-in for the serial time clock and card reader: socat makes a pseudo-terminal pair,
// PortName is the end for the code under test, and this answers on the other end as the clock:
// 5 -> its date and time, 3 -> the next queued record, 9 -> 0x06, 0x07 -> 0x21 then the frame up
// to 0x14 -> 0x47, after which its date and time are the frame's. SendCard sends as a reader does.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace StandIns
{
    public class SerialClockDevice : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "serialclock-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly SerialPort port;
        private readonly ConcurrentQueue<string> records = new ConcurrentQueue<string>();
        private TimeSpan offset = TimeSpan.Zero;
        private volatile bool disposed;

        public SerialClockDevice()
        {
            Directory.CreateDirectory(folder);
            PortName = Path.Combine(folder, "clock");
            string devicePath = Path.Combine(folder, "device");
            socat = Process.Start(new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", PortName, devicePath)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(devicePath)); i++)
                Thread.Sleep(50);
            port = new SerialPort(devicePath) { ReadTimeout = 100 };
            port.Open();
            new Thread(Answer) { IsBackground = true }.Start();
        }

        public string PortName { get; private set; }

        /// <summary>
        /// When false the clock hears commands but answers none.
        /// </summary>
        public bool Answers { get; set; } = true;

        /// <summary>
        /// The last date-and-time frame received between 0x07 and 0x14.
        /// </summary>
        public string ReceivedFrame { get; private set; }

        public void QueueRecord(string record)
        {
            records.Enqueue(record);
        }

        public void SendCard(string card)
        {
            port.Write(card);
        }

        public void Dispose()
        {
            disposed = true;
            port.Close();
            if (!socat.HasExited)
                socat.Kill();
            Directory.Delete(folder, true);
        }

        private void Answer()
        {
            StringBuilder frame = null;
            while (!disposed)
            {
                int command;
                try
                {
                    command = port.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    return;
                }
                if (!Answers)
                    continue;
                if (frame != null && command != 0x14)
                    frame.Append((char)command);
                else if (command == 0x14 && frame != null)
                {
                    SetClock(frame.ToString());
                    frame = null;
                    port.Write(new byte[] { 0x47 }, 0, 1);
                }
                else if (command == 5)
                    port.Write(DateTime.Now.Add(offset).ToString("yyyy/MM/dd HH:mm", CultureInfo.InvariantCulture));
                else if (command == 3)
                {
                    string record;
                    if (records.TryDequeue(out record))
                        port.Write(record);
                }
                else if (command == 9)
                    port.Write(new byte[] { 0x06 }, 0, 1);
                else if (command == 0x07)
                {
                    frame = new StringBuilder();
                    port.Write(new byte[] { 0x21 }, 0, 1);
                }
            }
        }

        /// <summary>
        /// The frame is "T", yyyyMMdd, a one-character day, then HHmm.
        /// </summary>
        private void SetClock(string received)
        {
            ReceivedFrame = received;
            DateTime set;
            if (received.Length == 14 && DateTime.TryParseExact(received.Substring(1, 8) + received.Substring(10, 4),
                    "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out set))
                offset = set - DateTime.Now;
        }
    }
}
