using System;

namespace Seldanor.MotionPlat.Entitys.Trays
{
    /// <summary>
    /// RsTray控件中slot基础属性
    /// </summary>
    public class BaseTraySlot
    {
        /// <summary>
        /// slot所在行数
        /// </summary>
        public int Row { get; set; }

        /// <summary>
        /// slot所在列数
        /// </summary>
        public int Column { get; set; }
        /// <summary>
        /// slot的索引
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 是否存放物料
        /// </summary>
        public bool IsHasProduct { get; set; }

        /// <summary>
        /// 产品sn码
        /// </summary>
        public string SN { get; set; }
        /// <summary>
        /// 料盘上产品来自输送盘的索引 用于重拷贝取图时候判断
        /// 主要用于二次取图依赖 目前仅仅针对工位的8次
        /// 其余的用来判断来自什么地方
        /// </summary>
        public int FromIndex { get; set; }
        /// <summary>
        /// 记录吸取产品的吸嘴索引
        /// </summary>
        public int SuckerNo { get; set; }
    }
}
