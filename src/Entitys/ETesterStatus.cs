/*
 * Two tester states, with Idle as zero and so the default value.
 */
namespace Seldanor.MotionPlat.Entitys
{
    public enum ETesterStatus
    {
        Idle = 0,
        Testing = 1
    }
}
