namespace Seldanor.MotionPlat.Entitys
{
    /// <summary>
    /// The numeric values order the fixture states; NoConnect is the default zero value.
    /// </summary>
    public enum ETestFixtureStatus
    {
        /// <summary>
        /// 未连接
        /// </summary>
        NoConnect = 0,

        /// <summary>
        /// 无状态（initial状态）
        /// </summary>
        None = 1,

        /// <summary>
        /// 空闲（ready状态）
        /// </summary>
        IDLE = 2,

        /// <summary>
        /// 测试中（active状态）
        /// </summary>
        Testing = 3,

        /// <summary>
        /// 报警（alarmed状态）
        /// </summary>
        Warning = 4,

        /// <summary>
        /// 暂停（holding状态）
        /// </summary>
        Pause = 5,

        /// <summary>
        /// 回原中（active状态）
        /// </summary>
        Homing = 6,
    }
}
