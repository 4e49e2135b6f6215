/*
 * Runs ClockTCP against a GateClockDevice on loopback, with a fresh device and record queue for
 * each test. Every TagReceived record goes into a BlockingCollection, and Next takes from it with
 * a five-second limit. The tests cover tags from two terminals, PC-check marking, plates shown to
 * cameras, a terminal whose camera is not in the active list, a clock that is not started, and a
 * device that stops listening.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using CommonLayer.Classes.Clock;
using CommonLayer.Enums;
using Eos.Camera;
using StandIns;
using Xunit;

namespace CommonLayer.Tests
{
    public class ClockTcpTests : IDisposable
    {
        private readonly GateClockDevice device = new GateClockDevice();
        private readonly BlockingCollection<TagRecord> records = new BlockingCollection<TagRecord>();

        public void Dispose()
        {
            device.Dispose();
        }

        /// <summary>
        /// Each terminal gets ClockAndANPR recognition and its own camera, whose Id is the terminal
        /// number.
        /// </summary>
        private ClockTCP NewClock(int port, params int[] terminals)
        {
            ClockTCP clock = new ClockTCP
            {
                Id = 1,
                IP = "127.0.0.1",
                PortNo = port,
                ReadTimeOut = 1000,
                WriteTimeOut = 1000,
                TRTs = terminals.Select(t => new ClockTRT { TRT = t, IsActive = true, Recognitiontype = CL_Enums.RecogintionType.ClockAndANPR,
                                                            RelatedCamera = new CameraBase { Id = t } }).ToList()
            };
            // The handler is attached before any test calls StartClock, so no early record is
            // missed.
            clock.TagReceived += records.Add;
            return clock;
        }

        private TagRecord Next()
        {
            TagRecord record;
            // Fails the test with "no record arrived" after 5000 ms without a record.
            Assert.True(records.TryTake(out record, 5000), "no record arrived");
            return record;
        }

        [Fact]
        public void TagsOfTwoTerminalsArrive()
        {
            ClockTCP clock = NewClock(device.Port, 1, 2);
            device.Enqueue(1, "1001", new DateTime(2024, 3, 5, 14, 7, 0));
            device.Enqueue(2, "2002", new DateTime(2024, 3, 6, 8, 30, 0));
            clock.StartClock(true, false, new List<CameraBase>());

            // The two records are matched by sender terminal, so the assertions hold whatever
            // order they arrive in.
            TagRecord[] tags = { Next(), Next() };
            TagRecord first = tags.Single(t => t.SenderTrt == clock.TRTs[0]);
            TagRecord second = tags.Single(t => t.SenderTrt == clock.TRTs[1]);
            // The device sends the date as yyyy/MM/dd and the time as HH:mm. So 5 March 2024 at
            // 14:07 arrives as "2024/03/05" and "14:07", unchanged by ReadRecord.
            Assert.Equal(new[] { "1001", "2024/03/05", "14:07" }, new[] { first.TagId, first.TagDate, first.TagTime });
            Assert.Equal(new[] { "2002", "2024/03/06", "08:30" }, new[] { second.TagId, second.TagDate, second.TagTime });
            Assert.True(first.FromDevice && !first.IsPcCheck);
            Assert.Equal(CL_Enums.ClockConnectionType.TCP, first.ConnectionType);
            // Connected is set after each successful ReadRecord.
            Assert.True(clock.TRTs[0].Connected);
        }

        [Fact]
        public void PcCheckModeMarksItsRecords()
        {
            ClockTCP clock = NewClock(device.Port, 1);
            // IsPCCheck is set before StartClock, and the record is expected to come back with
            // IsPcCheck true.
            clock.IsPCCheck = true;
            device.Enqueue(1, "1001", DateTime.Now);
            clock.StartClock(true, false, new List<CameraBase>());
            Assert.True(Next().IsPcCheck);
        }

        [Fact]
        public void PlateShownToACameraArrives()
        {
            ClockTCP clock = NewClock(device.Port, 1, 2);
            List<CameraBase> cameras = clock.TRTs.Select(t => t.RelatedCamera).ToList();
            List<ClockTRT> ready = new List<ClockTRT>();
            clock.CameraStateRefreshed += (trt, isReady) => { if (isReady) ready.Add(trt); };
            // Tag reading is off and recognition is on; the test expects one ready event per
            // terminal, in TRTs order.
            clock.StartClock(false, true, cameras);
            Assert.Equal(clock.TRTs, ready);

            // AnprEngine bounds the plate with the whole picture, so a 40 by 10 bitmap gives
            // Rectangle(0, 0, 40, 10).
            cameras[0].ShowCar("12B34567", new Bitmap(40, 10));
            TagRecord plate = Next();
            Assert.Equal("12B34567", plate.Plate);
            Assert.Equal(new Rectangle(0, 0, 40, 10), plate.PlateBound);
            Assert.Same(clock.TRTs[0], plate.SenderTrt);
            Assert.False(plate.FromDevice);
        }

        [Fact]
        public void TerminalWithoutActiveCameraIsNotAnprOk()
        {
            ClockTCP clock = NewClock(device.Port, 1);
            List<string> log = new List<string>();
            clock.AnprLog += log.Add;
            // The only active camera has Id 9, while terminal 1's camera has Id 1. The test
            // expects IsAnprOk to be false and exactly one log line.
            clock.StartClock(false, true, new List<CameraBase> { new CameraBase { Id = 9 } });
            Assert.False(clock.CameraAnpr.IsAnprOk);
            Assert.Single(log);
        }

        [Fact]
        public void UnstartedClockDeliversNothing()
        {
            ClockTCP clock = NewClock(device.Port, 1);
            device.Enqueue(1, "1001", DateTime.Now);
            clock.StartClock(false, false, new List<CameraBase>());
            // A started clock polls every 50 ms or so, so in 500 ms it would have delivered the
            // queued tag.
            Thread.Sleep(500);
            Assert.Empty(records);
        }

        [Fact]
        public void ClockNotListeningLeavesTerminalDisconnected()
        {
            ClockTCP clock = NewClock(device.Port, 1);
            device.Enqueue(1, "1001", DateTime.Now);
            clock.StartClock(true, false, new List<CameraBase>());
            Next();
            Assert.True(clock.TRTs[0].Connected);
            // Stopping the device breaks the open connection, so the next ReadRecord throws. The
            // catch then marks the terminal disconnected, and later reconnects are refused.
            device.Dispose();
            device.Enqueue(1, "1002", DateTime.Now);
            // The wait is longer than the 1000 ms read time-out, so the failed exchange has
            // completed before Connected is checked; tag 1002 was queued after the stop and never
            // arrives.
            Thread.Sleep(1500);
            Assert.False(clock.TRTs[0].Connected);
            Assert.Empty(records);
        }
    }
}
