/*
 * Wraps single-axis and grouped axis moves so callers get a bool back, and on failure an alarm
 * dialog with a Retry button is shown to the operator. XY1Y2MovePos commands X, then Y1, then Y2,
 * stops at the first axis whose MovePos does not return Success, and raises that axis's alarm.
 * TakeXMove and NozzleZMove move one axis each. When GlobalVar.VirtualAxis is set, they accept any
 * result and sleep for the configured move time instead. A false return comes only after the
 * dialog call has returned.
 */
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using System.Threading;

namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 轴运动统一管理类
    /// </summary>
    public class GroupAxisMove
    {
        /// <summary>
        /// 上下料组合运动  X Y1 Y2 
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="speed"></param>
        /// <returns></returns>
        public static bool XY1Y2MovePos( TargetPosition pos,  int speed)
        {
            AlarmEntity alarm = new AlarmEntity();
            // Y1 is commanded only after X reports Success, and Y2 only after Y1 does. A failure
            // does not move the earlier axes back.
            ErrorCode errorX = AxisControl.LoadX.MovePos(pos.X, speed);
            if (errorX == ErrorCode.Success)
            {
                var errorY1 = AxisControl.LoadY1.MovePos(pos.Y1, speed);
                if (errorY1 == ErrorCode.Success)
                {
                    var errorY2 = AxisControl.LoadY2.MovePos(pos.Y2, speed);
                    if (errorY2 == ErrorCode.Success)
                    {
                        // A fixed 100 ms pause follows the three successful moves before true is
                        // returned.
                        Thread.Sleep(100);
                        return true;
                    }
                    else
                    {
                        alarm = AlarmCollection.Get(AlarmConstID.LoadY2运动异常报警);
                    }

                }
                else
                {
                    alarm = AlarmCollection.Get(AlarmConstID.LoadY1运动异常报警);
                }
            }
            else
            {
                alarm = AlarmCollection.Get(AlarmConstID.LoadX运动异常报警);
            }
            // The button the operator chooses is not passed on; the caller only receives false.
            Msgbox.ShowDialog(alarm, EButtonType.Retry);
            return false;
        }

        /// <summary>
        /// 取图X轴移动
        /// </summary>
        /// <param name="className"></param>
        /// <param name="targetPos"></param>
        /// <returns></returns>
        public static bool TakeXMove(string className, double targetPos, int speed = 4)
        {
            ErrorCode error = AxisControl.TakeTrayX.MovePos(targetPos, speed);
            // With VirtualAxis on, the move result is ignored: even an error code leads to a sleep
            // of VirtualAxisMoveTime and a true return.
            if (error == ErrorCode.Success || GlobalVar.VirtualAxis)
            {
                if (GlobalVar.VirtualAxis)
                {
                    Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
                }
                return true;
            }
            else
            {
                // Transform fills the alarm text's format placeholders with the error code's name.
                var alarm = AlarmCollection.Get(AlarmConstID.TakeTrayX运动异常报警).Transform(error.ToString());
                Msgbox.ShowDialog(alarm, EButtonType.Retry);
                return false;
            }
        }

        /// <summary>
        /// 吸嘴Z轴移动
        /// </summary>
        public static bool NozzleZMove(string nozzleZName, double targetPos, string className, int speed = 4)
        {
            // The axis is looked up by name, and the alarm title is built from the same name plus
            // a suffix. Each nozzle axis therefore needs an alarm row with that exact title.
            ErrorCode error = AxisControl.GetAxis(nozzleZName).MovePos(targetPos, speed);

            if (error == ErrorCode.Success || GlobalVar.VirtualAxis)
            {
                if (GlobalVar.VirtualAxis)
                {
                    Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
                }
                return true;
            }
            else
            {
                var alarm = AlarmCollection.Get(nozzleZName + "运动异常报警").Transform(error.ToString());
                Msgbox.ShowDialog(alarm, EButtonType.Retry);
                return false;
            }
        }
    }
}
