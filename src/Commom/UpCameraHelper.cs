/*
 * Grab calls ComparePulse(1, false) on the LoadY2 axis and then waits 150 ms before returning.
 */
using Seldanor.MotionPlat.Flow;
using System.Threading;

namespace Seldanor.MotionPlat.Commom
{
    public static class UpCameraHelper
    {
        public static void Grab()
        {
            AxisControl.LoadY2.ComparePulse(1, false);
            Thread.Sleep(150);
        }
    }
}
