/*
 * Each read of Code increments a shared counter and returns it zero-padded to 18 digits; Reset
 * restarts it at zero.
 */
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Commom;

public static class VirtualBarCode
{
    private static int barCode;

    public static string Code
    {
        get
        {
            barCode++;
            // For example, the first read after Reset returns "000000000000000001".
            return barCode.ToString().PadLeft(18, '0');
        }
    }

    public static void Reset()
    {
        barCode = 0;
    }
}
