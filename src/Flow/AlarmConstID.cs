/*
 * Alarm numbers kept as integer constants, one per fault or operator prompt, running from 1001 to
 * 1042 without gaps. HomeFlow passes several of them to AlarmCollection.Get and shows the returned
 * alarm in a Retry or OK dialog, so each value works as a lookup key and has to stay unique.
 */
namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 报警号列表
    /// </summary>
    public class AlarmConstID
    {
        /// <summary>
        /// Numbers rise by one per constant, so a new alarm would take 1043. Changing an existing
        /// value changes which entry AlarmCollection.Get returns for every caller that uses that
        /// constant.
        /// </summary>
        public const int 吸嘴有料 = 1001;
        public const int 料盘搬运气缸原位检测 = 1002;
        public const int 料盘搬运有料盘 = 1003;
        public const int 料仓有料报警 = 1004;
        public const int 取走顶层料盘报警 = 1005;
        public const int 料仓未到位报警 = 1006;
        public const int 料仓抽屉锁动位异常报警 = 1007;
        public const int 抽屉锁原位异常报警 = 1008;
        public const int 抽屉拉伸气缸动位异常 = 1009;
        public const int 抽屉拉伸气缸原位异常 = 1010;
        public const int 抽屉锁动位异常报警 = 1011;
        public const int 上下气缸动位异常 = 1012;
        public const int 上下气缸原位异常 = 1013;
        public const int 料盘未抓起报警 = 1014;
        public const int 安全门禁 = 1015;
        public const int LoadX运动异常报警 = 1016;
        public const int LoadY1运动异常报警 = 1017;
        public const int LoadY2运动异常报警 = 1018;
        public const int StockZ1运动异常报警 = 1019;
        public const int StockZ2运动异常报警 = 1020;
        public const int StockZ3运动异常报警 = 1021;
        public const int NozzleZ1运动异常报警 = 1022;
        public const int NozzleZ2运动异常报警 = 1023;
        public const int NozzleZ3运动异常报警 = 1024;
        public const int NozzleZ4运动异常报警 = 1025;
        public const int TakeTrayX运动异常报警 = 1026;
        public const int 料盘定位失败 = 1027;
        public const int 料仓1夹磁气缸动位异常 = 1028;
        public const int 料仓1夹磁气缸原位异常 = 1029;
        public const int 料仓2夹磁气缸动位异常 = 1030;
        public const int 料仓2夹磁气缸原位异常 = 1031;
        public const int 料仓3夹磁气缸动位异常 = 1032;
        public const int 料仓3夹磁气缸原位异常 = 1033;
        public const int 料仓无料盘报警 = 1034;
        public const int 料盘搬运气缸动位异常 = 1035;
        public const int 料盘搬运气缸原位异常 = 1036;
        public const int 治具放料定位失败 = 1037;
        public const int 排料吸嘴粘料报警 = 1038;
        public const int 排料吸嘴取料失败报警 = 1039;
        public const int 料仓取料拍照失败 = 1040;
        public const int GRR取料失败报警 = 1041;
        public const int 治具放料拍照失败 = 1042;
    }
}
