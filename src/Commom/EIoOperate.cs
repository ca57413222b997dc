namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// IO操作
    /// </summary>
    public enum EIoOperate
    {
        /// <summary>
        /// 打开
        /// </summary>
        Open = 0,

        /// <summary>
        /// 关闭
        /// </summary>
        Close = 1
    }
}
