namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 吸嘴相关状态
    /// </summary>
    public enum ENozzleStatus
    {
        /// <summary>
        /// 吸嘴空闲
        /// </summary>
        IDLE = 0,

        /// <summary>
        /// 吸嘴吸取未测试料
        /// </summary>
        ToTest = 1,

        /// <summary>
        /// 吸嘴吸取已测试料
        /// </summary>
        ToUnload = 2
    }
}
