/*
 * Homing for one nozzle's Z and R axes runs as a polled step loop on the caller's thread. Both
 * home commands are issued together, and after a one-second pause the loop reads both home
 * statuses every turn. Once both succeed, R moves at the whole speed to the value stored under its
 * axis name plus "StartPos". The call returns true as soon as R reports stopped, without comparing
 * its position with that target, and no wait has a time limit.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;

namespace Seldanor.MotionPlat.Flow.SubFlow
{
    /// <summary>
    /// Homes the Z and R axes of one nozzle, then sends R to its configured start position; false
    /// when either axis fails to home.
    /// </summary>
    public class ZRHomeFlow
    {
        private static ZRHomeFlow instance = null;

        /// <summary>
        /// step and finished are reset at the start of every GoHome, so a call that returned false
        /// leaves nothing behind for the next.
        /// </summary>
        EZRHomeFlowStep step = EZRHomeFlowStep.StartHome;
        bool finished = false;

        private ZRHomeFlow()
        {

        }

        public static ZRHomeFlow Instance
        {
            get
            {
                if (instance == null)
                    instance = new ZRHomeFlow();
                return instance;
            }
        }

        public bool GoHome(int homeIndex)
        {
            finished = false;
            step = EZRHomeFlowStep.StartHome;

            while (finished == false)
            {
                switch (step)
                {
                    case EZRHomeFlowStep.StartHome:
                        AxisControl.GetAxis(AxisControl.GetAxisZName(homeIndex)).Home();
                        AxisControl.GetAxis(AxisControl.GetAxisRName(homeIndex)).Home();

                        step = EZRHomeFlowStep.WaitHomed;
                        System.Threading.Thread.Sleep(1000);
                        break;
                    case EZRHomeFlowStep.WaitHomed:
                        // The loop waits for both home statuses to read Success; an axis that
                        // stops homing without Success (failed or aborted) ends it with false.
                        var zStatus = AxisControl.GetAxis(AxisControl.GetAxisZName(homeIndex)).HomeStatus;
                        var rStatus = AxisControl.GetAxis(AxisControl.GetAxisRName(homeIndex)).HomeStatus;
                        if (zStatus == Motion.EHomeStatus.HomeSuccess && rStatus == Motion.EHomeStatus.HomeSuccess)
                        {
                            step = EZRHomeFlowStep.GoStartPos;
                        }
                        else if (zStatus != Motion.EHomeStatus.Homing && zStatus != Motion.EHomeStatus.HomeSuccess
                            || rStatus != Motion.EHomeStatus.Homing && rStatus != Motion.EHomeStatus.HomeSuccess)
                        {
                            // The test groups as (Z neither Homing nor HomeSuccess) or (R
                            // likewise), so one failed axis returns false even while the other is
                            // still homing.
                            return false;
                        }
                        break;
                    case EZRHomeFlowStep.GoStartPos:
                        // The config key is the R axis name with "StartPos" appended: a name n
                        // gives the key n + "StartPos".
                        double nozzleRPos = SysConfigParam.GetValue<double>(AxisControl.GetAxisRName(homeIndex) + "StartPos");
                        AxisControl.GetAxis(AxisControl.GetAxisRName(homeIndex)).MovePos(nozzleRPos, GlobalVar.WholeSpeed);

                        step = EZRHomeFlowStep.WaitArrivedStartPos;
                        System.Threading.Thread.Sleep(100);
                        break;
                    case EZRHomeFlowStep.WaitArrivedStartPos:
                        if (Ops.IsStop(AxisControl.GetAxisRName(homeIndex)))
                        {
                            finished = true;
                        }
                        break;
                }
                // Each loop turn sleeps 10 ms, on top of the pauses inside the steps.
                System.Threading.Thread.Sleep(10);
            }
            return true;

        }
    }
}
