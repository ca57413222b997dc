using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System.Threading;

namespace Seldanor.MotionPlat.Module
{
    /// <summary>
    /// 料盘搬运模块: 上下气缸和吸料盘真空
    /// </summary>
    public static class TakeTrayModule
    {
        public static void CylinderGoDown(string className)
        {
            // There is no wait here, so the caller must wait for the cylinder to reach position.
            Ops.Off("料盘搬运气缸上");
            Ops.On("料盘搬运气缸下");
            MessageQueue.Instance.Insert(className + "料盘搬运气缸下");
        }

        public static void CylinderGoUp(string className)
        {
            Ops.Off("料盘搬运气缸下");
            Ops.On("料盘搬运气缸上");
            MessageQueue.Instance.Insert(className + "料盘搬运气缸上");
        }

        /// <summary>
        /// 打开: 真空吸住料盘; 关闭: 放下料盘
        /// </summary>
        public static void VacOperation(EIoOperate operate, string className)
        {
            if (operate == EIoOperate.Open)
            {
                // The vacuum-off output is released before suction is switched on.
                Ops.Off("料盘真空关");
                Ops.On("料盘真空开");
                Thread.Sleep(GlobalVar.TakeTrayVacOpenTime);
            }
            else
            {
                Ops.Off("料盘真空开");
                // The off output breaks the vacuum so the tray is released. The wait gives it time
                // to drop.
                Ops.On("料盘真空关");
                Thread.Sleep(GlobalVar.TakeTrayVacBreakTime);
            }
            MessageQueue.Instance.Insert($"{className}搬运料盘真空 {operate}");
        }

        /// <summary>
        /// 料盘真空检测到料盘
        /// </summary>
        public static bool HasTray()
        {
            // This reads the vacuum sensor input at the moment of the call.
            return Ops.IsOn("料盘真空");
        }
    }
}
