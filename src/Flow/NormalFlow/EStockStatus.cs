namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    /// <summary>
    /// 料仓状态
    /// </summary>
    public enum EStockStatus
    {
        /// <summary>
        /// 料仓料盘已准备就绪
        /// </summary>
        Ready = 0,

        /// <summary>
        /// 料仓已请求料盘
        /// </summary>
        UnReady = 1,
    }
}
