namespace Seldanor.MotionPlat.Flow.SubFlow
{
    internal enum EStockPlaceFlowStep
    {
        /// <summary>
        /// After lifting, a check confirms the part did not stick.
        /// </summary>
        待触发 = 0,
        到料仓放料位上方 = 1,
        等待到料仓放料位上方 = 2,
        到料仓放料位下方 = 3,
        等待到料仓放料位下方 = 4,
        料仓放料完成抬起 = 5,
        等待料仓放料完成抬起 = 6,
        料仓放料完成粘料检测 = 7,
    }
}
