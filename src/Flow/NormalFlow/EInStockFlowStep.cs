/*
 * Steps for stocking in: release the locating pin, move in, lock the drawer, return to start.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EInStockFlowStep
    {
        松开定位销 = 0,
        等待松开定位销完成 = 1,
        等待进仓信号 = 2,
        进仓 = 3,
        等待进仓完成 = 4,
        关闭开抽屉锁 = 5,
        等待关闭抽屉锁完成 = 6,
        到起始位 = 7,
        等待到起始位 = 8,
    }
}
