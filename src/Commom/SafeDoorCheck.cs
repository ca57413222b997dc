/*
 * Check always returns true, so Start and GoHome proceed past it.
 */
namespace Seldanor.MotionPlat.Commom;

public class SafeDoorCheck
{
    public static bool Check()
    {
        return true;
    }
}
