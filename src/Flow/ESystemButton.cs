namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 系统按键枚举
    /// </summary>
    public enum ESystemButton
    {
        /// <summary>
        /// Pressed events use the low four bits and released events the high four bits, so they can
        /// be combined.
        /// </summary>
        None = 0,
        /// <summary>
        /// 急停按键按下
        /// </summary>
        EStopPressed = 1,
        /// <summary>
        /// 开始按键按下
        /// </summary>
        StartPressed = 2,
        /// <summary>
        /// 暂停按键按下
        /// </summary>
        StopPressed = 4,
        /// <summary>
        /// 复归按键按下
        /// </summary>
        ResetPressed = 8,
        /// <summary>
        /// 急停按健弹起
        /// </summary>
        EStopUp = 1 << 4,
        /// <summary>
        /// 开始按健弹起
        /// </summary>
        StartUp = 1 << 5,
        /// <summary>
        /// 暂停按健弹起
        /// </summary>
        StopUp = 1 << 6,
        /// <summary>
        /// 复归按健弹起
        /// </summary>
        ResetUp = 1 << 7,
    }
}
