namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// Finished is separate from Idle so a completed result can be read before the next test.
    /// </summary>
    public enum ETestStatus
    {
        /// <summary>
        /// 空闲
        /// </summary>
        Idle = 0,

        /// <summary>
        /// 测试中
        /// </summary>
        Testing = 1,

        /// <summary>
        /// 测试完成
        /// </summary>
        Finished = 2
    }
}
