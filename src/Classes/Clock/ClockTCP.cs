/*
 * Starts a TCP-connected clock: it picks the worker thread's loop, opens the connection and
 * protocol clock, optionally runs the thread, then attaches ANPR detection for qualifying TRTs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using CommonLayer.Enums;
using Eos.Camera;
using Eos.Anpr;
using EosClocks;
using CommonLayer.Classes.CameraAnpr;

namespace CommonLayer.Classes.Clock
{
    public class ClockTCP : ClockBase
    {
        public string IP { get; set; }

        public int PortNo { get; set; }

        public override void StartClock(bool startClock, bool activeAnpr , List<CameraBase> activeCams)
        {
            InternalThread = IsPCCheck
                ? new Thread(PCCheckMode)
                : new Thread(Checking);
            // A background thread does not keep the process alive on shutdown.
            InternalThread.IsBackground = true;

            connection = ConnectionFactory.CreateTCPIPConnection(IP, PortNo, WaitBeforRead, ReadTimeOut, WriteTimeOut);
            Clock = new EosClocks.Clock(connection, ProtocolType
                                    , 1, ProtocolSubType.None);
            InternalThread.Name = string.Format("InternalThread-TCP :{0}", Id);

            // Connection and Clock are assigned above, before the thread can start.
            if (startClock)
                InternalThread.Start();

            if (activeAnpr)
            {
                // A TRT qualifies when its member or non-member recognition type is anything other
                // than JustClock.
                foreach (ClockTRT trt in TRTs.Where(trt => trt.Recognitiontype != CL_Enums.RecogintionType.JustClock ||
                                                           (trt.RecognitionTypeForNonMember != CL_Enums.RecogintionType.JustClock)))
                {
                    // The camera is matched to the TRT's related camera by Id; List.Find yields
                    // null when none matches.
                    CameraAnpr = new CommonLayer.Classes.CameraAnpr.CameraAnpr(this, trt, activeCams.Find(cam => cam.Id == trt.RelatedCamera.Id)
                    , OnPlateFound, OnCameraStateRefreshing, OnAnprLogEvent);
                    if (CameraAnpr.IsAnprOk)
                        CameraAnpr.StartDetection();
                }
            }
            


        }

    }
}
