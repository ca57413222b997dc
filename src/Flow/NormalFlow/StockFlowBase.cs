/*
 * Runs the motion sequences for a drawer-type tray stock whose stack rides on a Z axis named
 * "StockZ" plus StockIndex. OutStock unlocks the drawer and pulls it out. InStock waits for the
 * operator button, pushes the drawer back, locks it and resets the layer count to 20. Up and Down
 * move the stack one tray height at a time and keep CurrentLayer between 1 and 20. Sensor,
 * cylinder, lamp and alarm names are all built from StockIndex, so it must be set before any call.
 * Every sequence loops on the calling thread until its sensors confirm, and it shows dialogs on
 * timeout instead of returning an error.
 */
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.Motion;
using System.Diagnostics;
using Seldanor.MotionPlat.Module;
using System.Windows.Forms;
using Seldanor.Framework;
using System.Threading;
using Seldanor.Controls;
using System.Threading.Tasks;

namespace Seldanor.MotionPlat.Flow.NormalFlow
{
    public class StockFlowBase
    {
        /// <summary>
        /// Height of one tray, taken from the configured height of a 20-tray stack; a stack height
        /// of 100 gives 5 per layer.
        /// </summary>
        public double TrayHeight
        {
            get { return GlobalVar.TwentyTrayHeight / 20.0; }
        }
        /// <summary>
        /// One stopwatch times every wait in the class, and each wait restarts it.
        /// </summary>
        Stopwatch stopwatch = new Stopwatch();
        private EOutStockFlowStep outStockStep = EOutStockFlowStep.松开定位销;
        private EInStockFlowStep inStockStep=EInStockFlowStep.松开定位销;
        /// <summary>
        /// These flags start true and are cleared while their sequence runs. A call made while its
        /// flag is false returns at once without moving anything.
        /// </summary>
        private bool outStockFinished = true;
        private bool inStockFinished = true;
        TargetPosition targetPosition = new TargetPosition();//目标位置数据
        private ErrorCode errCode = ErrorCode.Success;
        private string logInfo=string.Empty;
        public int StockIndex { get; set; }
        /// <summary>
        /// Layer 20 is the count after a drawer closes; Up counts down toward 1 and Down counts
        /// back up toward 20.
        /// </summary>
        public int CurrentLayer { get; set; } = 20;
        public EStockStatus Status { get; set; } = EStockStatus.UnReady;
        public bool UpFinished { get; set; }
        public bool DownFinished { get; set; }
        /// <summary>
        /// Set while the status-lamp task is blinking; clearing it ends that task's loop.
        /// </summary>
        private bool canFlash = false;
        public bool WaitFinished()
        {
            return UpFinished;
        }
        /// <summary>
        /// The prefix put in front of log text and passed to the clamp cylinder calls; the base
        /// returns an empty string.
        /// </summary>
        public virtual string GetClassName()
        {
            return string.Empty;
        }
        public void OutStock()
        {
            // Only a call that finds the last sequence finished starts a new one, and it always
            // starts from the first step.
            if (outStockFinished)
            {
                outStockFinished = false;
                outStockStep = EOutStockFlowStep.松开定位销;
            }
            else
            {
                return;
            }
            while (!outStockFinished)
            {
                switch (outStockStep)
                {
                    case EOutStockFlowStep.松开定位销:
                        // Opening the clamp cylinder frees the stack before the axis moves; the
                        // next step waits for the clamp's home sensor.
                        StockModule.ClampTrayCylinder(EIoOperate.Open, StockIndex,GetClassName());
                        stopwatch.Restart();
                        outStockStep = EOutStockFlowStep.等待松开定位销完成;
                        break;
                    case EOutStockFlowStep.等待松开定位销完成:
                        if (Ops.IsOn($"料仓夹磁气缸{StockIndex}原位",true))
                        {
                            outStockStep = EOutStockFlowStep.到出仓位;
                        }
                        else
                        {
                            // After 5 s without the home sensor a Retry dialog appears. The step
                            // does not change, so the wait goes on after the dialog.
                            if (stopwatch.ElapsedMilliseconds > 5000)
                            {
                                Msgbox.ShowDialog(EButtonType.Retry, "抽屉锁原位异常，请处理后点击重试", "error", true);
                            }
                        }
                        break;
                    case EOutStockFlowStep.到出仓位:
                        // For any index other than 1 to 3, the target from the last move stays in
                        // place.
                        if (StockIndex == 1)
                        {
                            targetPosition.StockZ = GlobalVar.StockZ1OutStock;
                        }
                        else if (StockIndex == 2)
                        {
                            targetPosition.StockZ = GlobalVar.StockZ2OutStock;
                        }
                        else if (StockIndex == 3)
                        {
                            targetPosition.StockZ = GlobalVar.StockZ3OutStock;
                        }
                        // If the move command fails, the step is not advanced, so the next pass
                        // sends it again.
                        errCode = AxisControl.GetAxis($"StockZ{StockIndex}").MovePos(targetPosition.StockZ, GlobalVar.WholeSpeed);
                        if (errCode == ErrorCode.Success)
                        {
                            logInfo = GetClassName() + string.Format("到出仓位,tz1:{0}",targetPosition.StockZ);
                            MessageQueue.Instance.Insert(logInfo);
                            outStockStep = EOutStockFlowStep.等待到出仓位;
                        }
                        break;
                    case EOutStockFlowStep.等待到出仓位:
                        // Completion is judged from the axis stop state only; the position is not
                        // compared with the target.
                        if (Ops.IsStop($"StockZ{StockIndex}"))
                        {
                            logInfo = GetClassName() + "已运动到出仓位";
                            MessageQueue.Instance.Insert(logInfo);
                            outStockStep = EOutStockFlowStep.打开抽屉锁;
                        }
                        break;
                    case EOutStockFlowStep.打开抽屉锁:
                        StockModule.DrawerLock(EIoOperate.Open, StockIndex);
                        stopwatch.Restart();
                        outStockStep = EOutStockFlowStep.等待打开抽屉锁完成;
                        break;
                    case EOutStockFlowStep.等待打开抽屉锁完成:
                        if (Ops.IsOn($"抽屉锁{StockIndex}原位", true))
                        {
                            outStockStep = EOutStockFlowStep.出仓;
                        }
                        else
                        {
                            if (stopwatch.ElapsedMilliseconds > 5000)
                            {
                                //抽屉锁超时未开
                                Msg.ShowError(AlarmCollection.Get(AlarmConstID.抽屉锁原位异常报警).Transform(StockIndex).CN, MessageBoxButtons.OK);
                                // After the error box the step goes back, which sends the open
                                // command again and restarts the timer.
                                outStockStep = EOutStockFlowStep.打开抽屉锁;
                            }
                        }
                        break;
                    case EOutStockFlowStep.出仓:
                        StockModule.DrawerPullCylinder(EIoOperate.Open, StockIndex);
                        stopwatch.Restart();
                        outStockStep = EOutStockFlowStep.等待出仓完成;
                        break;
                    case EOutStockFlowStep.等待出仓完成:
                        if (Ops.IsOn($"抽屉拉伸气缸{StockIndex}动位", true))
                        {
                            // The blinking lamp shows the drawer is out; InStock turns it off when
                            // it completes.
                            FlashLight();
                            outStockFinished = true;
                        }
                        else
                        {
                            if (stopwatch.ElapsedMilliseconds > 5000)
                            {
                                //出仓失败，抽屉拉伸气缸动位异常
                                Msg.ShowError(AlarmCollection.Get(AlarmConstID.抽屉拉伸气缸动位异常).CN, MessageBoxButtons.OK);
                                outStockStep = EOutStockFlowStep.出仓;
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Pushes the drawer back in once the operator presses the drawer-lock button, then locks
        /// it and resets the count to 20. With gotoStartPos true it then raises once, so a
        /// completed call leaves the count at 19 when the move succeeds. The same reentry guard as
        /// in OutStock applies.
        /// </summary>
        public void InStock(bool gotoStartPos = true)
        {
            if (inStockFinished)
            {
                inStockFinished = false;
                inStockStep = EInStockFlowStep.松开定位销;
            }
            else
            {
                return;
            }
            while (!inStockFinished)
            {
                switch (inStockStep)
                {
                    case EInStockFlowStep.松开定位销:
                        StockModule.ClampTrayCylinder(EIoOperate.Open, StockIndex, GetClassName());
                        stopwatch.Restart();
                        inStockStep = EInStockFlowStep.等待松开定位销完成;
                        break;
                    case EInStockFlowStep.等待松开定位销完成:
                        if (Ops.IsOn($"料仓夹磁气缸{StockIndex}原位",true))
                        {
                            inStockStep = EInStockFlowStep.等待进仓信号;
                        }
                        else
                        {
                            if (stopwatch.ElapsedMilliseconds > 5000)
                            {
                                Msgbox.ShowDialog(EButtonType.Retry, "抽屉锁原位异常，请处理后点击重试", "error", true);
                            }
                        }
                        break;
                    case EInStockFlowStep.等待进仓信号:
                        // There is no timeout here; the sequence waits until the button input is
                        // on.
                        if (Ops.IsOn($"抽屉锁{StockIndex}按钮",true))
                        {
                            inStockStep = EInStockFlowStep.进仓;
                        }
                        break;
                    case EInStockFlowStep.进仓:
                        StockModule.DrawerPullCylinder(EIoOperate.Close, StockIndex);
                        stopwatch.Restart();
                        inStockStep = EInStockFlowStep.等待进仓完成;
                        break;
                    case EInStockFlowStep.等待进仓完成:
                        if (Ops.IsOn($"抽屉拉伸气缸{StockIndex}原位", true))
                        {
                            // A fixed 1 s pause after the drawer reaches home, before the lock
                            // closes.
                            System.Threading.Thread.Sleep(1000);
                            inStockStep = EInStockFlowStep.关闭开抽屉锁;
                        }
                        else
                        {
                            // The push-in wait allows 10 s before the alarm. After Recheck, the
                            // step goes back and the cylinder command is sent again.
                            if (stopwatch.ElapsedMilliseconds > 10000)
                            {
                                //进仓失败，抽屉拉伸气缸原位异常
                                AlarmEntity eAlarm = AlarmCollection.Get(AlarmConstID.抽屉拉伸气缸原位异常);
                                Msgbox.ShowDialog(eAlarm, EButtonType.Recheck);
                                inStockStep = EInStockFlowStep.进仓;
                            }
                        }
                        break;
                    case EInStockFlowStep.关闭开抽屉锁:
                        StockModule.DrawerLock(EIoOperate.Close, StockIndex);
                        stopwatch.Restart();
                        inStockStep = EInStockFlowStep.等待关闭抽屉锁完成;
                        break;
                    case EInStockFlowStep.等待关闭抽屉锁完成:
                        if(Ops.IsOn($"抽屉锁{StockIndex}动位", true))
                        {
                            // The count returns to 20 only after the lock confirms, and before any
                            // raise.
                            ResetLayer();
                            if (gotoStartPos)
                            {
                                inStockStep = EInStockFlowStep.到起始位;
                            }
                            else
                            {
                                CloseFlashLight();
                                inStockFinished = true;
                            }
                        }
                        else
                        {
                            if (stopwatch.ElapsedMilliseconds > 5000)
                            {
                                //进仓失败，抽屉锁动位异常
                                Msg.ShowError(AlarmCollection.Get(AlarmConstID.抽屉锁动位异常报警).CN, MessageBoxButtons.OK);
                                inStockStep = EInStockFlowStep.关闭开抽屉锁;
                            }
                        }
                        break;
                    case EInStockFlowStep.到起始位:
                        // Up runs to completion inside this step, so the next step only switches
                        // the lamp off and finishes.
                        Up();
                        inStockStep = EInStockFlowStep.等待到起始位;
                        break;
                    case EInStockFlowStep.等待到起始位:
                        CloseFlashLight();
                        inStockFinished = true;
                        break;
                }
            }
        }
        private void ResetLayer()
        {
            CurrentLayer = 20;
        }
        /// <summary>
        /// Raises the stack by one tray: the count drops by one and the axis moves to the position
        /// for the new layer. At layer 1 it only logs a warning. An engaged clamp is released first
        /// so the stack can move.
        /// </summary>
        public void Up()
        {
            if (CurrentLayer == 1)
            {
                logInfo = string.Format("{0} 料仓{1}已处于第一层，不能再上升", GetClassName(), StockIndex);
                MessageQueue.Instance.Warn(logInfo);
                return;
            }
            if (Ops.IsOn($"料仓夹磁气缸{StockIndex}动位",true))
            {
                LooseTray();
            }
            // The count drops before the move so the position is computed for the new layer. With
            // a first-layer position of 200 and a tray height of 5, going from 20 to 19 gives 200
            // − 18 × 5 = 110.
            CurrentLayer--;
            targetPosition.StockZ = GetStockZPosByLayer(CurrentLayer);
            errCode = AxisControl.GetAxis($"StockZ{StockIndex}").MovePos(targetPosition.StockZ, GlobalVar.WholeSpeed);
            // If the move fails, the layer count is put back below.
            if (errCode == ErrorCode.Success)
            {
                logInfo = string.Format("{0} 料仓{1}运动到{2}层，tz:{3}", GetClassName(), StockIndex, CurrentLayer, targetPosition.StockZ);
                MessageQueue.Instance.Insert(logInfo);
                stopwatch.Restart();
                while (true)
                {
                    if(Ops.IsStop($"StockZ{StockIndex}"))
                    {
                        // A 500 ms settle before the position is logged and the beam is read.
                        Thread.Sleep(500);
                        logInfo = string.Format("{0} 料仓{1}已运动到{2}层，cz:{3}", GetClassName(), StockIndex, CurrentLayer, Ops.GetCurPosition($"StockZ{StockIndex}"));
                        MessageQueue.Instance.Insert(logInfo);
                        // When the beam sees a tray at the new height, the clamp closes and the
                        // step-motor delay runs before Up returns.
                        if (HasTray())
                        {
                            HoldTray();
                            Thread.Sleep(GlobalVar.StepMotorMoveDelayTime);
                        }
                        break;
                    }
                    // After 5 s without a stop the same move is sent again; the loop ends only
                    // when the axis reports stopped.
                    if (stopwatch.ElapsedMilliseconds > 5000)
                    {
                        errCode = AxisControl.GetAxis($"StockZ{StockIndex}").MovePos(targetPosition.StockZ, GlobalVar.WholeSpeed);
                    }
                }
            }
            else
            {
                CurrentLayer++;
            }
        }
        /// <summary>
        /// Lowers the stack by one tray, mirroring Up. It returns at layer 20, always releases the
        /// clamp first, and puts the count back if the move command fails. It does not close the
        /// clamp on a detected tray.
        /// </summary>
        public void Down()
        {
            if (CurrentLayer == 20)
            {
                return;
            }
            LooseTray();
            CurrentLayer++;
            targetPosition.StockZ = GetStockZPosByLayer(CurrentLayer);
            errCode = AxisControl.GetAxis($"StockZ{StockIndex}").MovePos(targetPosition.StockZ, GlobalVar.WholeSpeed);
            if (errCode == ErrorCode.Success)
            {
                stopwatch.Restart();
                while (true)
                {
                    if (Ops.IsStop($"StockZ{StockIndex}"))
                    {
                        Thread.Sleep(GlobalVar.StepMotorMoveDelayTime);
                        break;
                    }
                    if (stopwatch.ElapsedMilliseconds > 5000)
                    {
                        errCode = AxisControl.GetAxis($"StockZ{StockIndex}").MovePos(targetPosition.StockZ, GlobalVar.WholeSpeed);
                    }
                }
            }
            else
            {
                CurrentLayer--;
            }
        }
        /// <summary>
        /// Opens the clamp cylinder and waits until its home sensor is on. After 5 s it looks up
        /// the alarm named after this stock. If the alarm exists, a Retry dialog appears, then the
        /// open command and the timer restart.
        /// </summary>
        public void LooseTray()
        {
            StockModule.ClampTrayCylinder(EIoOperate.Open, StockIndex, GetClassName());
            stopwatch.Restart();
            while (true)
            {
                if (Ops.IsOn($"料仓夹磁气缸{StockIndex}原位",true))
                {
                    return;
                }
                if (stopwatch.ElapsedMilliseconds > 5000)
                {
                    AlarmEntity eAlarm = AlarmCollection.Get($"料仓{StockIndex}夹磁气缸原位异常");
                    if (eAlarm != null)
                    {
                        Msgbox.ShowDialog(eAlarm, EButtonType.Retry);
                        StockModule.ClampTrayCylinder(EIoOperate.Open, StockIndex, GetClassName());
                        stopwatch.Restart();
                    }
                    else
                    {
                        // When no alarm with that name exists, an error box naming the missing
                        // entry appears and the wait continues.
                        Msg.ShowError($"翻译文件中未找到 料仓{StockIndex}夹磁气缸原位异常", MessageBoxButtons.OK);
                    }
                }
            }
        }
        /// <summary>
        /// Closes the clamp and waits for its moved sensor, with the same 5 s alarm-and-retry
        /// handling as LooseTray.
        /// </summary>
        public void HoldTray()
        {
            StockModule.ClampTrayCylinder(EIoOperate.Close, StockIndex, GetClassName());
            stopwatch.Restart();
            while (true)
            {
                // When GlobalVar.RunSpace is set, the sensor check is skipped and the wait ends at
                // once.
                if (Ops.IsOn($"料仓夹磁气缸{StockIndex}动位",true)||GlobalVar.RunSpace)
                {
                    logInfo = string.Format("{0} 检测到料仓夹磁气缸{1}动位 OK", GetClassName(), StockIndex);
                    MessageQueue.Instance.Insert(logInfo);
                    return;
                }
                if (stopwatch.ElapsedMilliseconds > 5000)
                {
                    AlarmEntity eAlarm = AlarmCollection.Get($"料仓{StockIndex}夹磁气缸动位异常");
                    if (eAlarm != null)
                    {
                        Msgbox.ShowDialog(eAlarm, EButtonType.Retry);
                        StockModule.ClampTrayCylinder(EIoOperate.Close, StockIndex, GetClassName());
                        stopwatch.Restart();
                    }
                    else
                    {
                        Msg.ShowError($"翻译文件中未找到 料仓{StockIndex}夹磁气缸动位异常", MessageBoxButtons.OK);
                    }
                }
            }
        }
        /// <summary>
        /// Blinks the stock status lamp on a background task, 200 ms on and 200 ms off, until
        /// CloseFlashLight clears canFlash. A call made while it is already blinking starts no
        /// second task.
        /// </summary>
        public void FlashLight()
        {
            if (canFlash)
            {
                return;
            }
            canFlash = true;
            Task.Run(() =>
            {
                while (canFlash)
                {
                    Ops.On($"料仓{StockIndex}状态灯");
                    Thread.Sleep(200);
                    Ops.Off($"料仓{StockIndex}状态灯");
                    Thread.Sleep(200);
                }
            });
        }
        public void CloseFlashLight()
        {
            // The task sees the cleared flag only at the end of its current on/off cycle, and the
            // last state that loop writes is off.
            canFlash = false;
        }
        /// <summary>
        /// The position is the first-layer position minus (CurrentLayer − 1) tray heights, computed
        /// from the CurrentLayer property; layer 1 gives the first-layer position itself.
        /// </summary>
        private double GetStockZPosByLayer(int layer)
        {
            return GetFirstLayerPos() - (CurrentLayer - 1) * TrayHeight;
        }
        /// <summary>
        /// Stored first-tray position for stocks 1 to 3; any other index gives 0.
        /// </summary>
        public double GetFirstLayerPos()
        {
            switch (StockIndex)
            {
                case 1:
                    return GlobalVar.StockZ1FirstTray;
                case 2:
                    return GlobalVar.StockZ2FirstTray;
                case 3:
                    return GlobalVar.StockZ3FirstTray;
                default:
                    return 0;
            }
        }
        public int GetCurrentLayer()
        {
            return CurrentLayer;
        }
        /// <summary>
        /// True while the full-tray through-beam for this stock is blocked.
        /// </summary>
        public bool HasTray()
        {
            return Ops.IsOn($"满料{StockIndex}对射光电", true);
        }
        /// <summary>
        /// Marks the stock UnReady and blinks the lamp until the drawer-lock button is pressed. It
        /// then pulls the drawer out and pushes it back without raising, which leaves the count at
        /// 20 and Status at Ready. The whole exchange blocks the caller.
        /// </summary>
        public void DischargeFinish()
        {
            Status = EStockStatus.UnReady;
            EDischargeFinishStep finishStep = EDischargeFinishStep.等待出仓信号;
            while (true)
            {
                switch (finishStep)
                {
                    case EDischargeFinishStep.等待出仓信号:
                        // Called on every pass, but only the first call starts a blink task.
                        FlashLight();
                        if (Ops.IsOn($"抽屉锁{StockIndex}按钮",true))
                        {
                            finishStep = EDischargeFinishStep.出仓;
                        }
                        break;
                    case EDischargeFinishStep.出仓:
                        OutStock();
                        finishStep = EDischargeFinishStep.进仓;
                        break;
                    case EDischargeFinishStep.进仓:
                        InStock(false);
                        Status = EStockStatus.Ready;
                        return;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Clears readiness only; the layer count, lamp and drawer stay as they are.
        /// </summary>
        public void Reset()
        {
            Status = EStockStatus.UnReady;
        }
    }
}
