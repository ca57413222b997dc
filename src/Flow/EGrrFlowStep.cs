/*
 * Ordered steps of the GRR flow, numbered 0 to 46: take from the stock, move to the fixture wait
 * position, take from and place into the fixture with a photo in between, then return material to
 * the stock. Most motions are a move step followed by a matching wait step.
 */
namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 料盘组件定位流程步骤
    /// </summary>
    internal enum EGrrFlowStep
    {
        等待启动 = 0,
        判断是否需要从料仓取料 = 1,

        // GRR流程不需要先进行料盘产品定位

        到料仓拍照位上方 = 2,
        等待到料仓拍照位上方 = 3,
        料仓取料拍照 = 4,

        到料仓取料位上方 = 5,
        等待到料仓取料位上方 = 6,
        到料仓取料位下方 = 7,
        等待到料仓取料位下方 = 8,
        料仓取料完成抬起 = 9,
        等待料仓取料完成抬起 = 10,
        料仓取料真空吸检测 = 11,

        到治具取料等待位 = 12,
        等待到治具取料等待位 = 13,
        /// <summary>
        /// GRR有产品放产品时必须等待治具测试完成换料
        /// </summary>
        等待治具测试完成换料 = 14,

        // GRR流程没有产品时需要先取料再放料，治具空闲的话就不需要进行该步骤
        // GRR流程有产品时放产品时必须等待治具测试完成换料
        到治具取料位上方 = 15,
        等待到治具取料位上方 = 16,
        /// <summary>
        /// The fixture descent is split into two stages, 下方1 and 下方2, and the lift into 抬起1 and
        /// 抬起2, each stage with its own wait step.
        /// </summary>
        到治具取料位下方1 = 17,
        等待到治具取料位下方1 = 18,
        到治具取料位下方2 = 19,
        等待到治具取料位下方2 = 20,
        治具取料打开真空吸 = 21,
        治具取料松开治具夹爪 = 22,
        治具取料完成抬起1 = 23,
        等待治具取料完成抬起1 = 24,
        治具取料完成抬起2 = 25,
        等待治具取料完成抬起2 = 26,
        治具取料完成真空检测 = 27,

        到治具拍照位 = 28,
        等待到治具拍照位 = 29,
        通知相机拍照 = 30,

        到治具放料位上方 = 31,
        等待到治具放料位上方 = 32,
        到治具放料位下方1 = 33,
        等待到治具放料位下方1 = 34,
        到治具放料位下方2 = 35,
        等待到治具放料位下方2 = 36,
        治具放料完成后抬起 = 37,
        等待治具放料完成后抬起 = 38,

        判断是否需要放料到料仓 = 39,

        到料仓放料位上方 = 40,
        等待到料仓放料位上方 = 41,
        到料仓放料位下方 = 42,
        等待到料仓放料位下方 = 43,
        料仓放料完成抬起 = 44,
        等待料仓放料完成抬起 = 45,
        料仓放料完成粘料检测 = 46,
    }
}
