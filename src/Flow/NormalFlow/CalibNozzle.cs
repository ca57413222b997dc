/*
 * Collects repeated X and Y offset samples for four nozzles and averages them. Callers add samples
 * through a nozzle's Add, call CalibResult.Calc to average every nozzle, and call Clear before the
 * next round. The averages stay in OffsetX and OffsetY until they are recomputed.
 */
using Seldanor.MotionPlat.Vision;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    internal class CalibNozzle
    {
        public int NozzleIndex { get; set; }

        /// <summary>
        /// X偏移值
        /// </summary>
        public double OffsetX { get; set; }

        /// <summary>
        /// Y偏移值
        /// </summary>
        public double OffsetY { get; set; }

        /// <summary>
        /// The two lists grow together, one entry each per Add call, so position k in both belongs
        /// to the same sample.
        /// </summary>
        List<double> listOffsetX = new List<double>();
        List<double> listOffsetY = new List<double>();

        /// <summary>
        /// 添加每个喷嘴的X偏移值和Y偏移值到列表
        /// </summary>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        public void Add(double offsetX, double offsetY)
        {
            this.listOffsetX.Add(offsetX);
            this.listOffsetY.Add(offsetY);
        }

        /// <summary>
        /// 一次校正完毕后的计算，计算平均值
        /// </summary>
        public void Calc()
        {
            // The average is sum over count: samples 0.2, 0.4 and 0.6 give 0.4. With no samples
            // both values become NaN, because Sum of an empty sequence is 0 and 0.0/0 in double
            // arithmetic is NaN.
            this.OffsetX = listOffsetX.Sum() / listOffsetX.Count();
            this.OffsetY = listOffsetY.Sum() / listOffsetY.Count();
        }

        /// <summary>
        /// 清空所有X偏移值和Y偏移值
        /// </summary>
        public void Clear()
        {
            // Only the samples are dropped; OffsetX and OffsetY keep the last averages until Calc
            // runs again.
            this.listOffsetX.Clear();
            this.listOffsetY.Clear();
        }

        /// <summary>
        /// 校验X偏移值
        /// </summary>
        public double CheckOffsetX { get; set; }

        /// <summary>
        /// 校验Y偏移值
        /// </summary>
        public double CheckOffsetY { get; set; }
    }

    internal class CalibResult
    {
        /// <summary>
        /// Four entries, with NozzleIndex running from 1 to 4.
        /// </summary>
        private List<CalibNozzle> calibNozzles = new List<CalibNozzle>() 
        { 
            new CalibNozzle(){NozzleIndex = 1},
            new CalibNozzle(){NozzleIndex = 2},
            new CalibNozzle(){NozzleIndex = 3},
            new CalibNozzle(){NozzleIndex = 4}
        };

        /// <summary>
        /// The argument is a zero-based list position, not NozzleIndex: this[0] returns the nozzle
        /// numbered 1, and values outside 0 to 3 throw ArgumentOutOfRangeException.
        /// </summary>
        public CalibNozzle this[int nozzleIndex]
        {
            get
            {
                return this.calibNozzles[nozzleIndex];
            }
        }

        /// <summary>
        /// 计算
        /// </summary>
        public void Calc()
        {
            foreach (var item in this.calibNozzles)
            {
                item.Calc();
            }
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            foreach (var item in this.calibNozzles)
            {
                item.Clear();
            }
        }
    }
}
