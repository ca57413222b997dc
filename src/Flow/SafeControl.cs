/*
 * Provides safety predicates for axis moves. Init subscribes handlers to the FunSafeCheck events
 * of LoadX, LoadY1, LoadY2 and TakeTrayX. Each handler returns false with a warning when its
 * precondition fails. The handlers check only when the CheckSafeEnable setting is true; otherwise
 * they return true. XYCanMove separately compares the TurnoverY position with the PressY setting.
 */
using Seldanor.Motion;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;

namespace Seldanor.MotionPlat.Flow
{
    public class SafeControl
    {
        private static SafeControl instance;
        private SafeControl()
        {
        }
        public static SafeControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SafeControl();
                }
                return instance;
            }
        }
        /// <summary>
        /// Each call adds one more subscription to the same events.
        /// </summary>
        public void Init()
        {
            AxisControl.LoadX.FunSafeCheck += LoadX_FunSafeCheck;
            AxisControl.LoadY1.FunSafeCheck += LoadY_FunSafeCheck;
            // Both Y load axes share one handler.
            AxisControl.LoadY2.FunSafeCheck += LoadY_FunSafeCheck;
            AxisControl.TakeTrayX.FunSafeCheck += TakeTrayX_FunSafeCheck;
        }

        private bool TakeTrayX_FunSafeCheck()
        {
            if (SysConfigParam.GetValue<bool>("CheckSafeEnable"))
            {
                bool status = false;
                // The tray-carrying axis may move only while the cylinder's home-position input is
                // on.
                if (!Ops.IsOn("料盘搬运气缸原位", true))
                {
                    MessageQueue.Instance.Warn("料盘搬运气缸上 off");
                    return false;
                    
                }
            }
            return true;
        }

        private bool TurnoverY_FunSafeCheck()
        {
            return true;
        }
        private bool LoadY_FunSafeCheck()
        {
            if (SysConfigParam.GetValue<bool>("CheckSafeEnable"))
            {
                bool status = false;
                // i runs from 1 to 4, so NozzleZ1 to NozzleZ4 must all report their origin signal.
                // The first axis without it ends the loop and blocks the move.
                for (int i = 1; i < 5; i++)
                {
                    AxisControl.GetAxis($"NozzleZ{i}").GetOrgStatus(out status);
                    if (!status)
                    {
                        MessageQueue.Instance.Warn($"NozzleZ{i} hasn't org signal");
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same nozzle origin check as LoadY_FunSafeCheck.
        /// </summary>
        private bool LoadX_FunSafeCheck()
        {
            if (SysConfigParam.GetValue<bool>("CheckSafeEnable"))
            {
                bool status = false;
                for (int i = 1; i < 5; i++)
                {
                    AxisControl.GetAxis($"NozzleZ{i}").GetOrgStatus(out status);
                    if (!status)
                    {
                        MessageQueue.Instance.Warn($"NozzleZ{i} hasn't org signal");
                        return false;
                    }
                }
            }
            return true;
        }

        private bool CanGoTurnoverTray()
        {
            double pos = Ops.GetCurPosition("TurnoverY");
            // Allows the position to be up to 1 below PressY. For example, with PressY 100, a
            // position of 99.5 gives -0.5 and passes, while 98.9 gives -1.1 and fails.
            if (pos - SysConfigParam.GetValue<double>("PressY") < -1)
                return  false;
            return true;
        }

        /// <summary>
        /// XY能否动作
        /// </summary>
        /// <returns></returns>
        public bool XYCanMove()
        {
            // This is the only condition XYCanMove checks.
            if (!CanGoTurnoverTray())//是否挡到翻转料盘
                return false;
            return true;
        }
    }
}
