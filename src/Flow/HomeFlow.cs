/*
 * Homes the machine with a step state machine that runs on a background task started by
 * StartGoHome and ended by CancleHome. The first step blocks on operator dialogs until the vision
 * process, the vacuum, cylinder, tray and drawer inputs, and every axis alarm are in the expected
 * state. The later steps home the Z axes, then LoadX, then LoadY1, LoadY2 and TakeTrayX, and
 * finally send the stock and load axes to their start positions. The loop and CancleHome share
 * step, m_bCancle, m_bHomed and homeTime, and MachineManage.Instance.MachineStatus records Homing,
 * Homed or HomeFail for other code. With GlobalVar.VirtualAxis set, every check and move is
 * skipped.
 */
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.Motion.Base;
using Seldanor.Motion.GugaoPulse;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Flow
{
    /// <summary>
    /// 原点流程
    /// </summary>
    public class HomeFlow
    {
        /// <summary>
        /// Created on the first read of Instance. The constructor is private, so Instance is the
        /// only way to get one.
        /// </summary>
        static HomeFlow instace = null;

        public static HomeFlow Instance
        {
            get { if (instace == null) instace = new HomeFlow(); return instace; }
        }

        /// <summary>
        /// 取消
        /// </summary>
        public void CancleHome()
        {
            // Only sets the flag. The loop in StartGoHome sees it at the end of the current pass
            // and then aborts homing and stops all axes. A pass stuck in the environment-check
            // dialogs does not see the flag until those checks pass.
            m_bCancle = true;
        }
        private HomeFlow()
        {
        }
        /// <summary>
        /// 回原流程步骤
        /// </summary>
        EHomeFlowStep step = EHomeFlowStep.回原环境检测;
        /// <summary>
        /// 功能步骤
        /// </summary>
        ushort homeStep = 0;

        /// <summary>
        /// Set by CancleHome and by the timeout and alarm branches, and cleared when a run starts.
        /// A cancel issued before a queued run begins is therefore wiped out by that run's reset.
        /// </summary>
        bool m_bCancle = false;

        /// <summary>
        /// 是否已回原
        /// </summary>
        bool m_bHomed = false;

        /// <summary>
        /// Restarted when each homing stage begins, and read by the matching wait stage against a
        /// 120000 ms limit.
        /// </summary>
        System.Diagnostics.Stopwatch homeTime = new Stopwatch();

        /// <summary>
        /// 回原任务
        /// </summary>
        Task homeTask;

        /// <summary>
        /// 开始回零
        /// </summary>
        /// <returns></returns>
        public void StartGoHome()
        {
            // The whole sequence is one polling loop on a pool thread. It ends only when homing
            // succeeds or m_bCancle is set; a new call runs once the previous loop has ended and
            // only then resets the state, so a cancelled or finished run is restarted, not joined.
            homeTask = (homeTask ?? Task.CompletedTask).ContinueWith(previous =>
            {
                // Every run starts from the environment check with fresh flags, whatever state the
                // previous run ended in.
                step = EHomeFlowStep.回原环境检测;
                homeStep = 0;
                m_bHomed = false;
                m_bCancle = false;

                // The wait stages neither sleep nor block. The loop polls axis state back to back
                // until the stage completes, times out or is cancelled.
                while (!m_bCancle && !m_bHomed)
                {
                    //虚拟轴
                    if (GlobalVar.VirtualAxis)
                    {
                        // With virtual axes, no input, dialog or motion is touched. The first pass
                        // marks the machine Homed and ends the loop.
                        MessageQueue.Instance.Insert("Device home ok");
                        MachineManage.Instance.SetLocalMachineStatus(EMachineStatus.Homed);
                        m_bHomed = true;
                    }
                    else
                    {
                        switch (step)
                        {
                            case EHomeFlowStep.回原环境检测:
                                // 视觉程序检查：视觉程序未打开时提示操作员
                                if (GlobalVar.CheckVisionSwOpened)
                                {
                                    // Repeats until a process named KImage is running. Each miss
                                    // shows a Retry dialog, and the loop offers no other way out.
                                    while (true)
                                    {
                                        {
                                            string vname = "KImage";
                                            var pros = Process.GetProcesses();//获取电脑程序对象
                                            //查询进程名称是否为视觉程序
                                            var prosFilterd = pros.Where(p => p.ProcessName == vname);
                                            if (prosFilterd.Count() == 0)
                                            {
                                                Commom.Msgbox.ShowDialog(EButtonType.Retry, "Vision software hasn't open,please open vision software!", "", false);
                                                //操作员选择继续等待视觉程序，按下重试继续检查
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                                // ===========================================================================
                                for (int i = 1; i < 5; i++)
                                {
                                    // Outputs are set before any input is checked: 吸料真空1破 to
                                    // 吸料真空4破 off, 料盘搬运气缸下 off then 料盘搬运气缸上 on, and 抽屉拉伸气缸1 to
                                    // 抽屉拉伸气缸3 off.
                                    Ops.Off($"吸料真空{i}破");
                                    Seldanor.Framework.MessageQueue.Instance.Insert($"关闭吸料真空{i}破");
                                }
                                Ops.Off("料盘搬运气缸下");
                                Ops.On("料盘搬运气缸上");
                                Seldanor.Framework.MessageQueue.Instance.Insert($"料盘搬运气缸抬起");
                                for (int i = 1; i < 4; i++)
                                {
                                    Ops.Off($"抽屉拉伸气缸{i}");
                                    Seldanor.Framework.MessageQueue.Instance.Insert($"关闭抽屉拉伸气缸{i}");
                                }
                                // For each nozzle 1 to 4, the discharge suction is opened and
                                // 吸料真空{i}检测 is read. While that input is on, the 吸嘴有料 alarm is
                                // shown with Retry and the check repeats with suction still open.
                                // The suction is closed only once the input reads off.
                                for (int i = 1; i <= 4; i++)
                                {
                                    while (true)
                                    {
                                        VacManager.DischargeVacSuction(EVacOperator.Open, true, i);
                                        if (Ops.IsOn($"吸料真空{i}检测", true))
                                        {
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.吸嘴有料), EButtonType.Retry);
                                        }
                                        else
                                        {
                                            VacManager.DischargeVacSuction(EVacOperator.Close, true, i);
                                            break;
                                        }
                                    }
                                }
                                while (true)
                                {
                                    // Blocks until the 料盘搬运气缸原位 input turns on, showing the
                                    // 料盘搬运气缸原位检测 alarm with Retry on each miss.
                                    if (Ops.IsOff("料盘搬运气缸原位", true))
                                    {
                                        Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.料盘搬运气缸原位检测), EButtonType.Retry);
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                while (true)
                                {
                                    // The tray vacuum is switched on and its sensor read. A vacuum
                                    // reading here raises the 料盘搬运有料盘 alarm, and the vacuum is
                                    // switched back off only once the reading clears.
                                    Ops.On("料盘真空开");
                                    Ops.Off("料盘真空关");
                                    if (Ops.IsOn("料盘真空", true))
                                    {
                                        Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.料盘搬运有料盘), EButtonType.Retry);
                                    }
                                    else
                                    {
                                        Ops.Off("料盘真空开");
                                        Ops.On("料盘真空关");
                                        break;
                                    }
                                }
                                //回原前是否拿走推盘对射
                                for (int i = 1; i <= 3; i++)//料仓
                                {
                                    while (true)
                                    {
                                        // For each stock 1 to 3, while 满料{i}对射光电 is on: the 料仓有料报警
                                        // alarm is shown after Transform(i), the 料仓夹磁气缸{i} outputs
                                        // are set to 开, 200 ms are allowed for it to move, the
                                        // 取走顶层料盘报警 dialog follows, and the sensor is read again.
                                        if (Ops.IsOn($"满料{i}对射光电", true))
                                        {
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.料仓有料报警).Transform(i), EButtonType.Ok);
                                            Ops.Off($"料仓夹磁气缸{i}夹");
                                            Ops.On($"料仓夹磁气缸{i}开");
                                            Thread.Sleep(200);
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.取走顶层料盘报警).Transform(i), EButtonType.Ok);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    while (true)
                                    {
                                        // Runs the same dialog and clamp sequence while
                                        // 抽屉拉伸气缸{i}原位 is off, using the 料仓未到位报警 alarm.
                                        if (Ops.IsOff($"抽屉拉伸气缸{i}原位", true))
                                        {
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.料仓未到位报警).Transform(i), EButtonType.Ok);
                                            Ops.Off($"料仓夹磁气缸{i}夹");
                                            Ops.On($"料仓夹磁气缸{i}开");
                                            Thread.Sleep(200);
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.取走顶层料盘报警).Transform(i), EButtonType.Ok);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                    while (true)
                                    {
                                        // The drawer lock output is set, given 200 ms, and its 动位
                                        // input is checked. A miss shows 料仓抽屉锁动位异常报警 with Retry
                                        // and sets the output again.
                                        Ops.On($"抽屉锁{i}");
                                        Thread.Sleep(200);
                                        if (Ops.IsOff($"抽屉锁{i}动位", true))
                                        {
                                            Msgbox.ShowDialog(AlarmCollection.Get(AlarmConstID.料仓抽屉锁动位异常报警), EButtonType.Retry);
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                // 是否在报警中
                                string alarmaxis = CheckCanHome();
                                if (!string.IsNullOrEmpty(alarmaxis))
                                {
                                    Msg.ShowError("轴" + alarmaxis + "处于报警状态，不能回原", MessageBoxButtons.OK);
                                    MessageQueue.Instance.Warn("轴" + alarmaxis + "处于报警状态，不能回原");
                                    m_bCancle = true;
                                }
                                else
                                {
                                    step = EHomeFlowStep.Z轴回原;
                                }
                                break;
                            case EHomeFlowStep.Z轴回原:
                                Seldanor.Framework.MessageQueue.Instance.Insert($"Z轴开始回零");



                                // Homing is recorded only from this step on. A cancel during the
                                // environment check therefore leaves MachineStatus unchanged by
                                // this run, since the end-of-loop block only turns Homing into
                                // HomeFail.
                                MachineManage.Instance.MachineStatus = EMachineStatus.Homing;

                                // All seven Z axes are started together. The X and Y axes are not
                                // started until Ops.AllZHomed reports true.
                                AxisControl.GetAxis("StockZ1").Home();
                                AxisControl.GetAxis("StockZ2").Home();
                                AxisControl.GetAxis("StockZ3").Home();

                                AxisControl.GetAxis("NozzleZ1").Home();
                                AxisControl.GetAxis("NozzleZ2").Home();
                                AxisControl.GetAxis("NozzleZ3").Home();
                                AxisControl.GetAxis("NozzleZ4").Home();
                                homeTime.Restart();
                                step = EHomeFlowStep.等待Z轴回原完成;
                                break;
                            case EHomeFlowStep.等待Z轴回原完成:
                                // Each pass stays in this step until the Z axes report homed. Once
                                // 120000 ms, two minutes, have passed since the Z homing started,
                                // the timeout branch runs instead.
                                if (homeTime.ElapsedMilliseconds < 120000) //二分钟
                                {
                                    //判断所有Z轴是否回原完成
                                    if (Ops.AllZHomed())
                                    {
                                        Seldanor.Framework.MessageQueue.Instance.Insert($"Z axis home finished!");
                                        step = EHomeFlowStep.X轴回原;
                                    }
                                }
                                else
                                {
                                    //停止回原
                                    AxisControl.GetAxis("StockZ1").Abort_Go_Home();
                                    // On timeout, homing is aborted on the seven Z axes, HomeFail
                                    // is recorded and the run is cancelled. The end-of-loop block
                                    // then aborts and stops every axis as well.
                                    AxisControl.GetAxis("StockZ2").Abort_Go_Home();
                                    AxisControl.GetAxis("StockZ3").Abort_Go_Home();

                                    AxisControl.GetAxis("NozzleZ1").Abort_Go_Home();
                                    AxisControl.GetAxis("NozzleZ2").Abort_Go_Home();
                                    AxisControl.GetAxis("NozzleZ3").Abort_Go_Home();
                                    AxisControl.GetAxis("NozzleZ4").Abort_Go_Home();

                                    MachineManage.Instance.MachineStatus = EMachineStatus.HomeFail;
                                    Seldanor.Framework.MessageQueue.Instance.Insert("Device home fail");
                                    CancleHome();
                                }
                                break;
                            case EHomeFlowStep.X轴回原:
                                Seldanor.Framework.MessageQueue.Instance.Insert($"loadx go home");
                                // LoadX is homed alone, after the Z axes and before LoadY1, LoadY2
                                // and TakeTrayX.
                                AxisControl.LoadX.Home();
                                homeTime.Restart();
                                step = EHomeFlowStep.等待X轴回原完成;
                                break;
                            case EHomeFlowStep.等待X轴回原完成:
                                if (homeTime.ElapsedMilliseconds < 120000) //二分钟
                                {
                                    // Uses the same 120000 ms limit as the Z stage, measured from
                                    // the start of LoadX homing.
                                    if (Ops.IsHomed("LoadX"))
                                    {
                                        step = EHomeFlowStep.Y轴回原;
                                    }
                                }
                                else
                                {
                                    AxisControl.LoadX.Abort_Go_Home();
                                    MachineManage.Instance.MachineStatus = EMachineStatus.HomeFail;
                                    Seldanor.Framework.MessageQueue.Instance.Insert("Device home fail");
                                    CancleHome();
                                }
                                break;
                            //回原点轴
                            case EHomeFlowStep.Y轴回原:
                                // LoadY1, LoadY2 and TakeTrayX home together and share one
                                // timeout.
                                AxisControl.LoadY1.Home();
                                AxisControl.LoadY2.Home();
                                AxisControl.TakeTrayX.Home();
                                homeTime.Restart();
                                step = EHomeFlowStep.等待Y轴回原完成;
                                break;
                            case EHomeFlowStep.等待Y轴回原完成:
                                if (homeTime.ElapsedMilliseconds < 120000) //左边或者右边轴回原2分钟
                                {
                                    if (Ops.IsHomed("LoadY1", "LoadY2",
                                        "TakeTrayX"))
                                    {
                                        step = EHomeFlowStep.到起始位;
                                    }
                                }
                                else
                                {
                                    // Timeout handling mirrors the Z stage: these three axes are
                                    // aborted, HomeFail is recorded and the run is cancelled.
                                    AxisControl.LoadY1.Abort_Go_Home();
                                    AxisControl.LoadY2.Abort_Go_Home();
                                    AxisControl.TakeTrayX.Abort_Go_Home();
                                    MachineManage.Instance.MachineStatus = EMachineStatus.HomeFail;
                                    Seldanor.Framework.MessageQueue.Instance.Insert("Device home fail");
                                    CancleHome();
                                }
                                break;
                            case EHomeFlowStep.到起始位:
                                // Seven moves are issued without waiting, each to its GlobalVar
                                // position at GlobalVar.WholeSpeed. Completion is checked in the
                                // next step.
                                AxisControl.StockZ1.MovePos(GlobalVar.StockZ1OutStock, GlobalVar.WholeSpeed);
                                AxisControl.StockZ2.MovePos(GlobalVar.StockZ2OutStock, GlobalVar.WholeSpeed);
                                AxisControl.StockZ3.MovePos(GlobalVar.StockZ3OutStock, GlobalVar.WholeSpeed);
                                AxisControl.LoadY1.MovePos(GlobalVar.StockSideY1, GlobalVar.WholeSpeed);
                                AxisControl.LoadX.MovePos(GlobalVar.DischargeSafePostionX, GlobalVar.WholeSpeed);
                                AxisControl.LoadY2.MovePos(GlobalVar.DischargeSafePostionY2, GlobalVar.WholeSpeed);
                                AxisControl.TakeTrayX.MovePos(GlobalVar.TakeTrayXWaitPos, GlobalVar.WholeSpeed);
                                step = EHomeFlowStep.等待到起始位;
                                break;
                            // This wait has no time limit. The loop keeps polling Ops.IsStop for
                            // the seven moved axes until it reports true or the run is cancelled.
                            case EHomeFlowStep.等待到起始位:
                                //判断盘仓及上下料轴是否到达起始位置
                                if (Ops.IsStop("LoadX", "LoadY1", "LoadY2", "TakeTrayX","StockZ1", "StockZ2", "StockZ3"))
                                {
                                    Seldanor.Framework.MessageQueue.Instance.Insert($"Device home ok");
                                    // Setting m_bHomed ends the loop. step goes back to the first
                                    // stage, although the next run resets it anyway.
                                    MachineManage.Instance.MachineStatus = EMachineStatus.Homed;
                                    m_bHomed = true;
                                    step = EHomeFlowStep.回原环境检测;
                                }
                                break;
                        }
                    }
                }
                // 取消时停止回原及到起始位的运动，回原中的状态改为回原失败
                if (m_bCancle)
                {
                    // Runs on the pass where the flag is seen, just before the loop exits. Homing
                    // is aborted on every axis, then every axis is stopped.
                    AxisControl.AllAbortHome();
                    AxisControl.AllStop();
                    // Only Homing is turned into HomeFail. A HomeFail already set by a timeout, or
                    // any other status, is kept.
                    if (MachineManage.Instance.MachineStatus == EMachineStatus.Homing)
                    {
                        MachineManage.Instance.MachineStatus = EMachineStatus.HomeFail;
                    }
                }
            });
        }

        /// <summary>
        /// 判断所有轴,报警复位完成
        /// </summary>
        /// <returns></returns>
        private string CheckCanHome()
        {
            // Collects the names of axes in alarm into one comma-separated string for the error
            // message, and an empty string means no axis reported an alarm. With two alarming
            // axes, it returns their two Config.AxisName values joined as "a,b".
            var list = new List<string>();
            var all = AxisControl.GetAllAxis();

            bool isAlarm = false;
            foreach (var item in all)
            {
                // isAlarm is shared across the loop and filled through ref by each axis in turn.
                item.GetAlarmStatus(ref isAlarm);
                if (isAlarm)
                {
                    list.Add(item.Config.AxisName);
                }
            }
            return string.Join(",", list);
        }
    }
}
