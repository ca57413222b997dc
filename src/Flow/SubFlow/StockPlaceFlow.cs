/*
 * Puts the product held by one nozzle into a given slot of one of five trays and records it there.
 * Place blocks the caller in a step loop. It moves X, Y1 and Y2 above the slot at the whole speed
 * and checks arrival, lowers the nozzle's Z to the tray height, and releases vacuum. It then
 * raises Z to its safe position and confirms the nozzle is empty before marking the slot
 * HasProduct and clearing the nozzle. While the machine status is Stop the loop sleeps 10 ms per
 * turn and keeps its step, so the placement resumes where it paused.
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
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Flow.SubFlow
{
    public class StockPlaceFlow
    {
        private static StockPlaceFlow instance = null;

        /// <summary>
        /// Starts true; cleared when Place begins and set again only when the empty-nozzle check
        /// passes.
        /// </summary>
        bool finished = true;

        EStockPlaceFlowStep flowStep = EStockPlaceFlowStep.待触发;

        public StockPlaceFlow()
        { }

        public static StockPlaceFlow Instance
        {
            get
            {
                if (instance == null)
                    instance = new StockPlaceFlow();
                return instance;
            }
        }

        /// <summary>
        /// Gives the step as its enum name; after a completed placement it reads as the first step
        /// again.
        /// </summary>
        public string GetCurStep()
        {
            return flowStep.ToString();
        }

        public void Place(ETrayType trayType, int slotIndex, int nozzleIndex)
        {
            RsTray tray = null;
            if (false == finished)
                return;
            finished = false;
            // Maps the tray type to its global tray; a type outside these five leaves tray null.
            switch (trayType)
            {
                case ETrayType.Ng:
                    tray = GlobalTray.NgTray;
                    break;
                case ETrayType.ReTest:
                    tray = GlobalTray.RetestTray;
                    break;
                case ETrayType.Grr:
                    tray = GlobalTray.GrrTray;
                    break;
                case ETrayType.Ok:
                    tray = GlobalTray.OkTary;
                    break;
                case ETrayType.Input:
                    tray = GlobalTray.InputTray;
                    break;
            }
            flowStep = EStockPlaceFlowStep.待触发;
            string logstr = string.Empty;
            TargetPosition pos = new TargetPosition();
            Nozzle nozzle = NozzleManager.GetNozzle(nozzleIndex);
            TraySlot traySlot = null;
            // flowStep and finished live on the singleton, so a Place called while this loop runs
            // returns without effect.
            while (finished == false)
            {
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                    continue;
                }
                switch (flowStep)
                {
                    case EStockPlaceFlowStep.待触发:
                        flowStep = EStockPlaceFlowStep.到料仓放料位上方;
                        break;
                    case EStockPlaceFlowStep.到料仓放料位上方:
                        nozzle = NozzleManager.GetNozzle(nozzleIndex);
                        if (nozzle != null)
                        {
                            traySlot = tray.GetSlot(slotIndex);
                            if (traySlot != null)
                            {
                                // The XY target comes from NozzleManager for this tray, slot and
                                // nozzle; no camera offset is added when placing.
                                pos = NozzleManager.GetToTraySlot(trayType, traySlot.Index, nozzle.NozzleIndex);
                                if (GroupAxisMove.XY1Y2MovePos(pos, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到料仓放料位上方,", pos, GetClassName());
                                    flowStep = EStockPlaceFlowStep.等待到料仓放料位上方;
                                }
                            }
                        }

                        break;
                    case EStockPlaceFlowStep.等待到料仓放料位上方:
                        if (Ops.IsStop(AxisControl.LoadX.Name, AxisControl.LoadY1.Name, AxisControl.LoadY2.Name))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (AxisArrived.LoadXY1Y2IsArrived(pos.X, pos.Y1, pos.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓放料位上方,", GetClassName());
                                flowStep = EStockPlaceFlowStep.到料仓放料位下方;
                            }
                            else
                            {
                                // A stop away from the target sends the flow back to repeat the
                                // move, with no warning logged.
                                flowStep = EStockPlaceFlowStep.到料仓放料位上方;
                            }
                        }

                        break;
                    case EStockPlaceFlowStep.到料仓放料位下方:
                        // The Z target is the tray's product height for this nozzle, the same
                        // value StockTakeFlow descends to when picking.
                        pos.StockZ = NozzleManager.GetNozzleToTrayTakeProductPos(trayType, nozzle.NozzleIndex);
                        if (NozzleManager.Go(nozzle, pos.StockZ, GlobalVar.WholeSpeed))
                        {
                            logstr = GetClassName() + "到料仓放料位下方";
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockPlaceFlowStep.等待到料仓放料位下方;
                        }

                        break;
                    case EStockPlaceFlowStep.等待到料仓放料位下方:
                        if (Ops.IsStop(AxisControl.GetAxisZName(nozzle.NozzleIndex)))
                        {
                            logstr = GetClassName() + "已运动到料仓放料位下方";
                            MessageQueue.Instance.Insert(logstr);
                            // Suction is closed, then vacuum break is opened and closed at once
                            // with no wait between the two calls, before the nozzle lifts.
                            nozzle.VacSuction(EIoOperate.Close, GetClassName());
                            nozzle.VacBreak(EIoOperate.Open, GetClassName());
                            nozzle.VacBreak(EIoOperate.Close, GetClassName());
                            flowStep = EStockPlaceFlowStep.料仓放料完成抬起;
                        }
                        break;
                    case EStockPlaceFlowStep.料仓放料完成抬起:
                        if (NozzleManager.GotoSafePos(nozzle.NozzleIndex))
                        {
                            logstr = GetClassName() + "料仓放料完成抬起";
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockPlaceFlowStep.等待料仓放料完成抬起;
                        }

                        break;
                    case EStockPlaceFlowStep.等待料仓放料完成抬起:
                        if (Ops.IsStop(AxisControl.GetAxisZName(nozzle.NozzleIndex)))
                        {
                            logstr = GetClassName() + "放料完成已抬起";
                            MessageQueue.Instance.Insert(logstr);
                            flowStep = EStockPlaceFlowStep.料仓放料完成粘料检测;
                        }
                        break;
                    case EStockPlaceFlowStep.料仓放料完成粘料检测:
                        // Passes when the nozzle no longer senses a product, or always in RunSpace
                        // mode; the slot is then marked HasProduct in the chosen tray, the nozzle
                        // is cleared and the flow ends.
                        if (false == nozzle.HasProduct() || GlobalVar.RunSpace)
                        {
                            logstr = string.Format("{0}检测到吸嘴{1}无粘料，吸嘴{2}把产品SN:{3}放入OK料盘{4}穴位",
                                GetClassName(), nozzle.NozzleIndex, nozzle.NozzleIndex, nozzle.Product.SN, traySlot.Index);
                            MessageQueue.Instance.Insert(logstr);
                            tray.ChangeStatus(traySlot.Index, ESlotStatus.HasProduct);
                            nozzle.Product.ToString();
                            nozzle.Clear();
                            finished = true;
                            flowStep = EStockPlaceFlowStep.待触发;
                        }
                        else
                        {
                            // A product still sensed raises the sticking alarm with a Retry
                            // button. The step is left unchanged, so after the dialog the same
                            // check runs again, and the loop stays here while the product is
                            // sensed.
                            var alarm = AlarmCollection.Get(AlarmConstID.排料吸嘴粘料报警).Transform(nozzle.NozzleIndex);
                            if (alarm != null)
                            {
                                Msgbox.ShowDialog(alarm, EButtonType.Retry);
                            }
                            else
                            {
                                // Shown when the alarm table has no text for this ID; the check
                                // still repeats on the next turn.
                                Msg.ShowError("翻译文件中未找到 ‘排料吸嘴粘料报警’项", MessageBoxButtons.OK);
                            }
                        }
                        break;
                }
            }
        }

        private string GetClassName()
        {
            return "StockPlaceFlow-";
        }
    }

    /// <summary>
    /// Step order for Place; the first value is both the starting step and the step left after a
    /// completed placement.
    /// </summary>
    public enum EStockPlaceFlowStep
    {
        待触发,
        到料仓放料位上方,
        等待到料仓放料位上方,

        到料仓放料位下方,
        等待到料仓放料位下方,

        料仓放料完成抬起,
        等待料仓放料完成抬起,
        料仓放料完成粘料检测,
    }
}
