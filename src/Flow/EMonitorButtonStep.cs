namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Every button has a pressed step followed by a released step; Monitoring is zero, so it is
    /// the default.
    /// </summary>
    public enum EMonitorButtonStep
    {
        /// <summary>
        /// 监控按键消息
        /// </summary>
        Monitoring = 0,

        /// <summary>
        /// 急停按键按下
        /// </summary>
        EStopButtonPressed = 1,

        /// <summary>
        /// 急停按健弹起
        /// </summary>
        EStopButtonUp = 2,

        /// <summary>
        /// 开始按键按下
        /// </summary>
        StartButtonPressed = 3,

        /// <summary>
        /// 开始按健弹起
        /// </summary>
        StartButtonUp = 4,

        /// <summary>
        /// 复归按键按下
        /// </summary>
        ResetButtonPressed = 5,

        /// <summary>
        /// 复归按健弹起
        /// </summary>
        ResetButtonUp = 6,

        /// <summary>
        /// 暂停按键按下
        /// </summary>
        StopButtonPressed = 7,

        /// <summary>
        /// 暂停按健弹起
        /// </summary>
        StopButtonUp = 8,

        /// <summary>
        /// 灯光按键按下
        /// </summary>
        LightButtonPressed = 9,

        /// <summary>
        /// 灯光按健弹起
        /// </summary>
        LightButtonUp = 10,

        /// <summary>
        /// 跳过按键按下
        /// </summary>
        SkipButtonPressed = 11,

        /// <summary>
        /// 跳过按健弹起
        /// </summary>
        SkipButtonUp = 12,

        /// <summary>
        /// 重试按键按下
        /// </summary>
        RetryButtonPressed = 13,

        /// <summary>
        /// 重试按健弹起
        /// </summary>
        RetryButtonUp = 14
    }
}
