namespace Seldanor.MotionPlat.Commom
{
    /// <summary>
    /// 料盘类型枚举
    /// </summary>
    public enum ETrayType
    {
        /// <summary>
        /// NG料盘
        /// </summary>
        Ng = 0,

        /// <summary>
        /// 复测料盘
        /// </summary>
        ReTest = 1,

        /// <summary>
        /// 抽检料盘
        /// </summary>
        Grr = 2,

        /// <summary>
        /// OK料盘
        /// </summary>
        Ok = 3,

        /// <summary>
        /// 进料料盘
        /// </summary>
        Input = 4,

        /// <summary>
        /// 空料盘
        /// </summary>
        Empty = 5,

        /// <summary>
        /// 抓取料盘
        /// </summary>
        Grab = 6,

        Empty1 = 7,

        Empty2 = 8,

        Multi = 9
    }
}
