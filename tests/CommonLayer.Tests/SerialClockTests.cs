/*
 * Checks ClsClock and clssimpleclock against a SerialClockDevice that answers over a
 * pseudo-terminal pair. AllSetting is static and read by ClsClock, so the assembly attribute runs
 * the tests one at a time. Each test sets ComIP before it builds a clock.
 */
using System;
using System.Globalization;
using System.Threading;
using CommonLayer.Classes.Clock;
using CommonLayer.Variables;
using StandIns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonLayer.Tests
{
    public class SerialClockTests
    {
        public SerialClockTests()
        {
            // xUnit runs this constructor before every test, giving each a 500 ms port read
            // time-out.
            AllSetting.ComPortTimeOut = 500;
        }

        [Fact]
        public void ClsClockReadsRecordsAndSetsTheDate()
        {
            using (SerialClockDevice device = new SerialClockDevice())
            {
                AllSetting.ComIP = device.PortName;
                // The device answers command 3 with the next queued record, and with nothing once
                // the queue is empty; after the two records the test expects an empty string from
                // NewRec.
                device.QueueRecord("0001234514071");
                device.QueueRecord("0006789014082");
                ClsClock clock = new ClsClock();

                Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d$", clock.GetDate);
                Assert.Equal("0001234514071", clock.NewRec);
                Assert.Equal("0006789014082", clock.NewRec);
                Assert.Equal("", clock.NewRec);
                // The device answers command 9 with the single byte 0x06.
                Assert.Equal(0x06, clock.ExecuteCommand(9));
                // The device answers 0x07 with 0x21, collects the frame up to 0x14, and answers
                // 0x47. Here the frame is "T", 20240305, a day character, then 1407, and the
                // clock's date then reads back as the time just set.
                Assert.True(clock.SetDateTime(new DateTime(2024, 3, 5, 14, 7, 0)));
                Assert.Equal("T2024030531407", device.ReceivedFrame);
                Assert.Equal("2024/03/05 14:07", clock.GetDate);
                clock.PortClose();
            }
        }

        [Fact]
        public void ClsClockOpensTheNamedPort()
        {
            using (SerialClockDevice device = new SerialClockDevice())
            {
                // The port name is padded with spaces, and the test expects the clock to open the
                // port anyway.
                ClsClock clock = new ClsClock(" " + device.PortName + " ");
                Assert.NotEqual("", clock.GetDate);
                clock.PortClose();
            }
        }

        [Fact]
        public void ClsClockRefusesASilentOrMissingClock()
        {
            using (SerialClockDevice device = new SerialClockDevice())
            {
                // The device still receives commands but answers none, so opening is expected to
                // fail with the roll-call-not-ready message.
                device.Answers = false;
                AllSetting.ComIP = device.PortName;
                EOS_Exception.EOS_Exception silent = Assert.Throws<EOS_Exception.EOS_Exception>(() => new ClsClock());
                Assert.Equal(new CL_Variable().MessRollCallMachineNotReady, silent.Message);
            }
            // A port path that does not exist must also raise EOS_Exception.
            AllSetting.ComIP = "/nonexistent/ttyS9";
            Assert.Throws<EOS_Exception.EOS_Exception>(() => new ClsClock());
        }

        [Fact]
        public void ClsClockReadsACardInReaderModeAndNamesDays()
        {
            using (SerialClockDevice device = new SerialClockDevice())
            {
                AllSetting.ComIP = device.PortName;
                // In reader mode, the characters sent with SendCard arrive as a card reader sends
                // them.
                ClsClock reader = new ClsClock(true);
                device.SendCard("00123456");
                Assert.Equal("00123456", reader.ReadFromReader());
                // Day numbers 1 and 7 have names, and 8 is out of range and gives an empty string.
                Assert.Equal("یکشنبه", reader.GetDayName("1"));
                Assert.Equal("شنبه", reader.GetDayName("7"));
                Assert.Equal("", reader.GetDayName("8"));
                // Four digits get a colon inserted, and text that already has one stays as it is.
                Assert.Equal("14:07", reader.FormatTime("1407"));
                Assert.Equal("14:07", reader.FormatTime("14:07"));
                reader.PortClose();
            }
        }

        [Fact]
        public void SimpleClockReadsSetsAndReadsACard()
        {
            // Pins the thread culture to invariant with ShortDatePattern yyyy/MM/dd, which the
            // expected GetDate text relies on; the finally block restores the original culture for
            // later tests.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            try
            {
                using (SerialClockDevice device = new SerialClockDevice())
                {
                    clssimpleclock clock = new clssimpleclock(device.PortName, 500, 9600);
                    Assert.True(clock.IsOpened());
                    device.QueueRecord("0001234509301");
                    Assert.Equal("0001234509301", clock.NewRec);
                    Assert.True(clock.SetDateTime(new DateTime(2024, 3, 5, 9, 30, 0)));
                    // The day position holds "T", giving 14 characters. SetClock takes characters
                    // 1 to 8 as "20240305" and 10 to 13 as "0930", so the device clock is still
                    // set.
                    Assert.Equal("T20240305T0930", device.ReceivedFrame);
                    Assert.Equal("2024/03/05 09:30", clock.GetDate);

                    // The reader reads what has come, then waits for one more character.
                    device.SendCard("0012345");
                    // The 300 ms pause lets the seven characters arrive before the read starts.
                    Thread.Sleep(300);
                    string card = null;
                    // ReadFromReader blocks waiting for a further character, so it runs on its own
                    // thread; the "6" sent 100 ms later completes "00123456".
                    Thread reader = new Thread(() => card = clock.ReadFromReader());
                    reader.Start();
                    Thread.Sleep(100);
                    device.SendCard("6");
                    reader.Join();
                    Assert.Equal("00123456", card);
                    // With no further character, the time-out gives back what had come.
                    device.SendCard("0012345");
                    Thread.Sleep(300);
                    // No eighth character comes, so the read time-out ends the read and returns
                    // the seven that arrived.
                    Assert.Equal("0012345", clock.ReadFromReader());
                    clock.close();
                    Assert.False(clock.IsOpened());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
