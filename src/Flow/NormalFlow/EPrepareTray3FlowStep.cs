/*
 * Same three steps and values as EPrepareTray2FlowStep: eject, raise one layer, judge.
 */
namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal enum EPrepareTray3FlowStep
    {
        弹出料仓上料 = 0,
        上升一层 = 1,
        料盘判断 = 2,
    }
}
