/*
 * Three user levels valued 0 to 2, so an unset value reads as Vender.
 */
namespace Seldanor.MotionPlat.Commom
{
    public enum EUserLevel
    {
        Vender = 0,
        Op = 1,
        Admin = 2
    }
}
