/*
 * Raise one layer, then judge the tray; unlike variants 2 and 3, there is no eject step.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EPrepareTray1FlowStep
    {
        上升一层 = 0,
        料盘判断 = 1,
    }
}
