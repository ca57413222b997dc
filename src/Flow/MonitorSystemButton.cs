/*
 * Polls the machine's buttons as a step machine advanced by repeated Run calls. Each pass reads
 * hardware inputs through IoManager, or a button value set in software by ButtonPressed, and moves
 * to a pressed step. That step acts once on the machine, then an up step waits for release before
 * returning to Monitoring. The emergency-stop inputs are tested first, so they win over every
 * other button. Their pressed step disables all axes, stops discharge and homing, and sets the
 * machine status to EStop. Start, stop and reset act only in certain machine statuses.
 */
using System.Threading;
using Seldanor.Motion;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;

namespace Seldanor.MotionPlat.Flow
{
    public class MonitorSystemButton : BaseFlow
    {
        /// <summary>
        /// Created on first access to Instance; the constructor is private, so Instance is the only
        /// way to obtain the object.
        /// </summary>
        private static MonitorSystemButton instance;
        public static MonitorSystemButton Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MonitorSystemButton();
                }
                return instance;
            }
        }
        /// <summary>
        /// Software-side press, tested next to the hardware inputs. Only the up steps of emergency
        /// stop, start, reset and stop reset it to None, so a latched value is seen on every pass
        /// until then.
        /// </summary>
        ESystemButton buttonValue = ESystemButton.None;
        /// <summary>
        /// Current state. Run handles exactly one step per call, so a press and its action always
        /// fall on different passes.
        /// </summary>
        EMonitorButtonStep step = EMonitorButtonStep.Monitoring;
        short signalValue = 0;
        int msgID = -1;
        /// <summary>
        /// Only records the value; the matching action happens on a later Run pass.
        /// </summary>
        public void ButtonPressed(ESystemButton button)
        {
            buttonValue = button;
        }
        private MonitorSystemButton()
        {
            sleepTime = 50;
            stopWaitTime = 100;
            FlowName = "系统按钮监控";
        }
        public override void Run()
        {
            // The order of the checks in Monitoring sets priority: emergency stops, then start,
            // stop, reset, light, skip and retry. The first match wins that pass.
            switch (step)
            {
                case EMonitorButtonStep.Monitoring:
                    signalValue = IoManager.Instance.ReadIn("前急停");
                    // The emergency-stop inputs count as pressed when they read 0, while start,
                    // stop, light, skip and retry count as pressed at 1.
                    if (signalValue == 0 || buttonValue == ESystemButton.EStopPressed)
                    {
                        step = EMonitorButtonStep.EStopButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("后急停");
                    if (signalValue == 0 || buttonValue == ESystemButton.EStopPressed)
                    {
                        step = EMonitorButtonStep.EStopButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("启动");
                    if (signalValue == 1 || buttonValue == ESystemButton.StartPressed)
                    {
                        step = EMonitorButtonStep.StartButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("停止");
                    if (signalValue == 1 || buttonValue == ESystemButton.StopPressed)
                    {
                        step = EMonitorButtonStep.StopButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("复位");
                    // Reset is entered only through the software value ResetPressed.
                    if (buttonValue == ESystemButton.ResetPressed)
                    {
                        step = EMonitorButtonStep.ResetButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("照明");
                    if (signalValue == 1)
                    {
                        step = EMonitorButtonStep.LightButtonPressed;
                        break;
                    }
                    // The skip and retry buttons have no action of their own; their steps only
                    // wait for release below.
                    signalValue = IoManager.Instance.ReadIn("跳过");
                    if (signalValue == 1)
                    {
                        step = EMonitorButtonStep.SkipButtonPressed;
                        break;
                    }
                    signalValue = IoManager.Instance.ReadIn("重试");
                    if (signalValue == 1)
                    {
                        step = EMonitorButtonStep.RetryButtonPressed;
                        break;
                    }
                    // Nothing pressed: the step stays Monitoring and the next Run call polls
                    // again.
                    break;
                case EMonitorButtonStep.EStopButtonPressed:
                    MessageQueue.Instance.Insert("急停按钮按下");
                    // Axes are disabled before discharge is stopped and homing is aborted. The
                    // EStop status is written last, after the hardware has been shut down.
                    MachineManage.Instance.NeedRestoreMove = false;
                    AxisControl.AllDisable();
                    DischargeFlow.Instance.Stop();//急停之前停止放电
                    AxisControl.AllAbortHome();//取消回零动作,如果正在回零的话
                    HomeFlow.Instance.CancleHome();
                    MachineManage.Instance.MachineStatus = EMachineStatus.EStop;//急停
                    step = EMonitorButtonStep.EStopButtonUp;
                    break;
                case EMonitorButtonStep.EStopButtonUp:
                    signalValue = IoManager.Instance.ReadIn("前急停");
                    // && binds tighter than ||, so this reads as (both emergency-stop inputs at 1)
                    // or software reset. For example, front input 1 and rear input 0 with no reset
                    // stays in this step.
                    if (IoManager.Instance.ReadIn("前急停") == 1 && IoManager.Instance.ReadIn("后急停") == 1 || buttonValue == ESystemButton.ResetPressed)
                    {
                        buttonValue = ESystemButton.None;
                        // After an emergency stop the status becomes NotHomed, not the earlier
                        // status. Start, which needs Stop or Homed, is refused until the status
                        // changes, for example through reset, which begins homing from NotHomed.
                        MachineManage.Instance.MachineStatus = EMachineStatus.NotHomed;
                        MessageQueue.Instance.Insert("急停按钮抬起");
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.StartButtonPressed:
                    MessageQueue.Instance.Insert("启动按钮被按下");
                    // Start is accepted only in Stop or Homed. Any other status logs a warning and
                    // still moves on to StartButtonUp.
                    if (MachineManage.Instance.MachineStatus == EMachineStatus.Stop
                        || MachineManage.Instance.MachineStatus == EMachineStatus.Homed)
                    {
                        Ops.Start();
                    }
                    else
                    {
                        MessageQueue.Instance.Warn($"device {MachineManage.Instance.MachineStatus} status，cann't start！");
                    }
                    // Moving to the up step whether or not start was accepted means a held button
                    // gives one attempt, not one per pass.
                    step = EMonitorButtonStep.StartButtonUp;
                    break;
                case EMonitorButtonStep.StartButtonUp:
                    signalValue = IoManager.Instance.ReadIn("启动");
                    if (signalValue == 0 || buttonValue == ESystemButton.StartUp)
                    {
                        buttonValue = ESystemButton.None;
                        MessageQueue.Instance.Insert("启动按钮被抬起");
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.ResetButtonPressed:
                    // Homing starts only from NotInit or NotHomed, after enabling all axes. In any
                    // other status the press does nothing but still waits for release.
                    if (MachineManage.Instance.MachineStatus == EMachineStatus.NotInit ||
                        MachineManage.Instance.MachineStatus == EMachineStatus.NotHomed)//未回零时回零
                    {
                        AxisControl.AllEnable();
                        HomeFlow.Instance.StartGoHome();
                    }
                    step = EMonitorButtonStep.ResetButtonUp;
                    break;
                case EMonitorButtonStep.ResetButtonUp:
                    // No hardware input ends this step; only the software value ResetUp does.
                    if (buttonValue == ESystemButton.ResetUp)
                    {
                        buttonValue = ESystemButton.None;
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.StopButtonPressed:
                    MessageQueue.Instance.Insert("停止按钮被按下");
                    // Stop acts only while Working or Homing. Homing is cancelled and the status
                    // is set to NotHomed; Working is stopped through Ops.Stop(false). Both cases
                    // set the light to yellow, while other statuses only log the press.
                    if (MachineManage.Instance.MachineStatus == EMachineStatus.Working ||
                        MachineManage.Instance.MachineStatus == EMachineStatus.Homing)
                    {
                        if (MachineManage.Instance.MachineStatus == EMachineStatus.Homing)
                        {
                            HomeFlow.Instance.CancleHome();
                            MachineManage.Instance.MachineStatus = EMachineStatus.NotHomed;
                        }
                        else
                        {
                            Ops.Stop(false);
                        }
                        LightManger.Instance.SetStatus(ELightStatus.Yellow);//黄灯

                    }
                    step = EMonitorButtonStep.StopButtonUp;
                    break;
                case EMonitorButtonStep.StopButtonUp:
                    signalValue = IoManager.Instance.ReadIn("停止");
                    if (signalValue == 0 || buttonValue == ESystemButton.StopUp)
                    {
                        buttonValue = ESystemButton.None;
                        MessageQueue.Instance.Insert("停止按钮抬起");
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.LightButtonPressed:
                    // Toggles the output on each press. The up step then blocks another toggle
                    // until the input is released.
                    if (Ops.IsOutOn("照明灯"))
                    {
                        Ops.Off("照明灯");
                    }
                    else
                    {
                        Ops.On("照明灯");
                    }
                    step = EMonitorButtonStep.LightButtonUp;
                    break;
                case EMonitorButtonStep.LightButtonUp:
                    if (Ops.IsOff("照明", true))
                    {
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.SkipButtonPressed:
                // Pressed and up share one handler that only waits for the input to go off.
                case EMonitorButtonStep.SkipButtonUp:
                    if (Ops.IsOff("跳过", true))
                    {
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                case EMonitorButtonStep.RetryButtonPressed:
                case EMonitorButtonStep.RetryButtonUp:
                    if (Ops.IsOff("重试", true))
                    {
                        step = EMonitorButtonStep.Monitoring;
                    }
                    break;
                default:
                    break;
            }

            // A fixed 50 ms pause after every pass.
            Thread.Sleep(50);
        }
        /// <summary>
        /// Returns the current step's enum name, for example "StopButtonUp".
        /// </summary>
        public string GetStep()
        {
            return step.ToString();
        }
    }
}
