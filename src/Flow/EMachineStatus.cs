namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Values follow the start-up order from not initialised to homed, followed by run and fault
    /// states.
    /// </summary>
    public enum EMachineStatus
    {
        /// <summary>
        /// 设备首次未初始化
        /// </summary>
        NotInit = 0,

        /// <summary>
        /// 未回原
        /// </summary>
        NotHomed = 1,

        /// <summary>
        /// 回原中
        /// </summary>
        Homing = 2,

        /// <summary>
        /// 回原失败
        /// </summary>
        HomeFail = 3,

        /// <summary>
        /// 回原完成
        /// </summary>
        Homed = 4,

        /// <summary>
        /// 工作中
        /// </summary>
        Working = 5,

        /// <summary>
        /// 停止
        /// </summary>
        Stop = 6,

        /// <summary>
        /// 报警
        /// </summary>
        Warning = 7,

        /// <summary>
        /// 急停
        /// </summary>
        EStop = 8
    }
}
