// Stand-in for the camera maker's Eos.Camera SDK: a camera that a caller shows passing cars to,
// in place of the pictures a real camera takes.
using System;
using System.Drawing;

namespace Eos.Camera
{
    public class CameraBase
    {
        public int Id { get; set; }

        /// <summary>
        /// Raised with the plate text and the picture of each car the camera is shown.
        /// </summary>
        public event Action<string, Image> CarShown;

        public void ShowCar(string plate, Image picture)
        {
            CarShown?.Invoke(plate, picture);
        }
    }
}
