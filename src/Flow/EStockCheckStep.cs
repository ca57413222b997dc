namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 上料料仓检测
    /// </summary>
    internal enum EStockCheckStep
    {
        /// <summary>
        /// Steps check each stock in turn, then wait for the tray carrier and finally all stocks.
        /// </summary>
        空闲 = 0,

        /// <summary>
        /// 检查input料仓
        /// </summary>
        Input料仓是否就绪 = 1,

        /// <summary>
        /// 检查ok料仓
        /// </summary>
        Ok料仓是否就绪 = 2,

        /// <summary>
        /// 检查ng料仓
        /// </summary>
        Ng料仓是否就绪 = 3,

        /// <summary>
        /// 检查multi料仓
        /// </summary>
        Multi料仓是否就绪 = 4,

        /// <summary>
        /// 等待料盘搬运模块料盘状态
        /// </summary>
        等待搬运料盘就绪 = 5,

        /// <summary>
        /// 等待上料Stock状态全部就绪
        /// </summary>
        等待所有料仓就绪 = 6
    }
}
