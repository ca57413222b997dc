// Stand-in for the maker's Seldanor.Camera library (not to be had): the Hik camera is a device
// this machine lacks; the pictures are taken by the vision software, so the program only closes
// the camera when it quits.
namespace Seldanor.Camera
{
    public class HikCamera
    {
        public static HikCamera Instance { get; } = new HikCamera();

        public void Deinit()
        {
        }
    }
}
