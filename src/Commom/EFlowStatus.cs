namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 工作状态
    /// </summary>
    public enum EFlowStatus
    {
        /// <summary>
        /// 工作进行中
        /// </summary>
        Running = 0,

        /// <summary>
        /// 空闲
        /// </summary>
        Idle = 1
    }
}
