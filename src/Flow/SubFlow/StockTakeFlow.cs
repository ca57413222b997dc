/*
 * Picks one product from a slot of the Input or Grr tray with one nozzle, correcting the pick
 * point by the offsets from the last sixteen-slot camera pass. Take blocks the caller while it
 * moves X, Y1 and Y2 above the corrected point, lowers the nozzle's Z, opens suction, raises Z and
 * checks vacuum. On success the nozzle gets a TestProduct with the SN the camera read for the
 * slot, and the nozzle tray and source tray statuses are updated. On failure an alarm dialog
 * chooses between ending the input, retrying, rechecking or skipping. A Stop machine status
 * freezes the loop on its current step, and a Take called while one runs returns at once.
 */
using NPOI.SS.Formula.Functions;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow.Common;
using Seldanor.MotionPlat.Vision;
using System;
using System.Linq;
using System.Threading;

namespace Seldanor.MotionPlat.Flow.SubFlow
{
    public class StockTakeFlow
    {
        private static StockTakeFlow instance = null;

        bool finished = true;

        EStockTakeFlowStep flowStep = EStockTakeFlowStep.待触发;

        private StockTakeFlow()
        { }

        public static StockTakeFlow Instance
        {
            get
            {
                if (instance == null)
                    instance = new StockTakeFlow();
                return instance;
            }
        }

        public string GetCurStep()
        {
            return flowStep.ToString();
        }

