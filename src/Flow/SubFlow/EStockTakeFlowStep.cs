namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EStockTakeFlowStep
    {
        /// <summary>
        /// After lifting, a vacuum check confirms the part was picked.
        /// </summary>
        待触发 = 0,
        到料仓取料位上方 = 1,
        等待到料仓取料位上方 = 2,
        到料仓取料位下方 = 3,
        等待到料仓取料位下方 = 4,
        料仓取料完成抬起 = 5,
        等待料仓取料完成抬起 = 6,
        料仓取料真空吸检测 = 7,
    }
}
