/*
 * Sets up plate recognition on one terminal's camera. The constructor records whether a camera was
 * given. StartDetection builds an AnprEngine on that camera and turns each plate it reads into a
 * TagRecord handed to plateFound. It then reports the engine's readiness through
 * cameraStateRefreshing.
 */
using System;
using CommonLayer.Classes.Clock;
using Eos.Anpr;
using Eos.Camera;

namespace CommonLayer.Classes.CameraAnpr
{
    /// <summary>
    /// Plate recognition on the camera of one terminal of a clock.
    /// </summary>
    public class CameraAnpr
    {
        private readonly ClockBase clock;
        private readonly ClockTRT trt;
        private readonly CameraBase camera;
        private readonly Action<TagRecord> plateFound;
        private readonly Action<ClockTRT, bool> cameraStateRefreshing;

        /// <summary>
        /// A null camera leaves IsAnprOk false and says so through anprLog.
        /// </summary>
        public CameraAnpr(ClockBase clock, ClockTRT trt, CameraBase camera, Action<TagRecord> plateFound,
                          Action<ClockTRT, bool> cameraStateRefreshing, Action<string> anprLog)
        {
            this.clock = clock;
            this.trt = trt;
            this.camera = camera;
            this.plateFound = plateFound;
            this.cameraStateRefreshing = cameraStateRefreshing;
            // Only a null camera makes IsAnprOk false, and the message then reads
            // trt.RelatedCamera.Id, so trt.RelatedCamera must not be null on that path.
            IsAnprOk = camera != null;
            if (!IsAnprOk)
                anprLog(string.Format("Clock {0}, terminal {1}: camera {2} is not active.", clock.Id, trt.TRT, trt.RelatedCamera.Id));
        }

        public bool IsAnprOk { get; private set; }

        /// <summary>
        /// Needs a non-null camera, because AnprEngine.Start subscribes to the camera's event; call
        /// it only when IsAnprOk is true.
        /// </summary>
        public void StartDetection()
        {
            AnprEngine engine = new AnprEngine(camera);
            // The handler is attached before Start, so no plate shown after Start is lost;
            // FromDevice false marks the record as coming from a camera, not a tag read.
            engine.PlateRead += (plate, picture, bound) => plateFound(new TagRecord
            {
                Plate = plate,
                PlateImage = picture,
                PlateBound = bound,
                RecognitionMode = trt.Recognitiontype,
                SenderTrt = trt,
                ProtocolType = clock.ProtocolType,
                ConnectionType = clock.ConnectionType,
                FromDevice = false
            });
            cameraStateRefreshing(trt, engine.Start());
        }
    }
}
