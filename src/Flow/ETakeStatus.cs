/*
 * Take progress from Idle through Taking to TakeOK, valued 0 to 2.
 */
namespace Seldanor.MotionPlat.Flow
{
    public enum ETakeStatus
    {
        Idle = 0,
        Taking = 1,
        TakeOK = 2
    }
}
