/*
 * Settable target coordinates: X, two Y values, a shared Z and four per-nozzle Z values, a stock
 * Z, and TakeTrayX.
 */
namespace Seldanor.MotionPlat.Commom;

public class TargetPosition
{
    public double X { get; set; }

    public double Y1 { get; set; }

    public double Y2 { get; set; }

    public double NozzleZ { get; set; }

    public double NozzleZ1 { get; set; }

    public double NozzleZ2 { get; set; }

    public double NozzleZ3 { get; set; }

    public double NozzleZ4 { get; set; }

    public double StockZ { get; set; }

    //从托盘吸取产品时X的位置
    public double TakeTrayX { get; set; }
}
