/*
 * Runs a calibration of four Z nozzles against a camera on an X/Y1/Y2 gantry, as a lazily created
 * singleton whose two step machines each run in a loop on a background task. Calibation inks all
 * four nozzles at a pick position and stamps them at a press position. It then moves the camera
 * over each nozzle's imprint and adds the vision offset to calibResult, and it does this for three
 * rounds spaced along X. After calibResult.Calc(), an OK from the operator rewrites the camera and
 * per-nozzle offsets in config and then re-photographs the imprints as a check pass. Check runs
 * only that photographing pass with the offsets already in config. Both loops share run,
 * targetPos, calibResult, vResult and nozzleIndex, and each method returns at once while run is
 * set.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Vision;
using System.Threading;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    public class CalibrationFlow
    {
        #region 属性、字段

        /// <summary>
        /// Created on the first Instance access; every caller after that shares the same fields and
        /// step state.
        /// </summary>
        private static CalibrationFlow instance;

        public static CalibrationFlow Instance
        {
            get
            {
                if (instance == null)
                    instance = new CalibrationFlow();
                return instance;
            }
        }
        /// <summary>
        /// Holds one entry per nozzle, indexed 0 to 3 as nozzleIndex - 1. The calibration grabs add
        /// offset samples, and the check steps write CheckOffsetX/Y. Both methods clear it when
        /// they start.
        /// </summary>
        private CalibResult calibResult = new CalibResult();
        /// <summary>
        /// Stamping round, from 1 to 3. It shifts both the press X and the photo X by (calibNum -
        /// 1) * xspace, so with the default spacing round 3 sits 20 units along X from round 1.
        /// </summary>
        private int calibNum = 1;
        /// <summary>
        /// This spacing is used both when stamping and for the photo positions.
        /// </summary>
        private double xspace = 10;//不同压印尼位置之间的间距
        /// <summary>
        /// Nozzle being photographed, from 1 to 4. It is reset to 1 when a pass starts and each
        /// time the flow returns to the ink pick move.
        /// </summary>
        private int nozzleIndex = 1;//当前计算的吸嘴

        /// <summary>
        /// Written by the grab state and read by the result state on the next loop iteration.
        /// </summary>
        private VisionResult vResult = new VisionResult();
        /// <summary>
        /// Only the Check loop reads this; while it is true that loop sleeps in 10 ms slices and
        /// does not advance.
        /// </summary>
        private bool stop = false;

        /// <summary>
        /// Serves as both the start guard and the loop condition of the background task. Clearing
        /// it ends the loop once the current state's code has finished.
        /// </summary>
        private bool run = false;

        /// <summary>
        /// Current state of the Calibation loop. A move state advances only when its move command
        /// is accepted, and a wait state polls until the axes stop.
        /// </summary>
        private ECalibrationFlowStep step = ECalibrationFlowStep.到取印尼位上方;
        /// <summary>
        /// Current state of the Check loop. It is kept apart from step, so each machine has its own
        /// position.
        /// </summary>
        private ECalibrationCheckFlowStep checkStep = ECalibrationCheckFlowStep.到拍照位;
        /// <summary>
        /// Holds the last commanded target. The wait states compare actual XY positions against it,
        /// so it must not change between a move state and its wait state. The Z states rewrite only
        /// the nozzle fields, which leaves X/Y1/Y2 from the last XY move.
        /// </summary>
        private TargetPosition targetPos = new TargetPosition();
        private ErrorCode errCode = ErrorCode.Success;
        /// <summary>
        /// Scratch text for the log lines built in the steps.
        /// </summary>
        private string logInfo = string.Empty;
        /// <summary>
        /// Chooses the branch of the result state: false while samples are being collected, true
        /// during the check pass that follows the config update.
        /// </summary>
        private bool isCheck = false;//是否正在进行校正检查

        #endregion 属性、字段

        /// <summary>
        /// Starts the full calibration on a background task and returns at once. The results reach
        /// the operator through dialogs and, on OK, through config updates.
        /// </summary>
        public void Calibation()
        {
            // Returns if either loop is already running, because both loops would drive the same
            // axes and shared fields.
            if (run)
                return;
            // Resets the results, the state and both counters so that every start begins at round
            // 1, nozzle 1, in collecting mode.
            calibResult.Clear();
            step = ECalibrationFlowStep.到取印尼位上方;
            calibNum = 1;
            nozzleIndex = 1;
            run = true;
            isCheck = false;

            // The loop has no sleep between iterations, so the wait states poll the axes as fast
            // as the task spins. Each case handles one step and then breaks.
            Task.Run(() =>
            {
                while (run)
                {
                    switch (step)
                    {
                        case ECalibrationFlowStep.到取印尼位上方:

                            // Ink pick position: X and Y2 come from the pick settings and Y1 from
                            // the stock side. If XY1Y2MovePos returns false, the step stays
                            // unchanged and the move is sent again on the next iteration.
                            targetPos.X = GlobalVar.TakeInkpadX;
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            targetPos.Y2 = GlobalVar.TakeInkpadY2;
                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                // Every arrival here, at the start and at each new round, makes
                                // the photo sequence begin again at nozzle 1.
                                nozzleIndex = 1;
                                AxisPosPrint.PrintXY1Y2TargetPos("到取印尼位上方,", targetPos, GetClassName());
                                step = ECalibrationFlowStep.等待到取印尼位上方;
                            }
                            break;

                        case ECalibrationFlowStep.等待到取印尼位上方:
                            // VirtualAxis skips only the stop check, so the flow can step without
                            // moving hardware; the arrival comparison below still runs.
                            if ((Ops.IsStop(AxisControl.LoadX, AxisControl.LoadY1, AxisControl.LoadY2)) || GlobalVar.VirtualAxis)
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());
                                // If the axes stop away from the target, the move is issued again.
                                if (Flow.Common.AxisArrived.LoadXY1Y2IsArrived(targetPos.X, targetPos.Y1, targetPos.Y2))
                                {
                                    AxisPosPrint.PrintXY1Y2CurrentPos("已运动到取印尼位上方,", GetClassName());
                                    step = ECalibrationFlowStep.到取印尼位下方;
                                }
                                else
                                {
                                    step = ECalibrationFlowStep.到取印尼位上方;
                                }
                            }
                            break;

                        case ECalibrationFlowStep.到取印尼位下方:
                            // Nozzle 1 goes to the configured pick height, and nozzles 2 to 4 go
                            // to that height plus their own offset from NozzleManager. For
                            // example, 12.0 with an offset of 0.3 gives 12.3 for that nozzle.
                            targetPos.NozzleZ1 = GlobalVar.TakeInkpadNozzle1Z1;
                            targetPos.NozzleZ2 = GlobalVar.TakeInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(2);
                            targetPos.NozzleZ3 = GlobalVar.TakeInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(3);
                            targetPos.NozzleZ4 = GlobalVar.TakeInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(4);
                            // The four Z moves are sent in order from Z1 to Z4, and the step
                            // advances only if all four are accepted. If one is refused, the step
                            // stays unchanged, so the next iteration sends all four again starting
                            // from Z1.
                            if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ1.ToString(), targetPos.NozzleZ1, GetClassName(), GlobalVar.WholeSpeed))
                            {
                                if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ2.ToString(), targetPos.NozzleZ2, GetClassName(), GlobalVar.WholeSpeed))
                                {
                                    if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ3.ToString(), targetPos.NozzleZ3, GetClassName(), GlobalVar.WholeSpeed))
                                    {
                                        if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ4.ToString(), targetPos.NozzleZ4, GetClassName(), GlobalVar.WholeSpeed))
                                        {
                                            logInfo = $"{GetClassName()}到取印尼位下方,tnozzle1={targetPos.NozzleZ1},tnozzle2:{targetPos.NozzleZ2},tnozzle3:{targetPos.NozzleZ3},tnozzle4:{targetPos.NozzleZ4}";
                                            MessageQueue.Instance.Insert(logInfo);
                                            step = ECalibrationFlowStep.等待到取印尼位下方;
                                        }
                                    }
                                }
                            }
                            break;

                        case ECalibrationFlowStep.等待到取印尼位下方:
                            // This wait has no VirtualAxis bypass, unlike the XY waits. Once all
                            // four Z axes have stopped, the XY position is checked against the
                            // pick target. On a match the nozzles dwell; otherwise the flow
                            // restarts from the XY move.
                            if ((Ops.IsStop(AxisControl.NozzleZ1, AxisControl.NozzleZ2, AxisControl.NozzleZ3, AxisControl.NozzleZ4)))
                            {
                                if (Flow.Common.AxisArrived.LoadXY1Y2IsArrived(targetPos.X, targetPos.Y1, targetPos.Y2))
                                {
                                    logInfo = $"{GetClassName()}已运动到取印尼位下方,cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ1)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ2)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ3)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ4)}";
                                    MessageQueue.Instance.Insert(logInfo);
                                    // Keeps the nozzles down in the pad for 3 seconds. The loop
                                    // thread is blocked for that time, so clearing run takes
                                    // effect only afterwards.
                                    System.Threading.Thread.Sleep(3000);
                                    step = ECalibrationFlowStep.取印尼完成抬起;
                                }
                                else
                                {
                                    AxisPosPrint.PrintXY1Y2CurrentPos("轴不在目标位置,", GetClassName());
                                    step = ECalibrationFlowStep.到取印尼位上方;
                                }
                            }
                            break;

                        case ECalibrationFlowStep.取印尼完成抬起:
                            // Zero is the raised height that both lift states use before any XY
                            // travel.
                            targetPos.NozzleZ1 = 0;
                            targetPos.NozzleZ2 = 0;
                            targetPos.NozzleZ3 = 0;
                            targetPos.NozzleZ4 = 0;
                            if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ1.ToString(), targetPos.NozzleZ1, GetClassName(), GlobalVar.WholeSpeed))
                            {
                                if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ2.ToString(), targetPos.NozzleZ2, GetClassName(), GlobalVar.WholeSpeed))
                                {
                                    if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ3.ToString(), targetPos.NozzleZ3, GetClassName(), GlobalVar.WholeSpeed))
                                    {
                                        if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ4.ToString(), targetPos.NozzleZ4, GetClassName(), GlobalVar.WholeSpeed))
                                        {
                                            logInfo = $"{GetClassName()}到取印尼位下方,tnozzle1={targetPos.NozzleZ1},tnozzle2:{targetPos.NozzleZ2},tnozzle3:{targetPos.NozzleZ3},tnozzle4:{targetPos.NozzleZ4}";
                                            MessageQueue.Instance.Insert(logInfo);
                                            step = ECalibrationFlowStep.等待取印尼完成抬起;
                                        }
                                    }
                                }
                            }
                            break;

                        case ECalibrationFlowStep.等待取印尼完成抬起:

                            // Advances as soon as the Z axes stop; this wait makes no position
                            // check.
                            if ((Ops.IsStop(AxisControl.NozzleZ1, AxisControl.NozzleZ2, AxisControl.NozzleZ3, AxisControl.NozzleZ4)))
                            {
                                logInfo = $"{GetClassName()}取印尼完成已抬起,cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ1)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ2)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ3)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ4)}";
                                MessageQueue.Instance.Insert(logInfo);
                                step = ECalibrationFlowStep.到压印尼位上方;
                            }
                            break;

                        case ECalibrationFlowStep.到压印尼位上方:
                            // Each stamping round moves xspace along X, so the three rounds leave
                            // separate imprints; the photo position steps by the same xspace, so
                            // the camera finds each imprint.
                            targetPos.X = GlobalVar.PressInkpadX + (calibNum - 1) * xspace;
                            // Y1 stays at the stock side for both the pick and the press
                            // positions.
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            targetPos.Y2 = GlobalVar.PressInkpadY2;
                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到压印尼位上方,", targetPos, GetClassName());
                                step = ECalibrationFlowStep.等待到压印尼位上方;
                            }
                            break;

                        case ECalibrationFlowStep.等待到压印尼位上方:
                            // Unlike the pick wait, this one advances as soon as the axes stop,
                            // without comparing them to the press target.
                            if ((Ops.IsStop(AxisControl.LoadX, AxisControl.LoadY1, AxisControl.LoadY2)) || GlobalVar.VirtualAxis)
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("已运动到压印尼位上方,", GetClassName());
                                step = ECalibrationFlowStep.到压印尼位下方;
                            }

                            break;

                        case ECalibrationFlowStep.到压印尼位下方:
                            // Uses the same per-nozzle height scheme as the pick, starting from
                            // nozzle 1's press height.
                            targetPos.NozzleZ1 = GlobalVar.PressInkpadNozzle1Z1;
                            targetPos.NozzleZ2 = GlobalVar.PressInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(2);
                            targetPos.NozzleZ3 = GlobalVar.PressInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(3);
                            targetPos.NozzleZ4 = GlobalVar.PressInkpadNozzle1Z1 + NozzleManager.GetNozzleOffsetHeight(4);
                            if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ1.ToString(), targetPos.NozzleZ1, GetClassName(), GlobalVar.WholeSpeed))
                            {
                                if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ2.ToString(), targetPos.NozzleZ2, GetClassName(), GlobalVar.WholeSpeed))
                                {
                                    if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ3.ToString(), targetPos.NozzleZ3, GetClassName(), GlobalVar.WholeSpeed))
                                    {
                                        if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ4.ToString(), targetPos.NozzleZ4, GetClassName(), GlobalVar.WholeSpeed))
                                        {
                                            logInfo = $"{GetClassName()}到压印尼位下方,tnozzle1={targetPos.NozzleZ1},tnozzle2:{targetPos.NozzleZ2},tnozzle3:{targetPos.NozzleZ3},tnozzle4:{targetPos.NozzleZ4}";
                                            MessageQueue.Instance.Insert(logInfo);
                                            step = ECalibrationFlowStep.等待到压印尼位下方;
                                        }
                                    }
                                }
                            }
                            break;

                        case ECalibrationFlowStep.等待到压印尼位下方:
                            if ((Ops.IsStop(AxisControl.NozzleZ1, AxisControl.NozzleZ2, AxisControl.NozzleZ3, AxisControl.NozzleZ4)))
                            {
                                logInfo = $"{GetClassName()}已运动到压印尼位下方,cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ1)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ2)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ3)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ4)}";
                                MessageQueue.Instance.Insert(logInfo);
                                // The same 3 second dwell as the pick, this time with the nozzles
                                // pressed onto the stamping surface.
                                System.Threading.Thread.Sleep(3000);
                                step = ECalibrationFlowStep.压印尼完成抬起;
                            }
                            break;

                        case ECalibrationFlowStep.压印尼完成抬起:
                            targetPos.NozzleZ1 = 0;
                            targetPos.NozzleZ2 = 0;
                            targetPos.NozzleZ3 = 0;
                            targetPos.NozzleZ4 = 0;
                            if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ1.ToString(), targetPos.NozzleZ1, GetClassName(), GlobalVar.WholeSpeed))
                            {
                                if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ2.ToString(), targetPos.NozzleZ2, GetClassName(), GlobalVar.WholeSpeed))
                                {
                                    if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ3.ToString(), targetPos.NozzleZ3, GetClassName(), GlobalVar.WholeSpeed))
                                    {
                                        if (GroupAxisMove.NozzleZMove(AxisControl.NozzleZ4.ToString(), targetPos.NozzleZ4, GetClassName(), GlobalVar.WholeSpeed))
                                        {
                                            logInfo = $"{GetClassName()}压印尼完成抬起,tnozzle1={targetPos.NozzleZ1},tnozzle2:{targetPos.NozzleZ2},tnozzle3:{targetPos.NozzleZ3},tnozzle4:{targetPos.NozzleZ4}";
                                            MessageQueue.Instance.Insert(logInfo);
                                            step = ECalibrationFlowStep.等待压印尼完成抬起;
                                        }
                                    }
                                }
                            }
                            break;

                        case ECalibrationFlowStep.等待压印尼完成抬起:
                            // After the lift the flow goes to the photo position of whichever
                            // nozzle nozzleIndex currently names, which is nozzle 1 at the start
                            // of each round.
                            if ((Ops.IsStop(AxisControl.NozzleZ1, AxisControl.NozzleZ2, AxisControl.NozzleZ3, AxisControl.NozzleZ4)))
                            {
                                logInfo = $"{GetClassName()}压印尼完成已抬起,cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ1)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ2)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ3)},cnozzle1:{Ops.GetCurPosition(AxisControl.NozzleZ4)}";
                                MessageQueue.Instance.Insert(logInfo);
                                step = ECalibrationFlowStep.到拍照位;
                            }
                            break;

                        case ECalibrationFlowStep.到拍照位:
                            // Places the camera over the current nozzle's imprint by subtracting
                            // the nozzle-1-to-camera offset plus that nozzle's X offset from the
                            // round's press X. Example: PressInkpadX 100, calibNum 2, xspace 10,
                            // camera offset 30 and nozzle offset 5 give 100 + 10 - 35 = 75.
                            targetPos.X = GlobalVar.PressInkpadX + (calibNum - 1) * xspace - 1 * (GlobalVar.Nozzle1ToCameraCenterOffsetX + NozzleManager.GetNozzleOffsetX(nozzleIndex));
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            // Y2 uses the same subtraction without a round term, since the rounds
                            // differ only in X.
                            targetPos.Y2 = GlobalVar.PressInkpadY2 - 1 * (GlobalVar.Nozzle1ToCameraCenterOffsetY2 + NozzleManager.GetNozzleOffsetY2(nozzleIndex));
                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到拍照位,", targetPos, GetClassName());
                                step = ECalibrationFlowStep.等待到拍照位;
                            }
                            break;

                        case ECalibrationFlowStep.等待到拍照位:
                            // If the axes stop off target, a warning is logged and the photo move
                            // is sent again.
                            if ((Ops.IsStop(AxisControl.LoadX, AxisControl.LoadY1, AxisControl.LoadY2)) || GlobalVar.VirtualAxis)
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());
                                if (Flow.Common.AxisArrived.LoadXY1Y2IsArrived(targetPos.X, targetPos.Y1, targetPos.Y2))
                                {
                                    AxisPosPrint.PrintXY1Y2CurrentPos("已运动到拍照位,", GetClassName());
                                    step = ECalibrationFlowStep.通知视觉拍照;
                                }
                                else
                                {
                                    logInfo = $"{GetClassName()}轴不在目标位置";
                                    MessageQueue.Instance.Warn(logInfo);
                                    step = ECalibrationFlowStep.到拍照位;
                                }
                            }
                            break;

                        case ECalibrationFlowStep.通知视觉拍照:
                            // This loop calls UpCameraHelper.Grab before the vision grab; the
                            // Check loop calls only VisionHelper.Grab.
                            UpCameraHelper.Grab();
                            vResult = VisionHelper.Grab(EVisionScene.NozzleCalib);
                            // On a null or failed result a Retry dialog is shown and the step
                            // stays unchanged, so the grab repeats after the dialog returns.
                            if ((vResult != null) && vResult.Result)
                            {
                                // The light output is switched off only after a good image.
                                Ops.Off("光源1");
                                // Adds this nozzle's offset as a sample. The line does not look at
                                // isCheck, so the check pass adds samples too.
                                calibResult[nozzleIndex - 1].Add(vResult.OffsetX, vResult.OffsetY);
                                step = ECalibrationFlowStep.等待视觉处理结果;
                            }
                            else
                            {
                                Msgbox.ShowDialog(EButtonType.Retry, "Calib fail,please select retry", "");
                            }

                            break;

                        case ECalibrationFlowStep.等待视觉处理结果:
                            // In the check pass each nozzle's single offset is recorded as its
                            // check value instead of being used for a new calculation.
                            if (isCheck)//如果是检验
                            {
                                if (vResult != null)
                                {
                                    if (vResult.Result)
                                    {
                                        calibResult[nozzleIndex - 1].CheckOffsetX = vResult.OffsetX;
                                        calibResult[nozzleIndex - 1].CheckOffsetY = vResult.OffsetY;
                                        MessageQueue.Instance.Insert("视觉拍照OK");
                                    }
                                    else
                                    {
                                        MessageQueue.Instance.Insert("视觉拍照NG");
                                    }

                                    // After nozzle 4 the check values are shown and the loop ends.
                                    // Otherwise the next nozzle is photographed, and calibNum is
                                    // still 1 from the reset that started the check.
                                    nozzleIndex++;
                                    if (nozzleIndex > 4)
                                    {
                                        // Each value is formatted to three decimals, one line per
                                        // nozzle.
                                        string ss = $"check result:\r\nnozzle1 offsetx:{calibResult[0].CheckOffsetX.ToString("0.000")},offsety:{calibResult[0].CheckOffsetY.ToString("0.000")}\r\nnozzle2 offsetx:{calibResult[1].CheckOffsetX.ToString("0.000")},offsety:{calibResult[1].CheckOffsetY.ToString("0.000")}\r\nnozzle3 offsetx:{calibResult[2].CheckOffsetX.ToString("0.000")},offsety:{calibResult[2].CheckOffsetY.ToString("0.000")}\r\nnozzle4 offsetx:{calibResult[3].CheckOffsetX.ToString("0.000")},offsety:{calibResult[3].CheckOffsetY.ToString("0.000")}";
                                        Msgbox.ShowDialog(EButtonType.Ok, ss, "");
                                        run = false;
                                    }
                                    else
                                    {
                                        step = ECalibrationFlowStep.到拍照位;
                                    }
                                }
                            }
                            else
                            {
                                // Four grabs per round over three rounds give three samples per
                                // nozzle, twelve grabs in all, before Calc runs.
                                nozzleIndex++;
                                if (nozzleIndex > 4)
                                {
                                    // After nozzle 4 the round counter advances. Values 2 and 3 go
                                    // back to re-inking, and 4 ends stamping.
                                    calibNum++;
                                    if (calibNum <= 3)
                                    {
                                        step = ECalibrationFlowStep.到取印尼位上方;
                                    }
                                    else
                                    {
                                        // Calc runs before the dialog, so the OffsetX/Y values
                                        // shown are the same ones used in the config updates
                                        // below.
                                        calibResult.Calc();
                                        // The dialog blocks this loop until the operator picks OK
                                        // or Cancel.
                                        EButtonType r = Msgbox.ShowDialog(EButtonType.OkCancel,
                                            $"calib finished,click ok start check calib result，click cancel end calib，\r\nNozzle1 offsetx:{calibResult[0].OffsetX.ToString("0.000")},offsety:{calibResult[0].OffsetY.ToString("0.000")}\r\nNozzle2 offsetx:{calibResult[1].OffsetX.ToString("0.000")},offsety:{calibResult[1].OffsetY.ToString("0.000")}\r\n,Nozzle3 offsetx:{calibResult[2].OffsetX.ToString("0.000")},offsety:{calibResult[2].OffsetY.ToString("0.000")}\r\nNozzle4 offsetx:{calibResult[3].OffsetX.ToString("0.000")},offsety:{calibResult[3].OffsetY.ToString("0.000")}"
                                            , "");
                                        if (r == EButtonType.Ok)
                                        {
                                            // Nozzle 1 is the reference, so its averaged imprint
                                            // offset is subtracted from the nozzle-to-camera
                                            // offset itself. For example, a stored X of 1.200 and
                                            // an averaged offset of 0.050 gives 1.150. GlobalVar
                                            // reads config on each access, so the check pass below
                                            // uses the new values.
                                            SysConfigParam.Update("Nozzle1ToCameraCenterOffsetX", string.Format("{0}", GlobalVar.Nozzle1ToCameraCenterOffsetX - calibResult[0].OffsetX), "");
                                            // The Y2 camera offset is corrected in the same way as
                                            // X, using nozzle 1's Y result.
                                            SysConfigParam.Update("Nozzle1ToCameraCenterOffsetY2", string.Format("{0}", GlobalVar.Nozzle1ToCameraCenterOffsetY2 - calibResult[0].OffsetY), "");
                                            // Nozzle 1 is the reference, so its offset to itself
                                            // is forced to zero.
                                            SysConfigParam.Update("Nozzle1ToNozzle1CenterOffsetX", "0", "");
                                            SysConfigParam.Update("Nozzle1ToNozzle1CenterOffsetY2", "0", "");
                                            // Each other nozzle is corrected by its result
                                            // relative to nozzle 1. For example, a stored 20.000
                                            // with nozzle 2 at 0.080 and nozzle 1 at 0.050 gives
                                            // 20.000 - 0.030 = 19.970.
                                            SysConfigParam.Update("Nozzle2ToNozzle1CenterOffsetX", (GlobalVar.Nozzle2ToNozzle1CenterOffsetX - (calibResult[1].OffsetX - calibResult[0].OffsetX)).ToString(), "");
                                            SysConfigParam.Update("Nozzle2ToNozzle1CenterOffsetY2", (GlobalVar.Nozzle2ToNozzle1CenterOffsetY2 - (calibResult[1].OffsetY - calibResult[0].OffsetY)).ToString(), "");
                                            SysConfigParam.Update("Nozzle3ToNozzle1CenterOffsetX", (GlobalVar.Nozzle3ToNozzle1CenterOffsetX - (calibResult[2].OffsetX - calibResult[0].OffsetX)).ToString(), "");
                                            SysConfigParam.Update("Nozzle3ToNozzle1CenterOffsetY2", (GlobalVar.Nozzle3ToNozzle1CenterOffsetY2 - (calibResult[2].OffsetY - calibResult[0].OffsetY)).ToString(), "");
                                            SysConfigParam.Update("Nozzle4ToNozzle1CenterOffsetX", (GlobalVar.Nozzle4ToNozzle1CenterOffsetX - (calibResult[3].OffsetX - calibResult[0].OffsetX)).ToString(), "");
                                            SysConfigParam.Update("Nozzle4ToNozzle1CenterOffsetY2", (GlobalVar.Nozzle4ToNozzle1CenterOffsetY2 - (calibResult[3].OffsetY - calibResult[0].OffsetY)).ToString(), "");

                                            // Starts the check pass without re-inking. It goes
                                            // straight to the round-1 photo position of nozzle 1,
                                            // and isCheck routes results into CheckOffsetX/Y.
                                            isCheck = true;
                                            nozzleIndex = 1;
                                            calibNum = 1;
                                            step = ECalibrationFlowStep.到拍照位;
                                        }
                                        else
                                        {
                                            // Cancel ends the loop without writing any offsets and
                                            // resets step for the next start.
                                            run = false;
                                            step = ECalibrationFlowStep.到取印尼位上方;
                                        }
                                    }
                                }
                                else
                                {
                                    step = ECalibrationFlowStep.到拍照位;
                                }
                            }
                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Runs only the photographing part, at the round-1 imprint positions with the offsets in
        /// config, and shows each nozzle's check offset at the end.
        /// </summary>
        public void Check()
        {
            // Uses the same guard as Calibation, since both loops share run and the other fields.
            if (run)
                return;
            // Clears earlier results so that the shown check values come only from this run.
            calibResult.Clear();
            checkStep = ECalibrationCheckFlowStep.到拍照位;
            calibNum = 1;
            nozzleIndex = 1;
            run = true;
            isCheck = false;
            Task.Run(() =>
            {
                while (run)
                {

                    // While stop is set, the loop idles in 10 ms sleeps and keeps checkStep where
                    // it is.
                    if (stop)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    switch (checkStep)
                    {
                        case ECalibrationCheckFlowStep.到拍照位:
                            // Turns the light on before every photo move; the grab state turns it
                            // off after a good image.
                            Ops.On("光源1");
                            // This is the same camera position formula as in Calibation, here
                            // always with calibNum 1.
                            targetPos.X = GlobalVar.PressInkpadX + (calibNum - 1) * xspace - 1 * (GlobalVar.Nozzle1ToCameraCenterOffsetX + NozzleManager.GetNozzleOffsetX(nozzleIndex));
                            targetPos.Y1 = GlobalVar.StockSideY1;
                            targetPos.Y2 = GlobalVar.PressInkpadY2 - 1 * (GlobalVar.Nozzle1ToCameraCenterOffsetY2 + NozzleManager.GetNozzleOffsetY2(nozzleIndex));
                            if (GroupAxisMove.XY1Y2MovePos(targetPos, GlobalVar.WholeSpeed))
                            {
                                AxisPosPrint.PrintXY1Y2TargetPos("到拍照位,", targetPos, GetClassName());
                                checkStep = ECalibrationCheckFlowStep.等待到拍照位;
                            }
                            break;

                        case ECalibrationCheckFlowStep.等待到拍照位:
                            if ((Ops.IsStop(AxisControl.LoadX, AxisControl.LoadY1, AxisControl.LoadY2)) || GlobalVar.VirtualAxis)
                            {
                                AxisPosPrint.PrintXY1Y2CurrentPos("轴XY1Y2已停止运动,", GetClassName());
                                // If the axes stop off target, a warning is logged and the move is
                                // sent again.
                                if (Flow.Common.AxisArrived.LoadXY1Y2IsArrived(targetPos.X, targetPos.Y1, targetPos.Y2))
                                {
                                    AxisPosPrint.PrintXY1Y2CurrentPos("已运动到拍照位,", GetClassName());
                                    checkStep = ECalibrationCheckFlowStep.通知视觉拍照;
                                }
                                else
                                {
                                    logInfo = $"{GetClassName()}轴不在目标位置";
                                    MessageQueue.Instance.Warn(logInfo);
                                    checkStep = ECalibrationCheckFlowStep.到拍照位;
                                }
                            }
                            break;

                        case ECalibrationCheckFlowStep.通知视觉拍照:
                            vResult = VisionHelper.Grab(EVisionScene.NozzleCalib);
                            if ((vResult != null) && vResult.Result)
                            {
                                Ops.Off("光源1");
                                // This loop stores the offset only as the check value and adds no
                                // calibration sample.
                                calibResult[nozzleIndex - 1].CheckOffsetX = vResult.OffsetX;
                                calibResult[nozzleIndex - 1].CheckOffsetY = vResult.OffsetY;
                                checkStep = ECalibrationCheckFlowStep.等待视觉处理结果;
                            }
                            else
                            {
                                // This Retry dialog also passes a title and an extra flag. In
                                // either case the state is unchanged, so the grab repeats.
                                Msgbox.ShowDialog(EButtonType.Retry, "Calib fail,please select retry", "tip", true);
                            }

                            break;

                        case ECalibrationCheckFlowStep.等待视觉处理结果:
                            // The nozzle index moves on after every good grab, and there is one
                            // grab per nozzle.
                            nozzleIndex++;
                            if (nozzleIndex > 4)
                            {
                                string ss = $"check result:\r\nnozzle1 offsetx:{calibResult[0].CheckOffsetX.ToString("0.000")},offsety:{calibResult[0].CheckOffsetY.ToString("0.000")}\r\nnozzle2 offsetx:{calibResult[1].CheckOffsetX.ToString("0.000")},offsety:{calibResult[1].CheckOffsetY.ToString("0.000")}\r\nnozzle3 offsetx:{calibResult[2].CheckOffsetX.ToString("0.000")},offsety:{calibResult[2].CheckOffsetY.ToString("0.000")}\r\nnozzle4 offsetx:{calibResult[3].CheckOffsetX.ToString("0.000")},offsety:{calibResult[3].CheckOffsetY.ToString("0.000")}";
                                Msgbox.ShowDialog(EButtonType.Ok, ss, "");
                                // Ends the loop after the summary dialog has been shown; a new
                                // Check or Calibation can start after that.
                                run = false;
                            }
                            else
                            {
                                checkStep = ECalibrationCheckFlowStep.到拍照位;
                            }

                            break;
                    }
                }
            });
        }

        /// <summary>
        /// Prefix added to this flow's log lines and passed to the move and print helpers.
        /// </summary>
        private string GetClassName()
        {
            return "CalibrationFlow-";
        }
    }
}
