namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Z homes and returns to its start position before X and Y move, keeping the head raised
    /// during travel.
    /// </summary>
    internal enum EHomeFlowStep
    {
        /// <summary>
        /// 回原环境检测
        /// </summary>
        回原环境检测 = 0,

        /// <summary>
        /// Z轴软硬件回原
        /// </summary>
        Z轴回原 = 1,

        /// <summary>
        /// 等待Z轴软硬件回原完成
        /// </summary>
        等待Z轴回原完成 = 2,

        /// <summary>
        /// Z回起始位
        /// </summary>
        Z回起始位 = 3,

        /// <summary>
        /// 等待Z轴到起始位完成
        /// </summary>
        等待Z回起始位完成 = 4,

        /// <summary>
        /// X轴软硬件回原
        /// </summary>
        X轴回原 = 5,

        /// <summary>
        /// 等待X轴软硬件回原完成
        /// </summary>
        等待X轴回原完成 = 6,

        /// <summary>
        /// Y轴软硬件回原
        /// </summary>
        Y轴回原 = 7,

        /// <summary>
        /// 等待Y轴软硬件回原完成
        /// </summary>
        等待Y轴回原完成 = 8,

        /// <summary>
        /// X,Y轴到起始位
        /// </summary>
        到起始位 = 9,

        /// <summary>
        /// 等待到起始位
        /// </summary>
        等待到起始位 = 10
    }
}
