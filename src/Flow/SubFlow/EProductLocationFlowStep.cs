namespace Seldanor.MotionPlat.Flow.SubFlow
{
    /// <summary>
    /// 产品定位流程步骤
    /// </summary>
    internal enum EProductLocationFlowStep
    {
        /// <summary>
        /// The photo covers a sweep from the start position to the end position.
        /// </summary>
        到料仓拍照起始位 = 0,
        等待到料仓拍照起始位 = 1,
        到料仓拍照结束位 = 2,
        等待到料仓拍照结束位 = 3,
        拍照结果处理 = 4,
    }
}
