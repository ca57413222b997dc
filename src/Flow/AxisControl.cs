/*
 * Gives the flows one place to reach the motion axes. Each public static property fetches a named
 * axis on every read, from card 0 for the load, tray and stock axes and from card 1 for the nozzle
 * Z axes. The static helpers find those same properties by reflection: GetAxis looks one up by
 * property name, GetAllAxis collects them all, and the All* methods walk them to enable, disable,
 * abort homing or stop every axis. A property added here is therefore picked up by all these
 * helpers.
 */
using Seldanor.Motion.Base;
using Seldanor.Motion.GugaoPulse;
using System;
using System.Collections.Generic;
using System.Reflection;
namespace Seldanor.MotionPlat.Flow
{
    public class AxisControl
    {
        /// <summary>
        /// 根据名字获取轴配置 
        /// </summary>
        /// <param name="axisname"></param>
        /// <returns></returns>
        public static IAxis GetAxis(String axisname)
        {
            // The search matches axisname against property names, not against any axis
            // configuration, so GetAxis("LoadX") returns what the LoadX property returns. The
            // match is exact and case-sensitive.
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                if (item.Name == axisname)
                {
                    IAxis axis= (IAxis)item.GetValue(null);
                    return axis;
                }
            }
            // An unknown name yields null, and so does a name from GetAxisRName, since no property
            // here has that name. A caller that then calls a method on the result gets a
            // NullReferenceException.
            return null;
        }

        /// <summary>
        /// 获取 所有轴
        /// </summary>
        /// <returns></returns>
        public static List<IAxis> GetAllAxis()
        {
            // Every public static property is read, so the list holds one entry per axis property.
            // Reflection does not promise declaration order, so callers should not rely on where
            // an axis sits in the list.
            var result=new List<IAxis>();
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                    IAxis axis = (IAxis)item.GetValue(null);
                    result.Add(axis);
            }
            return result;
        }

        /// <summary>
        /// 吸嘴Z轴名, 序号从1开始
        /// </summary>
        public static string GetAxisZName(int nozzleIndex)
        {
            // Builds property names for the nozzle axes. For example, GetAxisZName(3) gives
            // "NozzleZ3", which GetAxis resolves to the NozzleZ3 property.
            return $"NozzleZ{nozzleIndex}";
        }

        /// <summary>
        /// 吸嘴R轴名, 序号从1开始
        /// </summary>
        public static string GetAxisRName(int nozzleIndex)
        {
            // GetAxisRName(2) gives "NozzleR2". No property in this class has that name, so
            // GetAxis cannot resolve it.
            return $"NozzleR{nozzleIndex}";
        }

        /// <summary>
        /// 上料X轴
        /// </summary>
        public static IAxis LoadX => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("LoadX");

        /// <summary>
        /// 上料Y轴1
        /// </summary>
        public static IAxis LoadY1 => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("LoadY1");
        /// <summary>
        /// 上料Y轴2
        /// </summary>
        public static IAxis LoadY2 => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("LoadY2");

        /// <summary>
        /// 取料盘X轴
        /// </summary>
        public static IAxis TakeTrayX => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("TakeTrayX");

        /// <summary>
        /// 料仓Z轴1
        /// </summary>
        public static IAxis StockZ1 => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("StockZ1");
        /// <summary>
        /// 料仓Z轴2
        /// </summary>
        public static IAxis StockZ2 => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("StockZ2");
        /// <summary>
        /// 料仓Z轴3
        /// </summary>
        public static IAxis StockZ3 => GugaoPulseCardManager.Instance.GetCard(0).GetAxis("StockZ3");

        /// <summary>
        /// 吸料Z轴1
        /// </summary>
        public static IAxis NozzleZ1 => GugaoPulseCardManager.Instance.GetCard(1).GetAxis("NozzleZ1");
        /// <summary>
        /// 吸料Z轴2
        /// </summary>
        public static IAxis NozzleZ2 => GugaoPulseCardManager.Instance.GetCard(1).GetAxis("NozzleZ2");
        /// <summary>
        /// 吸料Z轴3
        /// </summary>
        public static IAxis NozzleZ3 => GugaoPulseCardManager.Instance.GetCard(1).GetAxis("NozzleZ3");
        /// <summary>
        /// 吸料Z轴4
        /// </summary>
        public static IAxis NozzleZ4 => GugaoPulseCardManager.Instance.GetCard(1).GetAxis("NozzleZ4");


        /// <summary>
        /// 所有轴使能
        /// </summary>
        public static void AllEnable()
        {
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                IAxis aix = (IAxis)item.GetValue(null);
                // Stop is issued before Enable on each axis in turn, and the loop moves to the
                // next axis without waiting.
                aix.Stop();
                aix.Enable();
            }
        }
        /// <summary>
        /// 所有轴关使能
        /// </summary>
        public static void AllDisable()
        {
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                IAxis aix = (IAxis)item.GetValue(null);
                aix.Stop();
                // Waits 10 ms between Stop and Disable on each axis, so disabling all axes takes
                // at least 10 ms per axis.
                System.Threading.Thread.Sleep(10);
                aix.Disable();
            }
        }
        /// <summary>
        /// 所有轴中断回原点
        /// </summary>
        public static void AllAbortHome()
        {
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                IAxis aix = (IAxis)item.GetValue(null);
                // Aborts homing axis by axis, with a 10 ms pause after each. HomeFlow calls this
                // before AllStop when a homing run is cancelled.
                aix.Abort_Go_Home();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 所有轴急停
        /// </summary>
        public static void AllStop()
        {
            Type type = typeof(AxisControl);
            //获得类的公共属性列表
            PropertyInfo[] dynamicspPropertyInfos = type.GetProperties(BindingFlags.Static | BindingFlags.Public);
            foreach (PropertyInfo item in dynamicspPropertyInfos)
            {
                // Only Stop is called here, with no pause between axes, unlike AllDisable and
                // AllAbortHome.
                IAxis aix = (IAxis)item.GetValue(null);
                aix.Stop();

            }
        }
    }
}
