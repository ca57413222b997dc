/*
 * Moves one tray between stock bins with the TakeTrayX axis, an up-down cylinder and a vacuum
 * gripper, blocking the caller until done. Take maps tray types to bin indices, then runs a step
 * loop every 10 ms. The steps move above the source, wait for its tray sensor, lower, grip, raise,
 * confirm the grip, raise the source stack and camera-check an input tray. They then move above
 * the destination, lower, release, raise, confirm the release and park. While the machine status
 * is Stop the loop idles. TakeStatus exposes the outcome.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Module;
using Seldanor.MotionPlat.Vision;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Flow
{
    public class TakeTrayFlow
    {
        /// <summary>
        /// Created on first access to Instance.
        /// </summary>
        private static TakeTrayFlow intance;
        public static TakeTrayFlow Instance
        {
            get
            {
                if (intance == null)
                    intance = new TakeTrayFlow();
                return intance;
            }
        }
        /// <summary>
        /// Idle until the first Take. Taking while a move runs, TakeOK after parking, and Idle
        /// again if the source type is rejected. It is not reset when a later Take begins until the
        /// claim succeeds.
        /// </summary>
        public ETakeStatus TakeStatus { get; set; } = ETakeStatus.Idle;
        string logInfo = string.Empty;

        private AlarmEntity alarmEntity = null;
        Stopwatch stopwatch = new Stopwatch();
        /// <summary>
        /// Reset to the first step by each Take. It keeps the last step after finishing, which
        /// GetCurStep reports.
        /// </summary>
        ETakeTrayFlowStep step = ETakeTrayFlowStep.到取料盘上方;
        private ETrayType m_fromTray= ETrayType.Empty;
        private ETrayType m_toTray=ETrayType.Ok;
       
        /// <summary>
        /// 单工位完成情况，用于判断是否可以加工下一工位
        /// </summary>
        bool finisehd = true;
        TargetPosition targetPosition = new TargetPosition();
        ErrorCode errCode = ErrorCode.Success;
        /// <summary>
        /// Bin index of the source, used to build the name of the tray sensor input and passed to
        /// StockManager and the clamp. 2 is used for Input and 3 for Empty.
        /// </summary>
        private int fromStockIndex = 2;
        /// <summary>
        /// Bin index of the destination: 1 for Ok, 2 for Input, 3 for Empty.
        /// </summary>
        private int toStockIndex = 1;
        /// <summary>
        /// Camera result kept from the grab step so the processing step can read it on a later
        /// pass.
        /// </summary>
        VisionResult vr = new VisionResult();
        /// <summary>
        /// isNeedGoDown controls whether the destination stack is lowered once the tray is set
        /// down.
        /// </summary>
        public void Take(ETrayType fromTray, ETrayType toTray, bool isNeedGoDown = true)
        {
            // A call made while another Take is running returns without touching its bins. A
            // source of Ok keeps the last index.
            lock (this)
            {
                if (!finisehd)
                    return;
                // Set inside the lock so the test and the claim cannot interleave with another
                // Take. It becomes true again only when parking finishes or the source type is
                // rejected.
                finisehd = false;
            }
            switch (fromTray)
            {
                case ETrayType.Input:
                    fromStockIndex = 2;
                    break;
                case ETrayType.Empty:
                    fromStockIndex = 3;
                    break;
                default:
                    break;

            }
            // A destination type other than Ok, Input or Empty keeps the index from the previous
            // call.
            switch (toTray)
            {
                case ETrayType.Ok:
                    toStockIndex = 1;
                    break;
                case ETrayType.Input:
                    toStockIndex = 2;
                    break;
                case ETrayType.Empty:
                    toStockIndex = 3;
                    break;
                default:
                    break;

            }
            TakeStatus = ETakeStatus.Taking;
            step = ETakeTrayFlowStep.到取料盘上方;
            m_fromTray = fromTray;
            m_toTray = toTray;
            
            // The loop ends only when finisehd is set; every failure path below loops back or
            // repeats a step instead of leaving.
            while (!finisehd)
            {
                // While the status is Stop, the current step is held and no output is driven. The
                // flow resumes at the same step once the status changes.
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    Thread.Sleep(10);
                    continue;
                }
                switch (step)
                {
                    case ETakeTrayFlowStep.到取料盘上方:
                        if (fromTray == ETrayType.Empty)
                        {
                            // The target is the bin's grab position plus
                            // ClampCenter2CameraCenterDist. For example, a grab position of 200
                            // and an offset of 35 gives 235.
                            targetPosition.TakeTrayX = GlobalVar.EmptyStockGrabPos + GlobalVar.ClampCenter2CameraCenterDist;
                        }
                        else if (fromTray == ETrayType.Input)
                        {
                            targetPosition.TakeTrayX = GlobalVar.InputStockGrabPos + GlobalVar.ClampCenter2CameraCenterDist;
                        }
                        else
                        {
                            Msg.ShowError($"cann't from take tray from {fromTray}", MessageBoxButtons.OK);
                            // Frees the flow for the next Take.
                            TakeStatus = ETakeStatus.Idle;
                            finisehd = true;
                            return;
                        }
                        // If TakeXMove returns false, the step is unchanged, so the move is issued
                        // again on the next pass.
                        if (GroupAxisMove.TakeXMove(GetClassName(), targetPosition.TakeTrayX, GlobalVar.WholeSpeed))
                        {
                            // With virtual axes the sleep stands in for travel time. The wait step
                            // passes at once because it also accepts VirtualAxis.
                            if (GlobalVar.VirtualAxis)
                            {
                                Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
                            }
                            AxisPosPrint.PrintTakeTrayXTargetPos($"准备运动到料仓{m_fromTray}取料盘位上方", targetPosition, GetClassName());
                            step = ETakeTrayFlowStep.等待到取料盘上方;
                        }
                        break;
                    case ETakeTrayFlowStep.等待到取料盘上方:
                        if (Ops.IsStop("TakeTrayX") || GlobalVar.VirtualAxis)//XY是否运动到指定位置
                        {
                            AxisPosPrint.PrintTakeTrayXCurrentPos($"已运动到料仓{m_fromTray}取料盘位上方", GetClassName());
                            step = ETakeTrayFlowStep.等待料盘准备就绪;
                        }
                        break;
                    case ETakeTrayFlowStep.等待料盘准备就绪:
                        // Without the tray sensor on, a Retry alarm dialog is shown. The step
                        // stays the same, so the sensor is read again after the dialog returns.
                        if (Ops.IsOn($"满料{fromStockIndex}对射光电"))
                        {
                            logInfo = GetClassName() + $"料仓{m_fromTray}料盘准备就绪";
                            MessageQueue.Instance.Insert(logInfo);
                            TakeTrayModule.CylinderGoDown(GetClassName());
                            // Starts timing the descent for the 5 s timeout in the next step.
                            stopwatch.Restart();
                            step = ETakeTrayFlowStep.等待运动到取料位下方;
                        }
                        else
                        {
                            alarmEntity = AlarmCollection.Get(AlarmConstID.料仓无料盘报警);
                            Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                        }
                        break;
                    case ETakeTrayFlowStep.等待运动到取料位下方:
                        if (Ops.IsOn("料盘搬运气缸动位"))
                        {
                            logInfo = GetClassName() + "料盘搬运气缸动位 OK";
                            MessageQueue.Instance.Insert(logInfo);
                            stopwatch.Stop();
                            // Vacuum is switched on before the source bin's clamp cylinder is
                            // opened.
                            TakeTrayModule.VacOperation(EIoOperate.Open, GetClassName());
                            StockModule.ClampTrayCylinder(EIoOperate.Open, fromStockIndex, GetClassName());
                            step = ETakeTrayFlowStep.取料盘完成抬起;
                        }
                        else if (stopwatch.ElapsedMilliseconds > 5000)
                        {
                            // After the alarm, or the error for a missing alarm entry, the
                            // stopwatch restarts. The step keeps waiting another 5 s and never
                            // gives up.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.料盘搬运气缸动位异常);
                            if (alarmEntity != null)
                            {
                                Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                                step = ETakeTrayFlowStep.等待运动到取料位下方;
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到料盘搬运气缸动位异常");
                            }
                            stopwatch.Restart();
                        }
                        break;
                    case ETakeTrayFlowStep.取料盘完成抬起:
                        TakeTrayModule.CylinderGoUp(GetClassName());
                        stopwatch.Restart();
                        step = ETakeTrayFlowStep.等待取料盘完成抬起;
                        break;
                    case ETakeTrayFlowStep.等待取料盘完成抬起:
                        if (Ops.IsOn("料盘搬运气缸原位"))
                        {
                            logInfo = GetClassName() + "检测到上下气缸原位 OK";
                            MessageQueue.Instance.Insert(logInfo);
                            stopwatch.Stop();
                            step = ETakeTrayFlowStep.料盘是否抓起检测;
                        }
                        else if (stopwatch.ElapsedMilliseconds > 5000)
                        {
                            // Same timeout handling as the descent: log, alarm dialog, then a
                            // fresh 5 s wait in the same step.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.料盘搬运气缸原位异常);
                            if (alarmEntity != null)
                            {
                                MessageQueue.Instance.Warn(GetClassName() + alarmEntity.CN);
                                Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到料盘搬运气缸原位异常");
                            }
                            stopwatch.Restart();
                        }
                        break;
                    case ETakeTrayFlowStep.料盘是否抓起检测:
                        // If the tray is not held, the alarm text is formatted with the source
                        // type and the whole pick restarts from moving above the source. If the
                        // alarm entry is missing, the step stays here and checks again each pass.
                        if (TakeTrayModule.HasTray())
                        {
                            logInfo = GetClassName() + "料盘已被抓起 OK";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.上升一层;
                        }
                        else
                        {
                            alarmEntity = AlarmCollection.Get(AlarmConstID.料盘未抓起报警)?.Transform(fromTray.ToString());
                            if (alarmEntity != null)
                            {
                                Msgbox.ShowDialog(alarmEntity, EButtonType.Retry);
                                step = ETakeTrayFlowStep.到取料盘上方;
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到抓料盘未抓起");
                            }
                        }
                        break;
                    case ETakeTrayFlowStep.上升一层:
                        // Raises the source stack one level after a tray has been removed from it.
                        NormalFlow.StockManager.Up(fromStockIndex);
                        logInfo = GetClassName() + $"料仓{fromTray}上升一层";
                        MessageQueue.Instance.Insert(logInfo);
                        step = ETakeTrayFlowStep.等待上升一层完成;
                        break;
                    case ETakeTrayFlowStep.等待上升一层完成:
                        // Only checks the source type; it does not test that the rise has
                        // finished. Input trays go through the camera check, and Empty trays go
                        // straight to the destination.
                        if(fromTray== ETrayType.Input)
                            step = ETakeTrayFlowStep.到拍照位;
                        else
                            step = ETakeTrayFlowStep.到放料盘上方;
                        break;
                    case ETakeTrayFlowStep.到拍照位:
                        // Uses the plain grab position, without the ClampCenter2CameraCenterDist
                        // added in the grab and place steps.
                        targetPosition.TakeTrayX = GlobalVar.InputStockGrabPos;
                        if (GroupAxisMove.TakeXMove(GetClassName(), targetPosition.TakeTrayX, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + $"到料仓{toTray}拍照位";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.等待运动到拍照位;
                        }
                        break;
                    case ETakeTrayFlowStep.等待运动到拍照位:
                        if (Ops.IsStop("TakeTrayX"))//XY是否运动到指定位置
                        {
                            step = ETakeTrayFlowStep.通知上料仓拍照;
                        }
                        break;
                    case ETakeTrayFlowStep.通知上料仓拍照:
                        // With RunSpace set, the camera check is skipped entirely.
                        if (GlobalVar.RunSpace)
                        {
                            step = ETakeTrayFlowStep.到放料盘上方;
                        }
                        else
                        {
                            // A failed grab shows an error and the step repeats, so the camera is
                            // triggered again after the dialog.
                            vr = VisionHelper.Grab(EVisionScene.HaveOrNot,"");
                            if (vr.Result)
                            {
                                step = ETakeTrayFlowStep.处理上料仓拍照数据;
                            }
                            else
                            {
                                Msg.ShowError("有无相机拍照失败，点击确定后重拍");
                            }
                        }
                        break;
                    case ETakeTrayFlowStep.处理上料仓拍照数据:
                        List<int> noneList = new List<int>();
                        // Products holds one character per slot, and slot numbers are 1-based. '1'
                        // marks a slot None; any other character marks it NG and records it. For
                        // example, "1101" marks slot 3 NG and noneList holds [3].
                        for (int i = 0; i < vr.Products.Length; i++)
                        {
                            if (vr.Products[i] == '1')
                            {
                                GlobalTray.InputTray.ChangeStatus(i + 1, ESlotStatus.None);
                            }
                            else
                            {
                                noneList.Add(i + 1);
                                GlobalTray.InputTray.ChangeStatus(i + 1, ESlotStatus.NG);

                            }
                        }
                        // Any non-'1' slot asks the operator. Retry takes a new image and Skip
                        // continues to the destination. Any other button leaves the step
                        // unchanged, so the same result is processed again and the dialog
                        // reappears.
                        if (noneList.Count > 0)
                        {
                            EButtonType buttonType = Msgbox.ShowDialog(EButtonType.SkipRetryOK, "料盘未放满，请处理", "tray info", true);
                            if (buttonType == EButtonType.Retry)
                            {
                                step = ETakeTrayFlowStep.通知上料仓拍照;
                            }
                            else if (buttonType == EButtonType.Skip)
                            {
                                step = ETakeTrayFlowStep.到放料盘上方;
                            }
                        }
                        else
                        {
                            step = ETakeTrayFlowStep.到放料盘上方;
                        }
                        break;
                    case ETakeTrayFlowStep.到放料盘上方:
                        // A destination type outside these three leaves TakeTrayX at its previous
                        // value.
                        if (toTray == ETrayType.Ok)
                        {
                            targetPosition.TakeTrayX = GlobalVar.OkStockGrabPos + GlobalVar.ClampCenter2CameraCenterDist;
                        }
                        else if(toTray == ETrayType.Input)
                        {
                            targetPosition.TakeTrayX = GlobalVar.InputStockGrabPos + GlobalVar.ClampCenter2CameraCenterDist;
                        }
                        else if (toTray == ETrayType.Empty)
                        {
                            targetPosition.TakeTrayX = GlobalVar.EmptyStockGrabPos + GlobalVar.ClampCenter2CameraCenterDist;
                        }
                        if (GroupAxisMove.TakeXMove(GetClassName(), targetPosition.TakeTrayX, GlobalVar.WholeSpeed))
                        {
                            if (GlobalVar.VirtualAxis)
                            {
                                Thread.Sleep(GlobalVar.VirtualAxisMoveTime);
                            }
                            logInfo = GetClassName() + $"到{toTray}料仓放料盘上方,tx:{targetPosition.TakeTrayX}";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.等待到放料盘上方;
                        }
                        break;
                    case ETakeTrayFlowStep.等待到放料盘上方:
                        if (Ops.IsStop("TakeTrayX") || GlobalVar.VirtualAxis)//XY是否运动到指定位置
                        {
                            logInfo = GetClassName() + $"已运动到{toTray}料仓放料盘上方";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.到放料盘位下方;
                        }
                        break;
                    case ETakeTrayFlowStep.到放料盘位下方:
                        // The destination bin is opened before the cylinder starts down.
                        NormalFlow.StockManager.OpenTray(toStockIndex);
                        TakeTrayModule.CylinderGoDown(GetClassName());
                        step = ETakeTrayFlowStep.等待运动到放料位下方;
                        stopwatch.Restart();
                        break;
                    case ETakeTrayFlowStep.等待运动到放料位下方:
                        if (Ops.IsOn("料盘搬运气缸动位") )
                        {
                            logInfo = GetClassName() + "检测到料盘搬运气缸动位 OK";
                            MessageQueue.Instance.Insert(logInfo);
                            stopwatch.Stop();
                            // The destination stack is lowered, if requested, and the bin closed
                            // before the vacuum is released.
                            if (isNeedGoDown)
                            {
                                NormalFlow.StockManager.Down(toStockIndex);
                            }
                            NormalFlow.StockManager.CloseTray(toStockIndex);
                            TakeTrayModule.VacOperation(EIoOperate.Close, GetClassName());
                            step = ETakeTrayFlowStep.放料盘完成后抬起;
                        }
                        else if (stopwatch.ElapsedMilliseconds > 5000)
                        {
                            // On timeout the error is shown and the 5 s wait restarts in the same
                            // step.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.上下气缸动位异常);
                            if (alarmEntity != null)
                            {
                                LogHelper.Debug(GetClassName() + alarmEntity.CN);
                                Msg.ShowError(alarmEntity.CN);
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到上下气缸动位");
                            }
                            stopwatch.Stop();
                            stopwatch.Restart();
                        }
                        break;
                    case ETakeTrayFlowStep.放料盘完成后抬起:
                        TakeTrayModule.CylinderGoUp(GetClassName());
                        step = ETakeTrayFlowStep.等待放料完成抬起;
                        stopwatch.Restart();
                        break;
                    case ETakeTrayFlowStep.等待放料完成抬起:
                        if (Ops.IsOn("料盘搬运气缸原位"))
                        {
                            logInfo = GetClassName() + "料盘搬运气缸原位 OK";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.放料完成后真空检测;
                        }
                        else if(stopwatch.ElapsedMilliseconds> 5000)
                        {
                            // Same handling as the lowering timeout, restarting the 5 s wait while
                            // the cylinder is not back home.
                            alarmEntity = AlarmCollection.Get(AlarmConstID.上下气缸原位异常);
                            if (alarmEntity != null)
                            {
                                LogHelper.Debug(GetClassName() + alarmEntity.CN);
                                Msg.ShowError(alarmEntity.CN);
                            }
                            else
                            {
                                Msg.ShowError("翻译文件中未找到上下气缸动位");
                            }
                            stopwatch.Stop();
                            stopwatch.Restart();
                        }
                        break;
                    case ETakeTrayFlowStep.放料完成后真空检测:
                        // A tray still detected after release repeats the whole placement,
                        // starting from the move above the destination.
                        if (!TakeTrayModule.HasTray() )
                        {
                            logInfo = GetClassName() + $"放料盘完成";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.到待机位;
                        }
                        else
                        {
                            //放料后，还吸着，再来一次
                            step = ETakeTrayFlowStep.到放料盘上方;
                        }
                        break;
                    case ETakeTrayFlowStep.到待机位:
                        // Parks the axis at TakeTrayXWaitPos; a false return retries the move next
                        // pass.
                        if (GroupAxisMove.TakeXMove(GetClassName(), GlobalVar.TakeTrayXWaitPos, GlobalVar.WholeSpeed))
                        {
                            logInfo = GetClassName() + $"到待机位";
                            MessageQueue.Instance.Insert(logInfo);
                            step = ETakeTrayFlowStep.等待运动到待机位;
                        }
                        break;
                    case ETakeTrayFlowStep.等待运动到待机位:
                        if (Ops.IsStop("TakeTrayX"))
                        {
                            logInfo = GetClassName() + $"从{fromTray}搬运到{toTray}完成";
                            MessageQueue.Instance.Insert(logInfo);
                            // Setting finisehd ends the loop after this pass's 10 ms sleep, and
                            // Take returns.
                            TakeStatus = ETakeStatus.TakeOK;
                            finisehd = true;
                        }
                        break;
                    default:
                        break;
                }
                Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Returns the current step name.
        /// </summary>
        public string GetCurStep()
        {
            return step.ToString();
        }
        /// <summary>
        /// Class name plus a dash, for example "TakeTrayFlow-", used as a prefix in log and motion
        /// messages.
        /// </summary>
        public string GetClassName()
        {
            return GetType().Name + "-";
        }
        private void PrintXYCurrentPos(string prefixLog)
        {
        }
    }
}
