/*
 * Queues each command-line argument as a tag on terminal 1 of a local GateClockDevice, points a
 * ClockTCP at that device's port, and prints each tag as the clock delivers it. The tags are
 * queued before StartClock, so the reading thread finds them on its first passes. TagReceived
 * fires on the clock's reading thread, so the handler only adds to a BlockingCollection, and the
 * main thread waits on that collection with a time-out.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using CommonLayer.Classes.Clock;
using Eos.Camera;
using StandIns;

namespace GateClockExample
{
    /// <summary>
    /// Reads the tag ids given on the command line from terminal 1 of a gate clock: the device
    /// stand-in on this machine plays the clock.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no tag ids there is nothing to read, so the program prints its usage and exits
            // with code 2.
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: mono GateClockExample.exe TAGID [TAGID ...]");
                return 2;
            }
            // Disposing the device stops its listener and closes its connections, and this also
            // happens on the early return with code 1.
            using (GateClockDevice device = new GateClockDevice())
            {
                foreach (string tagId in args)
                    device.Enqueue(1, tagId, DateTime.Now);

                // The clock's only terminal is number 1, matching the terminal the tags were
                // queued on; the device answers an empty line for any other terminal.
                ClockTCP clock = new ClockTCP
                {
                    Id = 1,
                    IP = "127.0.0.1",
                    PortNo = device.Port,
                    ReadTimeOut = 1000,
                    WriteTimeOut = 1000,
                    TRTs = new List<ClockTRT> { new ClockTRT { TRT = 1, IsActive = true } }
                };
                BlockingCollection<TagRecord> records = new BlockingCollection<TagRecord>();
                clock.TagReceived += records.Add;
                // The first argument starts tag reading, the second leaves plate recognition off,
                // and no cameras are given.
                clock.StartClock(true, false, new List<CameraBase>());

                // Terminal 1's records come out of the device queue in first-in, first-out order,
                // so the tags print in the order they were given.
                for (int i = 0; i < args.Length; i++)
                {
                    TagRecord record;
                    // Each tag gets up to 10 seconds to arrive; i is how many have already been
                    // printed, so three ids with one missing report "2 of 3".
                    if (!records.TryTake(out record, 10000))
                    {
                        Console.WriteLine("Timed out: {0} of {1} tags arrived.", i, args.Length);
                        return 1;
                    }
                    Console.WriteLine("terminal {0}  tag {1}  {2} {3}", record.SenderTrt.TRT, record.TagId, record.TagDate, record.TagTime);
                }
            }
            return 0;
        }
    }
}
