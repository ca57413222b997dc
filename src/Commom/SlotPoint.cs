/*
 * X/Y coordinate pair for one tray slot, as cached by TrayPointManager.
 */
namespace Seldanor.MotionPlat.Commom;

public class SlotPoint
{
    public SlotPoint()
    {
    }

    public SlotPoint(double x, double y)
    {
        X = x;
        Y = y;
    }

    public double X { get; set; }
    public double Y { get; set; }
}
