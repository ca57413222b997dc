/*
 * Tracks the four placements produced by one pick from the grab tray. For each of the four vision
 * results it works out the matching input-tray slot, stores the vision data and a load coordinate,
 * and lets callers take the untaken entries in order. The four OneGrabFourResult entries live in a
 * static list created with Index 1 to 4. They are reused on every pick, so DealGrabResult
 * overwrites them and IsTakeOver marks which ones have been consumed.
 */
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Vision;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Seldanor.MotionPlat.Entitys
{
    public class OneGrabFourManager
    {
        //根据取料夹IDX 计算出四个结果中的放料夹产品

        static OneGrabFourManager instance;
        /// <summary>
        /// 获得结果
        /// </summary>
        /// <returns></returns>
        public OneGrabFourResult GetCanTakeSlot()
        {
            // Returns the first untaken entry in Index order; First throws
            // InvalidOperationException when all four are taken, so check GetCanTakeSlotNum first.
            return oneGrabFourResults.Where(r => r.IsTakeOver == false).First();
        }

        public int GetCanTakeSlotNum()
        {
            return oneGrabFourResults.Where(r => r.IsTakeOver == false).Count();
        }
        public static OneGrabFourManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new OneGrabFourManager();
                return instance;
            }
        }

        public OneGrabFourResult GetResult(int index)
        {
            // Index must be 1 to 4, the only values in the list; any other value makes First
            // throw.
            return oneGrabFourResults.Where(i => i.Index == index).First();
        }

        /// <summary>
        /// 取料Idx
        /// </summary>
        public int GrabSlotIndex { get; set; }
        /// <summary>
        ///  处理抓取结果 ,依据1-4 结果索引 设置每个结果
        /// </summary>
        /// <param name="grabSlotIndex"></param>
        /// <param name="resultIndex"></param>
        /// <param name="vr"></param>
        public void DealGrabResult(int grabSlotIndex, int resultIndex, VisionResult vr) {
        
            //计算
            OneGrabFourResult oneGrabFourResult = GetResult(resultIndex);
            // Every field of the entry is overwritten for the new pick, and IsTakeOver goes back
            // to false so GetCanTakeSlot can return it again.
            oneGrabFourResult.SlotIndex = GetSlotIndex(grabSlotIndex, resultIndex);
            oneGrabFourResult.HasProduct = vr.Result;
            oneGrabFourResult.SN = vr.SN;
            oneGrabFourResult.OffsetX = vr.OffsetX;
            oneGrabFourResult.OffsetY = vr.OffsetY;
            oneGrabFourResult.IsTakeOver = false;

            // With RunSpace set, the load point is the taught input-tray slot itself; otherwise it
            // is the grab-tray slot point shifted by the vision offset.
            if (GlobalVar.RunSpace)
            {
                oneGrabFourResult.LoadX= TrayPointManager.GetSlotPoint(ETrayType.Input, oneGrabFourResult.SlotIndex).X ;
                oneGrabFourResult.LoadY = TrayPointManager.GetSlotPoint(ETrayType.Input, oneGrabFourResult.SlotIndex).Y ;
            }
            else
            {
                oneGrabFourResult.LoadX = TrayPointManager.GetSlotPoint(ETrayType.Grab, grabSlotIndex).X + vr.OffsetX;
                oneGrabFourResult.LoadY = TrayPointManager.GetSlotPoint(ETrayType.Grab, grabSlotIndex).Y + vr.OffsetY;
            }
       
        }

        /// <summary>
        /// 静态表：已经生成好的4位置：1-4个结果
        /// 根据grabSlotIndex 计算出取料夹最左边的位置，再从左边开始从上按行标记的4个位置
        /// </summary>
        /// <param name="grabSlotIndex"></param>
        /// <param name="resultIndex"></param>
        /// <returns></returns>
        private int GetSlotIndex(int grabSlotIndex, int resultIndex)
        {
        
            // The input tray is treated as 16 columns wide and each grab slot covers a 2x2 block,
            // giving 8 grab slots per row. For example, grabSlotIndex 10 gives row 3 and col 3, so
            // results 1 to 4 map to slots 35, 36, 51 and 52.
            int total = 16;
            int[] ints = new int[4];
            var row = (grabSlotIndex - 1) / (total/2) * 2 + 1 ;
            var col = (grabSlotIndex - 1) % (total/2)*2 + 1;

            for (int i = 0; i < 4; i++)
            {
                var r = row + i / 2;
                var c = col + i % 2;
                ints[i] = (r-1) * total + c;
            }
            // A resultIndex outside 1 to 4 throws IndexOutOfRangeException.
            return ints[resultIndex - 1];
        }

        static List<OneGrabFourResult> oneGrabFourResults = new List<OneGrabFourResult>() { new OneGrabFourResult() { Index=1}, new OneGrabFourResult() { Index = 2 }, new OneGrabFourResult() { Index = 3 }, new OneGrabFourResult() { Index = 4 } };
    }
}