        public void Take(ETrayType trayType,int slotIndex, int nozzleIndex)
        {
            if (false == finished)
                return;
            finished = false;
            // Every call restarts at the first step.
            flowStep = EStockTakeFlowStep.待触发;
            string logstr = string.Empty;
            TargetPosition pos = new TargetPosition();
            Nozzle nozzle = null;
            TraySlot traySlot = null;
            while (finished == false)
            {
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                    continue;
                }
                switch (flowStep)
                {
                    case EStockTakeFlowStep.待触发:
                        flowStep = EStockTakeFlowStep.到料仓取料位上方;
                        break;
                    case EStockTakeFlowStep.到料仓取料位上方:
                        nozzle = NozzleManager.GetNozzle(nozzleIndex);
                        if (nozzle != null)
                        {
                            // Only Input and Grr are handled; for any other tray type traySlot
                            // stays null.
                            if (trayType == ETrayType.Input)
                            {
                                traySlot = GlobalTray.InputTray.GetSlot(slotIndex);
                            }
                            else if (trayType == ETrayType.Grr)
                            {
                                traySlot = GlobalTray.GrrTray.GetSlot(slotIndex);
                            }
                            pos = NozzleManager.GetToTraySlot(trayType, traySlot.Index, nozzle.NozzleIndex);

                            // The offset is found by slot index, matching the SlotIndex
                            // ParseResult gave each entry (start slot plus position). With OffsetX
                            // 0.4 and OffsetY -0.2, a target of X 120, Y2 80 becomes X 120.4, Y2
                            // 79.8; Y1 gets no correction.
                            ProductLocationResult result = OneGrabSixteenManager.Instance.GetResultBySlotIndex(traySlot.Index);
                            if (result != null)
                            {
                                MessageQueue.Instance.Insert(string.Format("拍照偏移量 x:{0},y:{1}", result.OffsetX, result.OffsetY));
                                pos.X += result.OffsetX;
                                pos.Y2 += result.OffsetY;
                            }


                            if (GroupAxisMove.XY1Y2MovePos(pos, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos(string.Format("到料仓{0}号穴位取料位上方,", traySlot.Index), pos, GetClassName());
                                flowStep = EStockTakeFlowStep.等待到料仓取料位上方;
                            }
                        }

                        break;
                    case EStockTakeFlowStep.等待到料仓取料位上方:
                        // With GlobalVar.VirtualAxis set the stop check is bypassed, but the
                        // position is still compared with the target below.
                        if (Ops.IsStop(AxisControl.LoadX.Name, AxisControl.LoadY1.Name, AxisControl.LoadY2.Name)
                            || GlobalVar.VirtualAxis)
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());
    
                            if (AxisArrived.LoadXY1Y2IsArrived(pos.X, pos.Y1, pos.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓取料位上方,", GetClassName());
                                flowStep = EStockTakeFlowStep.到料仓取料位下方;
                            }
                            else
                            {
                                flowStep = EStockTakeFlowStep.到料仓取料位上方;
                            }
                        }

                        break;
                    case EStockTakeFlowStep.到料仓取料位下方:
                        // The Z height is taken for the tray the slot belongs to.
                        pos.StockZ = NozzleManager.GetNozzleToTrayTakeProductPos(trayType, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, pos.StockZ, GlobalVar.WholeSpeed))
                        {
                            logstr = string.Format("{0}到料仓取料位下方,tz:{1}", GetClassName(), pos.StockZ);
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockTakeFlowStep.等待到料仓取料位下方;
                        }

                        break;
                    case EStockTakeFlowStep.等待到料仓取料位下方:
                        if (Ops.IsStop(AxisControl.GetAxisZName(nozzle.NozzleIndex)))
                        {
                            // Waits 200 ms after Z stops before opening suction; in RunSpace mode
                            // suction stays closed.
                            Thread.Sleep(200);
                            logstr = GetClassName() + " 已运动到料仓取料位下方";
                            MessageQueue.Instance.Insert(logstr);
                            if (false == GlobalVar.RunSpace)
                            {
                                nozzle.VacSuction(EIoOperate.Open, GetClassName());
                            }
                            flowStep = EStockTakeFlowStep.料仓取料完成抬起;
                        }
                        break;
             
                    case EStockTakeFlowStep.料仓取料完成抬起:
                        if (NozzleManager.GotoSafePos(nozzle.NozzleIndex))
                        {
                            logstr = GetClassName() + " 料仓取料完成抬起";
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockTakeFlowStep.等待料仓取料完成抬起;
                        }

                        break;
                    case EStockTakeFlowStep.等待料仓取料完成抬起:
                        if (Ops.IsStop(AxisControl.GetAxisZName(nozzle.NozzleIndex)))
                        {
                            logstr = GetClassName() + " 料仓取料完成已抬起";
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockTakeFlowStep.料仓取料真空吸检测;
                        }
                        break;
                    case EStockTakeFlowStep.料仓取料真空吸检测:
                        // RunSpace mode passes this vacuum check with no product present.
                        if (nozzle.HasProduct() || GlobalVar.RunSpace)
                        {
                            // The SN is the camera's for this slot, empty when that entry was not
                            // Ok; From is 1-based, so Row 0 and Column 2 give "R1C3".
                            nozzle.Product = new TestProduct()
                            {
                                SN = OneGrabSixteenManager.Instance.GetResultBySlotIndex(slotIndex).SN,
                                TestNum = 0,
                                From = string.Format("R{0}C{1}", traySlot.Row + 1, traySlot.Column + 1),
                            };
                            nozzle.Status = ENozzleStatus.ToTest;
                            // Nozzle and tray status are changed together so the part is
                            // never counted in both places.
                            GlobalTray.NozzleTray.ChangeStatus(nozzle.NozzleIndex, ESlotStatus.HasProduct);
                            // The slot is marked empty in the tray it came from.
                            GlobalTray.GetTray(trayType).ChangeStatus(traySlot.Index, ESlotStatus.Empty);
                            logstr = string.Format("{0} from r{1}c{2} 穴位索引:{3} 产品：{4}被吸嘴{5}取料完成,",
                                                GetClassName(), traySlot.Row + 1, traySlot.Column + 1, traySlot.Index, nozzle.Product.SN, nozzle.NozzleIndex);
                            MessageQueue.Instance.Insert(logstr);
                            finished = true;
                            flowStep = EStockTakeFlowStep.待触发;
                        }
                        else
                        {
                            // The alarm text receives the nozzle index, the zero-based row and
                            // column, and the slot index, in that order.
                            var alarm = AlarmCollection.Get(AlarmConstID.排料吸嘴取料失败报警).Transform($"{nozzle.NozzleIndex}", $"{traySlot.Row}", $"{traySlot.Column}",$"{traySlot.Index}");
                            var btnType = Msgbox.ShowDialog(alarm, EButtonType.Retry | EButtonType.Recheck | EButtonType.Skip | EButtonType.EndInput);
                            switch (btnType)
                            {
                                // EndInput sets GlobalVar.Clear and ends the take without changing
                                // any nozzle or tray status.
                                case EButtonType.EndInput:
                                    logstr = GetClassName() + "选择了结束上料";
                                    MessageQueue.Instance.Insert(logstr);
                                    GlobalVar.Clear = true;
                                    finished = true;
                                    flowStep = EStockTakeFlowStep.待触发;
                                    break;
                                // Retry lowers Z again at the same XY, and suction is opened again
                                // after that descent.
                                case EButtonType.Retry:
                                    logstr = GetClassName() + "选择了重试";
                                    MessageQueue.Instance.Insert(logstr);
                                    flowStep = EStockTakeFlowStep.到料仓取料位下方;
                                    break;
                                // Recheck reads the vacuum again without moving any axis.
                                case EButtonType.Recheck:
                                    logstr = GetClassName() + "选择了重新检查真空";
                                    MessageQueue.Instance.Insert(logstr);
                                    flowStep = EStockTakeFlowStep.料仓取料真空吸检测;
                                    break;
                                // Skip ends the take, leaving the nozzle and the tray slot as they
                                // were.
                                case EButtonType.Skip:
                                    logstr = GetClassName() + "选择了跳过";
                                    MessageQueue.Instance.Insert(logstr);
                                    finished = true;
                                    flowStep = EStockTakeFlowStep.待触发;
                                    break;
                            }
                        }
                        break;
                }
            }
        }

        private string GetClassName()
        {
            return "StockTakeFlow-";
        }

    }
    /// <summary>
    /// Steps in the order Take runs them; the first is also set again when a take ends.
    /// </summary>
    public enum EStockTakeFlowStep
    {
        待触发,
        到料仓取料位上方,
        等待到料仓取料位上方,

        到料仓取料位下方,
        等待到料仓取料位下方,

        料仓取料完成抬起,
        等待料仓取料完成抬起,

        料仓取料真空吸检测,
    }
}
