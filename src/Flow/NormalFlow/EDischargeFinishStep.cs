/*
 * Four steps that alternate between waiting for a stock-out or stock-in signal and carrying it
 * out.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EDischargeFinishStep
    {
        等待出仓信号 = 0,
        出仓 = 1,
        等待进仓信号 = 2,
        进仓 = 3,
    }
}
