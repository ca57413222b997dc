/*
 * Polls axis positions until each one is within its configured tolerance of a target, and gives up
 * after 3 seconds. Both checks return true at once when GlobalVar.VirtualAxis is set. The loops
 * spin without sleeping, so they hold the calling thread for up to the full timeout.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System;
using System.Diagnostics;
using System.Threading;
namespace Seldanor.MotionPlat.Flow.Common
{
    public static class AxisArrived
    {
        public static bool LoadXY1Y2IsArrived(double targetX,double targetY1,double targetY2)
        {
            if (GlobalVar.VirtualAxis) return true;
            var sw = new Stopwatch();
            sw.Start();
            while (sw.ElapsedMilliseconds < 3000)
            {
                var curPx= Ops.GetCurPosition(AxisControl.LoadX);
                var curPy1 = Ops.GetCurPosition(AxisControl.LoadY1);
                var curPy2 = Ops.GetCurPosition(AxisControl.LoadY2);
                // The test is a strict less-than against each axis tolerance. With target 10.0,
                // position 10.02 and tolerance 0.05, the gap of 0.02 passes. All three axes must
                // pass in the same pass through the loop.
                if (Math.Abs(targetX-curPx)<AxisControl.LoadX.Config.Tolerance && Math.Abs(targetY1 - curPy1) < AxisControl.LoadY1.Config.Tolerance && Math.Abs(targetY2 - curPy2) < AxisControl.LoadY2.Config.Tolerance)
                {
                    sw.Stop();
                    // Waits 100 ms after arrival before returning true; the Z check has no such
                    // pause.
                    Thread.Sleep(100);
                    return true;
                }
            }
            sw.Stop();
            return false;
        }
        public static bool StockZIsArrived(double stockZ,int stockIndex)
        {
            if (GlobalVar.VirtualAxis) return true;
            var sw = new Stopwatch();
            sw.Start();
            while (sw.ElapsedMilliseconds <3000)
            {
                // The axis name joins the alias and the index, so stockIndex 2 reads "StockZ2".
                var curPosition = Ops.GetCurPosition($"{nameof(AxisAlias.StockZ)}{stockIndex}");
                if (Math.Abs(stockZ - curPosition) < AxisControl.GetAxis($"{nameof(AxisAlias.StockZ)}{stockIndex}").Config.Tolerance)
                {
                    sw.Stop();
                    return true;
                }
            }
            sw.Stop();
            return false;
        }
    }
}
