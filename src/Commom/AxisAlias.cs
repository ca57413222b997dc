/*
 * Gives motion axes and nozzle and stock actuators shared string names as public static fields, so
 * other code can refer to them without repeating literals. Each field's value is the same text as
 * its field name; for example, NozzleZ3 holds "NozzleZ3". The fields are static strings that can
 * be reassigned, not constants, so a reassignment changes the name every later reader sees.
 * Comments group the fields into the load XY axes, the turnover XYZ axes, the press axis, nine
 * numbered NozzleZ and NozzleR entries, and six numbered StockZ and StockFlow entries.
 */
using Seldanor.Framework;

namespace Seldanor.MotionPlat.Commom
{
    public static class AxisAlias
    {
        //XYY
        public static string LoadX = "LoadX";
        public static string LoadY = "LoadY";
        public static string LoadY1 = "LoadY1";
        public static string LoadY2 = "LoadY2";
        public static string TurnoverX = "TurnoverX";
        //XYZ
        public static string TurnoverY = "TurnoverY";
        public static string TurnoverZ = "TurnoverZ";


        //上盖压合轴
        public static string PressZ = "PressZ";

        //下料 吸嘴Z1 对应顺序
        public static string NozzleZ1 = "NozzleZ1";
        public static string NozzleZ2 = "NozzleZ2";
        public static string NozzleZ3 = "NozzleZ3";
        public static string NozzleZ4 = "NozzleZ4";
        public static string NozzleZ5 = "NozzleZ5";
        public static string NozzleZ6 = "NozzleZ6";
        public static string NozzleZ7 = "NozzleZ7";
        public static string NozzleZ8 = "NozzleZ8";
        public static string NozzleZ9 = "NozzleZ9";
        //下料 Z轴气缸 对应顺序
        public static string NozzleR1 = "NozzleR1";
        public static string NozzleR2 = "NozzleR2";
        public static string NozzleR3 = "NozzleR3";
        public static string NozzleR4 = "NozzleR4";
        public static string NozzleR5 = "NozzleR5";
        public static string NozzleR6 = "NozzleR6";
        public static string NozzleR7 = "NozzleR7";
        public static string NozzleR8 = "NozzleR8";
        public static string NozzleR9 = "NozzleR9";


        /// <summary>
        /// StockZ sits outside the numbered StockZ1 to StockZ6 group below and has its own name.
        /// </summary>
        public static string StockZ = "StockZ";
        //上料 Z轴 对应顺序
        public static string StockZ1 = "StockZ1";
        public static string StockZ2 = "StockZ2";
        public static string StockZ3 = "StockZ3";
        public static string StockZ4 = "StockZ4";
        public static string StockZ5 = "StockZ5";
        public static string StockZ6 = "StockZ6";
        //上料 吸嘴气缸
        public static string StockFlow1 = "StockFlow1";
        public static string StockFlow2 = "StockFlow2";
        public static string StockFlow3 = "StockFlow3";
        public static string StockFlow4 = "StockFlow4";
        public static string StockFlow5 = "StockFlow5";
        public static string StockFlow6 = "StockFlow6";
    }
}
