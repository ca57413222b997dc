/*
 * Tray rows One to Four valued 1 to 4, so the default value 0 names no member.
 */
namespace Seldanor.MotionPlat.Commom
{
    public enum ETrayRow
    {
        One = 1,
        Two = 2,
        Three = 3,
        Four = 4,
    }
}
