using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommonLayer.Enums;
using Eos.Camera;
using EosClocks;

namespace CommonLayer.Classes.Clock
{
    /// <summary>
    /// A gate clock with its terminals. StartClock connects to it and starts InternalThread, which
    /// reads the terminals' tags and raises TagReceived for each one; plates read by the terminals'
    /// cameras are raised through TagReceived too.
    /// </summary>
    public abstract class ClockBase
    {
        public int Id { get; set; }

        public List<ClockTRT> TRTs { get; set; } = new List<ClockTRT>();

        public bool IsPCCheck { get; set; }

        public ProtocolType ProtocolType { get; set; }

        public int WaitBeforRead { get; set; }

        public int ReadTimeOut { get; set; }

        public int WriteTimeOut { get; set; }

        /// <summary>
        /// TCP, the only kind of clock that derives from this class.
        /// </summary>
        public virtual CL_Enums.ClockConnectionType ConnectionType
        {
            get { return CL_Enums.ClockConnectionType.TCP; }
        }

        protected Thread InternalThread;

        protected Connection connection;

        protected EosClocks.Clock Clock;

        public CommonLayer.Classes.CameraAnpr.CameraAnpr CameraAnpr { get; protected set; }

        /// <summary>
        /// Raised on the reading thread for each tag read, and on the camera's thread for each plate.
        /// </summary>
        public event Action<TagRecord> TagReceived;

        /// <summary>
        /// Raised with a terminal and whether its camera is ready.
        /// </summary>
        public event Action<ClockTRT, bool> CameraStateRefreshed;

        public event Action<string> AnprLog;

        public abstract void StartClock(bool startClock, bool activeAnpr, List<CameraBase> activeCams);

        protected void Checking()
        {
            ReadTags(false);
        }

        protected void PCCheckMode()
        {
            ReadTags(true);
        }

        /// <summary>
        /// Asks each active terminal in turn for its next record. A terminal whose exchange failed
        /// is asked again only after its Try milliseconds.
        /// </summary>
        private void ReadTags(bool isPcCheck)
        {
            while (true)
            {
                foreach (ClockTRT trt in TRTs.Where(trt => trt.IsActive))
                {
                    if (trt.SleepTime > 0 && Environment.TickCount - trt.LastActiviy < trt.SleepTime)
                        continue;
                    trt.IsChecking = true;
                    try
                    {
                        ClockRecord record = Clock.ReadRecord(trt.TRT);
                        trt.Connected = true;
                        trt.SleepTime = 0;
                        if (record != null)
                            TagReceived?.Invoke(new TagRecord
                            {
                                TagId = record.TagId,
                                TagDate = record.Date,
                                TagTime = record.Time,
                                RawData = record.RawData,
                                ProtocolType = ProtocolType,
                                ConnectionType = ConnectionType,
                                SenderTrt = trt,
                                FromDevice = true,
                                IsPcCheck = isPcCheck
                            });
                    }
                    catch (Exception)
                    {
                        trt.Connected = false;
                        trt.SleepTime = trt.Try;
                        trt.LastActiviy = Environment.TickCount;
                    }
                    trt.IsChecking = false;
                }
                Thread.Sleep(50);
            }
        }

        protected void OnPlateFound(TagRecord plate)
        {
            TagReceived?.Invoke(plate);
        }

        protected void OnCameraStateRefreshing(ClockTRT trt, bool isReady)
        {
            CameraStateRefreshed?.Invoke(trt, isReady);
        }

        protected void OnAnprLogEvent(string text)
        {
            AnprLog?.Invoke(text);
        }
    }
}
