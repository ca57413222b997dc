using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System.Threading;

namespace Seldanor.MotionPlat.Module
{
    /// <summary>
    /// 料仓模块气缸: 夹磁气缸, 抽屉锁, 抽屉拉伸气缸
    /// </summary>
    public static class StockModule
    {
        /// <summary>
        /// 料仓夹磁气缸: 打开到原位, 关闭夹紧到动位
        /// </summary>
        public static void ClampTrayCylinder(EIoOperate operate, int stockIndex, string className)
        {
            if (operate == EIoOperate.Open)
            {
                // The opposite output is switched off before this one is switched on.
                Ops.Off($"料仓夹磁气缸{stockIndex}夹");
                Ops.On($"料仓夹磁气缸{stockIndex}开");
                // This waits a configured time for the cylinder to move and blocks the calling
                // thread.
                Thread.Sleep(GlobalVar.StockLooseTrayDelaytime);
            }
            else
            {
                Ops.Off($"料仓夹磁气缸{stockIndex}开");
                Ops.On($"料仓夹磁气缸{stockIndex}夹");
                Thread.Sleep(GlobalVar.StockClampTrayDelaytime);
            }
            // The message is logged after the wait, for both directions.
            MessageQueue.Instance.Insert($"{className}料仓夹磁气缸{stockIndex} {operate}");
        }

        /// <summary>
        /// 抽屉锁: 打开到原位, 关闭锁上到动位
        /// </summary>
        public static void DrawerLock(EIoOperate operate, int stockIndex)
        {
            if (operate == EIoOperate.Open)
            {
                // The lock uses a single output: off opens it and on locks it.
                Ops.Off($"抽屉锁{stockIndex}");
                Thread.Sleep(GlobalVar.DrawerlockOpenDelaytime);
            }
            else
            {
                Ops.On($"抽屉锁{stockIndex}");
                Thread.Sleep(GlobalVar.DrawerlockCloseDelaytime);
            }
        }

        /// <summary>
        /// 抽屉拉伸气缸: 打开拉出到动位, 关闭推回到原位
        /// </summary>
        public static void DrawerPullCylinder(EIoOperate operate, int stockIndex)
        {
            if (operate == EIoOperate.Open)
            {
                // The drawer uses a single output: on pulls it out and off pushes it back.
                Ops.On($"抽屉拉伸气缸{stockIndex}");
                Thread.Sleep(GlobalVar.DrawerPullOpenDelaytime);
            }
            else
            {
                Ops.Off($"抽屉拉伸气缸{stockIndex}");
                Thread.Sleep(GlobalVar.DrawerPullCloseDelaytime);
            }
        }
    }
}
