/*
 * Five safe-position cases valued 0 to 4, so the default value is SocketTakeFail.
 */
namespace Seldanor.MotionPlat.Commom
{
    public enum EExceptionSafePos
    {
        SocketTakeFail = 0,
        Socket = 1,
        SocketFrom9ToSixteen = 2,
        TransitNozzle = 3,
        TurnoverTray = 4,
    }
}
