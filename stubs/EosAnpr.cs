// Stand-in for the maker's Eos.Anpr plate-recognition engine. A recognition engine is not rebuilt
// here: it does no image analysis and reports the plate its camera was shown, bounded by the
// whole picture.
using System;
using System.Drawing;
using Eos.Camera;

namespace Eos.Anpr
{
    public class AnprEngine
    {
        private readonly CameraBase camera;

        public AnprEngine(CameraBase camera)
        {
            this.camera = camera;
        }

        /// <summary>
        /// Raised with the plate text, the picture and the plate's place in it for each plate read.
        /// </summary>
        public event Action<string, Image, Rectangle> PlateRead;

        /// <summary>
        /// Starts recognition on the camera and returns whether the camera is ready.
        /// </summary>
        public bool Start()
        {
            camera.CarShown += (plate, picture) => PlateRead?.Invoke(plate, picture, new Rectangle(Point.Empty, picture.Size));
            return true;
        }
    }
}
