/*
 * Two steps, move to the safe position and then wait; the wait step takes the value 1 implicitly.
 */
namespace Seldanor.MotionPlat.Flow.SafePosFlow
{
    public enum EDischargeModuleGoSafePosFlowStep
    {
        到安全位 = 0,
        等待运动到安全位,
    }
}
