/*
 * Sweeps the load gantry across sixteen input-tray slots so they are imaged during one move, then
 * stores the reply through OneGrabSixteenManager. Grab first drives X, Y1 and Y2 at the whole
 * speed to a point with Y2 30 below the last slot's Y. It arms position compare on LoadY2, then
 * drives at the fly-camera speed to 2 past the first slot's Y. Finally it reads the camera string
 * and parses it with slotIndex as the first slot. startPos carries each move's target into the
 * following wait step, which checks arrival against it and repeats the move when the axes stopped
 * elsewhere.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow.Common;
using Seldanor.MotionPlat.Vision;
using System;
using System.Linq;

namespace Seldanor.MotionPlat.Flow.SubFlow
{
    /// <summary>
    /// Runs one camera pass over sixteen consecutive input-tray slots as a blocking step machine;
    /// the caller's thread stays inside Grab until the vision result has sixteen entries, or until
    /// the alarm for slots missing from the tray is answered.
    /// </summary>
    public class ProductLocationFlow
    {
        private static ProductLocationFlow instance = null;

        /// <summary>
        /// Starts true; a Grab arriving while it is false returns immediately and does nothing.
        /// </summary>
        bool finished = true;

        EProductLocationFlowStep flowStep = EProductLocationFlowStep.到料仓拍照起始位;

        public ProductLocationFlow()
        { }

        public static ProductLocationFlow Instance
        {
            get
            {
                if (instance == null)
                    instance = new ProductLocationFlow();
                return instance;
            }
        }


        public void Grab(ETrayType trayType,int slotIndex)
        {
            if (finished == false)
                return;
            finished = false;
            // Every call starts at the first step, whatever step an earlier pass ended on.
            flowStep = EProductLocationFlowStep.到料仓拍照起始位;
            string logstr = string.Empty;

            TargetPosition startPos = new TargetPosition();

            TraySlot loadCameraStartSLot = null;
            TraySlot loadCameraEndSlot = null;

            // finished is reset however the pass ends, an exception included, so a later Grab runs.
            try
            {
            while (finished == false)
            {
                switch (flowStep)
                {
                    case EProductLocationFlowStep.到料仓拍照起始位:
                        // Grr and Input both take their slots from InputTray; any other tray type
                        // leaves both slots null and ends the pass through the alarm below. With
                        // slotIndex 17 the end slot is the one whose Index is the start slot's
                        // Index + 15, so 32 when the start slot's Index is 17.
                        if (trayType == ETrayType.Grr)
                        {
                            loadCameraStartSLot = GlobalTray.InputTray.GetSlot(slotIndex);
                            loadCameraEndSlot = GlobalTray.InputTray.GetSlot(loadCameraStartSLot.Index + 15);
                        }
                        else if (trayType == ETrayType.Input)
                        {
                            loadCameraStartSLot = GlobalTray.InputTray.GetSlot(slotIndex);
                            loadCameraEndSlot = GlobalTray.InputTray.GetSlot(loadCameraStartSLot.Index + 15);
                        }

                        // If either slot lookup returns null the pass ends after an alarm, so
                        // slotIndex + 15 must exist in the tray.
                        if (loadCameraStartSLot == null || loadCameraEndSlot == null)
                        {
                            Msgbox.ShowDialog(EButtonType.Ok, string.Format("{0}料盘没有穴位{1}到{2}，一拍十六无法拍照", trayType, slotIndex, slotIndex + 15), "grab fail", true);
                            finished = true;
                        }
                        else
                        {
                            // The approach uses the end slot: X is that slot's X, Y1 the
                            // stock-side value, and Y2 the slot's Y minus 30. If the point is
                            // missing or the move is refused, this step simply runs again on the
                            // next loop.
                            SlotPoint startSlotPoint = TrayPointManager.GetSlotPoint(trayType, loadCameraEndSlot.Index);
                            if (startSlotPoint != null)
                            {
                                startPos.X = startSlotPoint.X;
                                startPos.Y1 = GlobalVar.StockSideY1;
                                startPos.Y2 = startSlotPoint.Y - 30;
                                if (GroupAxisMove.XY1Y2MovePos(startPos, GlobalVar.WholeSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到料仓拍照位上方", startPos, GetClassName());
                                    flowStep = EProductLocationFlowStep.等待到料仓拍照起始位;
                                }
                            }
                        }
                        break;
                    case EProductLocationFlowStep.等待到料仓拍照起始位:
                        if (Ops.IsStop(AxisControl.LoadX.Name, AxisControl.LoadY1.Name, AxisControl.LoadY2.Name))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (AxisArrived.LoadXY1Y2IsArrived(startPos.X, startPos.Y1, startPos.Y2))
                            {
                                SlotPoint loadCameraEndSlotPoint = TrayPointManager.GetSlotPoint(ETrayType.Input, loadCameraEndSlot.Index);
                                // Sixteen compare positions 5 apart, starting at the end slot's Y:
                                // for a Y of 100 they are 100, 105, …, 175. They are armed only
                                // after arrival at the approach point is confirmed, and before the
                                // sweep move in the next step.
                                double[] positions = new double[16];
                                for (int i = 0; i < 16; i++)
                                {
                                    positions[i] = loadCameraEndSlotPoint.Y + i * 5;
                                }
                                AxisControl.LoadY2.SetPosCompare(1, positions);
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓拍照位上方", GetClassName());
                                flowStep = EProductLocationFlowStep.到料仓拍照结束位;
                            }
                            else
                            {
                                logstr = GetClassName() + " 轴不在目标位置，重新运动一次";
                                MessageQueue.Instance.Warn(logstr);
                                flowStep = EProductLocationFlowStep.到料仓拍照起始位;
                            }
                        }

                        break;
                    case EProductLocationFlowStep.到料仓拍照结束位:
                        if (loadCameraStartSLot != null)
                        {
                            SlotPoint slotPoint = TrayPointManager.GetSlotPoint(trayType, loadCameraStartSLot.Index);
                            if (slotPoint != null)
                            {
                                // The vision queue is cleared before the sweep, so a reply left
                                // over from earlier is not read as this pass's.
                                VisionHelper.loadTakeProductVision.ClearQueue(10000);
                                startPos.X = slotPoint.X;
                                startPos.Y1 = GlobalVar.StockSideY1;
                                startPos.Y2 = slotPoint.Y + 2;
                                // The sweep ends at the first slot's Y plus 2 and runs at the
                                // fly-camera speed, not the whole speed of the approach.
                                if (GroupAxisMove.XY1Y2MovePos(startPos, GlobalVar.FlyCameraSpeed))
                                {
                                    AxisPosPrint.PrintXY1Y2TargetPos("到料仓拍照结束位,", startPos, GetClassName());
                                    flowStep = EProductLocationFlowStep.等待到料仓拍照结束位;
                                }
                            }
                        }
                        break;
                    case EProductLocationFlowStep.等待到料仓拍照结束位:
                        if (Ops.IsStop(AxisControl.LoadX.Name, AxisControl.LoadY1.Name, AxisControl.LoadY2.Name))
                        {
                            AxisPosPrint.PrintXY1Y2CurrentPos("轴loadx,loady1,loady2已停止运动,", GetClassName());

                            if (AxisArrived.LoadXY1Y2IsArrived(startPos.X, startPos.Y1, startPos.Y2))
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到料仓拍照结束位,", GetClassName());
                                flowStep = EProductLocationFlowStep.拍照结果处理;


                            }
                            else
                            {
                                logstr = GetClassName() + " 轴不在目标位置，重新运动一次";
                                MessageQueue.Instance.Warn(logstr);
                                flowStep = EProductLocationFlowStep.到料仓拍照结束位;
                            }
                        }
                        break;
                    case EProductLocationFlowStep.拍照结果处理:
                        //处理视觉反馈结果
                        string visionResult = VisionHelper.loadTakeProductVision.OneGrabSixteen(10000);
                        // The reply is accepted only when the same trim and '#' split that
                        // ParseResult walks gives exactly 16 pieces. Null, empty or any other
                        // count shows a Retry dialog and restarts from the approach move, so the
                        // whole sweep is repeated.
                        if (!string.IsNullOrEmpty(visionResult)
                            && visionResult
                            .TrimEnd(',', '#')
                            .Split('#').Length == 16)
                        {
                            OneGrabSixteenManager.Instance.ParseResult(visionResult, slotIndex);

                            // Besides the missing-slot alarm, this is the only point where the
                            // pass ends.
                            finished = true;
                        }
                        else
                        {
                            Msgbox.ShowDialog(EButtonType.Retry, "一拍十六拍照失败，请处理后点击重试", "grab fail", true);
                            flowStep = EProductLocationFlowStep.到料仓拍照起始位;
                        }
                        break;
                }
            }
            }
            finally
            {
                finished = true;
            }
        }

        private string GetClassName()
        {
            // Prefix put in front of every log line this flow writes.
            return "ProductLocationFlow-";
        }

    }

    /// <summary>
    /// Steps run in declared order; each wait step falls back to the move before it when the axes
    /// stop off target.
    /// </summary>
    public enum EProductLocationFlowStep
    {
        到料仓拍照起始位,
        等待到料仓拍照起始位,

        到料仓拍照结束位,
        等待到料仓拍照结束位,
        拍照结果处理,
    }
}
