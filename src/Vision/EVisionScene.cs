namespace Seldanor.MotionPlat.Vision
{
    /// <summary>
    /// 视觉功能场景，值改变后，其它视觉配置参数也要改变
    /// </summary>
    public enum EVisionScene
    {
        /// <summary>
        /// 6051，周转盘的一列料盘抓取并放置到下料穴位
        /// </summary>
        OneGrabFour = 6051,
        /// <summary>
        /// 6052，检查料盘号穴位产品是否存在
        /// </summary>
        HaveOrNot = 6052,
        /// <summary>
        /// 6055，指定的料盘号穴，扫码
        /// </summary>
        SingleScanBarcode = 6055,
        /// <summary>
        /// 6056，拍料仓料盘，获取料盘的坐标位置
        /// </summary>
        TrayLocation = 6056,
        /// <summary>
        /// 6057，矫正吸嘴，Nine Point
        /// </summary>
        NozzleCalib = 6057,
        /// <summary>
        /// 6058，扫码，测试治具右侧扫码枪
        /// </summary>
        FixtureDumpProduct = 6058,
    }
}
