namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// This picks which settle delay the transit nozzle vacuum methods use.
    /// </summary>
    public enum ETurnoverNozzlePosition
    {
        /// <summary>
        /// 周转吸嘴等待取料理
        /// </summary>
        TurnoverTray = 0,

        /// <summary>
        /// 周转吸嘴到穴位上方
        /// </summary>
        Socket = 1,
    }
}
