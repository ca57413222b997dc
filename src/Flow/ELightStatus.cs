namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// YellowBlink has no explicit value, so it takes 3, one more than Green.
    /// </summary>
    public enum ELightStatus
    {
        /// <summary>
        /// 红灯
        /// </summary>
        Red = 0,

        /// <summary>
        /// 黄灯
        /// </summary>
        Yellow = 1,

        /// <summary>
        /// 绿灯
        /// </summary>
        Green = 2,

        YellowBlink
    }
}
