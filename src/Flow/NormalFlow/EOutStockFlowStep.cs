/*
 * Stock-out steps: release the pin, move to the out position, unlock the drawer, move out.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EOutStockFlowStep
    {
        松开定位销 = 0,
        等待松开定位销完成 = 1,
        到出仓位 = 2,
        等待到出仓位 = 3,
        打开抽屉锁 = 4,
        等待打开抽屉锁完成 = 5,
        出仓 = 6,
        等待出仓完成 = 7,
    }
}
