/*
 * Home, wait for homing, go to the start position, wait; the later members take the values 1 to 3
 * implicitly.
 */
namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EZRHomeFlowStep
    {
        StartHome = 0,
        WaitHomed,
        GoStartPos,
        WaitArrivedStartPos
    }
}
