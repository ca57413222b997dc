/*
 * Eject the stock for loading, raise one layer, then judge the tray.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EPrepareTray2FlowStep
    {
        弹出料仓上料 = 0,
        上升一层 = 1,
        料盘判断 = 2,
    }
}
