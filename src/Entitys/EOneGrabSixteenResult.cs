namespace Seldanor.MotionPlat.Entitys
{
    /// <summary>
    /// Ok is zero and every failure is negative, so a sign test separates success from failure.
    /// </summary>
    public enum EOneGrabSixteenResult
    {
        /// <summary>
        /// 定位成功，扫码成功
        /// </summary>
        Ok = 0,

        /// <summary>
        /// 定位成功，扫码失败
        /// </summary>
        LocationOkScanBarcodeFail = -1,

        /// <summary>
        /// 没有产品
        /// </summary>
        NoHaveProdut = -2,

        /// <summary>
        /// 产品歪斜
        /// </summary>
        Slant = -3
    }
}
