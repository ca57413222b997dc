/*
 * Writes debug log lines with axis positions: either the targets held in a TargetPosition or live
 * readings from the motion layer. One pair of methods covers the load X/Y1/Y2 group and the other
 * covers the take-tray X axis. Each method builds a single string from className, then prefixLog,
 * then labels, with every value formatted to three decimals, and passes it to LogHelper.Debug.
 * Nothing moves and no state is kept between calls.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Flow;

namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 坐标打印类
    /// </summary>
    public static class AxisPosPrint
    {
        #region 上下料轴的坐标操作
        /// <summary>
        /// 打印上下料组合运动目标位置
        /// </summary>
        /// <param name="prefixLog">自定义前缀 比如错误或者提醒等描述字符</param>
        /// <param name="targetPos">目标位置</param>
        /// <param name="className">打印类名字一般为Class.name</param>
        public static void PrintXY1Y2TargetPos(string prefixLog, TargetPosition targetPos, string className)
        {
            var tLoadX = targetPos.X;
            var tLoadY1 = targetPos.Y1;
            var tLoadY2 = targetPos.Y2;
            // Example: with className "Feed", prefix "Err", X=12.5, Y1=3 and Y2=0.25, the line is
            // "FeedErr当前位置:tloadx:12.500,tloady1:3.000,tloady2:0.250". No separator is put between
            // className and prefixLog.
            string log1 = className + prefixLog + "当前位置:tloadx:" + tLoadX.ToString("0.000") + ",tloady1:" + tLoadY1.ToString("0.000") + ",tloady2:" + tLoadY2.ToString("0.000");
            LogHelper.Debug(log1);
        }

        /// <summary>
        /// 打印上下料摄像头组合运动当前位置
        /// </summary>
        /// <param name="prefixLog">自定义前缀 比如错误或者提醒等描述字符</param>
        /// <param name="className">打印类名字一般为Class.name</param>
        public static void PrintXY1Y2CurrentPos(string prefixLog, string className)
        {
            // The three positions are read one after another, so while the axes are moving they
            // are not one simultaneous snapshot.
            var cLoadX = Ops.GetCurPosition(AxisControl.LoadX);
            var cLoadY1 = Ops.GetCurPosition(AxisControl.LoadY1);
            var cLoadY2 = Ops.GetCurPosition(AxisControl.LoadY2);
            string log2 = className + prefixLog + "当前位置:cloadx:" + cLoadX.ToString("0.000") + ",cloady1:" + cLoadY1.ToString("0.000") + ",cloady2:" + cLoadY2.ToString("0.000");
            LogHelper.Debug(log2);
        }
        #endregion

        #region 取通用盘X轴的坐标操作
        /// <summary>
        /// 打印取通用盘X轴的组合运动目标位置
        /// </summary>
        /// <param name="prefixLog">自定义前缀 比如错误或者提醒等描述字符</param>
        /// <param name="targetPos">目标位置</param>
        /// <param name="className">打印类名字一般为Class.name</param>
        public static void PrintTakeTrayXTargetPos(string prefixLog, TargetPosition targetPos, string className)
        {
            var tTakeTrayx = targetPos.TakeTrayX;
            string log1 = className + prefixLog + "当前位置:tTakeTrayx:" + tTakeTrayx.ToString("0.000");
            LogHelper.Debug(log1);
        }

        /// <summary>
        /// 打印取通用盘X轴的当前位置
        /// </summary>
        /// <param name="prefixLog">自定义前缀 比如错误或者提醒等描述字符</param>
        /// <param name="className">打印类名字一般为Class.name</param>
        public static void PrintTakeTrayXCurrentPos(string prefixLog, string className)
        {
            // Reads the live position of the single take-tray X axis and logs it with the same
            // three-decimal format as the target version.
            var cTakeTrayX = Ops.GetCurPosition(AxisControl.TakeTrayX);
            string log2 = className + prefixLog + "当前位置:cTakeTrayx:" + cTakeTrayX.ToString("0.000");
            LogHelper.Debug(log2);
        }
        #endregion
    }
}
