/*
 * Static entry points the UI uses to run the machine. Init seeds missing parameter rows, builds
 * the trays, brings up vision, the motion card and I/O (only when VirtualAxis is off), then starts
 * the flows and monitors. Start, Stop and GoHome act only from certain MachineManage states. Start
 * and Stop both pick GrrFlow when TestMode is "GRR" or "AUDIT" and DischargeFlow otherwise, so the
 * flow that is started is the one stopped only if TestMode is unchanged in between. The remaining
 * helpers poll axes by name or instance, read and write I/O points, and issue single moves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Seldanor.Camera;
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.Motion.Base;
using Seldanor.Motion.GugaoPulse;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;

namespace Seldanor.MotionPlat.Commom;

public class Ops
{
    public static bool Pause { get; set; }

    /// <summary>
    /// InitDb runs before SysConfigParam.Init, so rows for newly attributed GlobalVar properties
    /// exist by the time the config is initialised.
    /// </summary>
    public static void Init()
    {
        GlobalVar.NeedCheckEnvironment = true;
        InitDb();
        SysConfigParam.Init();
        // The trays are 16 x 16 slots; the grab tray holds the 8 x 8 grab positions over a tray
        // and the nozzle tray the four nozzles.
        GlobalTray.InputTray ??= new RsTray(16, 16);
        // `??=` keeps trays that already exist, so calling Init again does not discard their
        // contents.
        GlobalTray.OkTary ??= new RsTray(16, 16);
        GlobalTray.NgTray ??= new RsTray(16, 16);
        GlobalTray.RetestTray ??= new RsTray(16, 16);
        GlobalTray.GrrTray ??= new RsTray(16, 16);
        GlobalTray.EmptyTray ??= new RsTray(16, 16);
        GlobalTray.GrabTray ??= new RsTray(8, 8);
        GlobalTray.NozzleTray ??= new RsTray(1, 4);
        // Counts hardware init failures. Only a failed motion card load increments it, and it only
        // chooses between the "Init finished" and "Init fail" messages.
        var initAlarmFlag = 0;
        if (!GlobalVar.VirtualAxis)
        {
            VisionHelper.Init();
            // Any positive return is treated as a load failure. Init still goes on to I/O, axis
            // enable and safety init, so a failed card does not stop the rest of startup.
            var ret = ((ICardManager)GugaoPulseCardManager.Instance).Init();
            if (ret > 0)
            {
                initAlarmFlag++;
                MessageQueue.Instance.Warn($"Gugao motion card load fail {ret}");
                LogHelper.Debug($"Gugao motion card load fail {ret}");
            }
            else
            {
                MessageQueue.Instance.Insert("Gugao motion card load success");
            }
            
            IoManager.Instance.Init();
            AxisControl.AllEnable();
            SafeControl.Instance.Init();
            AxisControl.AllStop();
            if (initAlarmFlag == 0)
            {
                MessageQueue.Instance.Insert("Init finished");
            }
            else
            {
                MessageQueue.Instance.Warn("Init fail");
            }
            // Signals the idle, not-yet-homed state with a blinking yellow light and switches the
            // outputs 光源1 and 光源2 off.
            LightManger.Instance.SetStatus(ELightStatus.YellowBlink);
            Off("光源1");
            Off("光源2");
        }
        // The steps from here run in both virtual and real modes.
        NozzleManager.Init();
        TrayRunPointManager.Init();
        TrayPointManager.LoadPoint();
        MonitorSystemButton.Instance.Start();
        DischargeFlow.Instance.Init();
        GrrFlow.Instance.Init();
        // Resets the virtual barcode option to "False" on every startup, whatever was saved
        // before.
        SysConfigParam.Update(nameof(GlobalVar.EnableVirtuleBarCode), "False", "");
        // The fixture listener and the optional tester simulator start on a background task, so
        // Init returns without waiting for them.
        Task.Run(() =>
        {
            TestFixtureManager.Instance.StartLister();
            if(GlobalVar.IsSimTest)
            {
                SimulateTesterManager.Instance.Init();
            }
        });
        
        BuzzerManager.Instance.Run();
    }

    /// <summary>
    /// For every public GlobalVar property carrying ParameterInitAttribute, inserts a SysParameter
    /// row built from the attribute when no row with that field name exists. Existing rows are
    /// never updated, so a stored value wins over the attribute default. A null result from the
    /// query counts as missing, and new rows always get enable=1.
    /// </summary>
    private static void InitDb()
    {
       var db= new SqliteHelper(false);
       var t = typeof(GlobalVar);
       var properties = t.GetProperties();
       foreach (var property in properties)
       {
           ParameterInitAttribute initAttribute = (ParameterInitAttribute)property.GetCustomAttribute(typeof(ParameterInitAttribute));
           if (initAttribute != null)
           {
               string sql = "select * from SysParameter where fieldname=@fieldname";
               var dtDb = db.GetDataTable(sql, new SQLiteParameter("@fieldname", property.Name));
               if (dtDb == null || dtDb.Rows.Count == 0)
               {
                   string sql2 =
                       "insert into SysParameter(fieldname,fieldtype,fieldvalue,Desc,category,enable) values(@fieldname,@fieldtype,@fieldvalue,@desc,@category,1)";
                   db.ExecuteNonQuery(sql2,
                       new SQLiteParameter("@fieldname", property.Name),
                       new SQLiteParameter("@fieldtype", $"{initAttribute.FieldType}"),
                       new SQLiteParameter("@fieldvalue", $"{initAttribute.FieldValue}"),
                       new SQLiteParameter("@desc", $"{initAttribute.Desc}"),
                       new SQLiteParameter("@category", $"{initAttribute.Category}"));
               }
           }
       }
    }
    
    
    public static void Start()
    {
        if (!SafeDoorCheck.Check()) return;
        
        var ret = true;

        if (ret)
        {
            // The state check happens inside the task, so Start returns at once. A call made while
            // the machine is not Homed or Stop is ignored without a message.
            Task.Run(() =>
            {
                if (MachineManage.Instance.MachineStatus == EMachineStatus.Homed||
                    MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    // The status is set to Working before the flow starts, so a Stop issued right
                    // away already sees Working and stops the flow.
                    MachineManage.Instance.SetLocalMachineStatus(EMachineStatus.Working);
                    LightManger.Instance.SetStatus(ELightStatus.Green);
                    if (GlobalVar.TestMode == "GRR" || GlobalVar.TestMode == "AUDIT")
                    {
                        GrrFlow.Instance.Start();
                    }
                    else
                    {
                        DischargeFlow.Instance.Start();
                    }
                }
            });
        }
    }

    /// <summary>
    /// Working stops the active flow and sets Warning or Stop depending on isWarning. Homing aborts
    /// homing on every axis, cancels HomeFlow and sets HomeFail. Any other state does nothing.
    /// </summary>
    public static void Stop(bool isWarning = false)
    {
        if (MachineManage.Instance.MachineStatus == EMachineStatus.Working)
        {
            LightManger.Instance.SetStatus(ELightStatus.Yellow);
            if (GlobalVar.TestMode == "GRR" || GlobalVar.TestMode == "AUDIT")
            {
                GrrFlow.Instance.Stop();
            }
            else
            {
                DischargeFlow.Instance.Stop();
            }

            if (isWarning)
            {
                MachineManage.Instance.MachineStatus = EMachineStatus.Warning;
            }
            else
            {
                MachineManage.Instance.MachineStatus = EMachineStatus.Stop;
            }
        }
        else if (MachineManage.Instance.MachineStatus == EMachineStatus.Homing)
        {
            foreach (var axis in AxisControl.GetAllAxis())
            {
                axis.Abort_Go_Home();
            }

            HomeFlow.Instance.CancleHome();
            MachineManage.Instance.SetLocalMachineStatus(EMachineStatus.HomeFail);
        }
    }

    public static void GoHome()
    {
        // Homing is allowed from Homed, NotInit, NotHomed, Stop and HomeFail. Any other state,
        // such as Working, Homing or Warning, only produces a warning message.
        if ((MachineManage.Instance.MachineStatus == EMachineStatus.Homed ||
             MachineManage.Instance.MachineStatus == EMachineStatus.NotInit ||
             MachineManage.Instance.MachineStatus == EMachineStatus.NotHomed ||
             MachineManage.Instance.MachineStatus == EMachineStatus.Stop)||
            MachineManage.Instance.MachineStatus == EMachineStatus.HomeFail)
        {
            if (SafeDoorCheck.Check())
            {
                HomeFlow.Instance.StartGoHome();
            }
        }
        else
        {
            MessageQueue.Instance.Warn($"device state {MachineManage.Instance.MachineStatus} cann't home!");
        }
    }


    /// <summary>
    /// Returns the axes that report an alarm, plus any axis whose alarm status could not be read.
    /// Unreadable axes count as alarmed, and an empty argument list gives an empty list.
    /// </summary>
    public static List<IAxis> AxiesAlarm(params IAxis[] axies)
    {
        ErrorCode ret = ErrorCode.Success;
        bool isAlarm = false;
        List<IAxis> alarms = new List<IAxis>();
        foreach (var axis in axies)
        {
            ret = axis.GetAlarmStatus(ref isAlarm);
            if (ret == ErrorCode.Success)
            {
                if (isAlarm) alarms.Add(axis);
            }
            else
            {
                alarms.Add(axis);
            }
        }

        return alarms;
    }

    /// <summary>
    /// Resolves each name through AxisControl.GetAxis and stops at the first axis that is still
    /// moving. No names gives true.
    /// </summary>
    public static bool IsStop(params string[] axies)
    {
        foreach (var s in axies)
        {
            if (!IsStop(AxisControl.GetAxis(s))) return false;
        }

        return true;
    }

    /// <summary>
    /// Short-circuits at the first axis not stopped. The return code from IsStop is not checked
    /// here.
    /// </summary>
    public static bool IsStop(params IAxis[] axies)
    {
        bool isStop = false;
        foreach (var axis in axies)
        {
            axis.IsStop(ref isStop);
            if (!isStop) return false;
        }

        return true;
    }

    /// <summary>
    /// Same pattern as IsStop: false at the first axis not in position, and true for an empty list.
    /// </summary>
    public static bool IsInPosition(params IAxis[] axies)
    {
        bool arrived = false;
        foreach (var axis in axies)
        {
            axis.IsInPosition(ref arrived);
            if (!arrived) return false;
        }

        return true;
    }

    /// <summary>
    /// An axis counts as not arrived when IsArrived returns any code greater than Success or
    /// reports false. Both cases return immediately without checking the rest.
    /// </summary>
    public static bool IsArrived(params string[] axies)
    {
        ErrorCode ret = ErrorCode.Success;
        bool arrived = false;
        foreach (var s in axies)
        {
            ret = AxisControl.GetAxis(s).IsArrived(ref arrived);
            if (ret > ErrorCode.Success)
            {
                return false;
            }

            if (!arrived)
            {
                return false;
            }
        }

        return true;
    }

    public static bool IsArrived(params IAxis[] axies)
    {
        ErrorCode ret = ErrorCode.Success;
        bool arrived = false;
        foreach (var axis in axies)
        {
            ret = axis.IsArrived(ref arrived);
            if (ret > ErrorCode.Success)
            {
                return false;
            }

            if (!arrived)
            {
                return false;
            }
        }

        return true;
    }

    public static bool IsHomed(params string[] axies)
    {
        foreach (var s in axies)
        {
            if (!IsHomed(AxisControl.GetAxis(s))) return false;
        }

        return true;
    }

    /// <summary>
    /// Only HomeSuccess counts, so axes that are Homing or failed make this false.
    /// </summary>
    public static bool IsHomed(params IAxis[] axies)
    {
        foreach (var axis in axies)
        {
            if (axis.HomeStatus != EHomeStatus.HomeSuccess) return false;
        }

        return true;
    }

    public static void On(string ioName)
    {
        IoManager.Instance.WriteOut(ioName, 1);
    }

    public static void Off(string ioName)
    {
        IoManager.Instance.WriteOut(ioName, 0);
    }

    /// <summary>
    /// With needRecheck, reads the input up to three times, 20 ms apart, while it reads 0, and
    /// leaves as soon as a nonzero value appears. For example, reads 0, 0, 1 give true after about
    /// 40 ms, and three zeros give false after about 60 ms. Only a value of exactly 1 is reported
    /// as on.
    /// </summary>
    public static bool IsOn(string ioName, bool needRecheck = true)
    {
        int i = 0;
        short val = 0;
        if (needRecheck)
        {
            //进入测试夹具时，增加3次检测，确保夹具进入到位
            while (i < 3)
            {
                val = IoManager.Instance.ReadIn(ioName);
                if (val == 0)
                {
                    i++;
                    Thread.Sleep(20);
                }
                else
                {
                    i = 0;
                    break;
                }
            }
        }
        else
        {
            val = IoManager.Instance.ReadIn(ioName);
        }

        return val == 1;
    }

    /// <summary>
    /// Mirror of IsOn: retries while the input reads 1 and reports off only for a value of exactly
    /// 0.
    /// </summary>
    public static bool IsOff(string ioName, bool needRecheck = true)
    {
        int i = 0;
        short val = 0;
        if (needRecheck)
        {
            //进入测试夹具时，增加3次检测，确保夹具进入到位
            while (i < 3)
            {
                val = IoManager.Instance.ReadIn(ioName);
                if (val == 1)
                {
                    i++;
                    Thread.Sleep(20);
                }
                else
                {
                    i = 0;
                    break;
                }
            }
        }
        else
        {
            val = IoManager.Instance.ReadIn(ioName);
        }

        return val == 0;
    }

    /// <summary>
    /// Reads back the state of an output point rather than an input.
    /// </summary>
    public static bool IsOutOn(string ioName)
    {
        return IoManager.Instance.ReadOut(ioName) == 1;
    }

    public static bool IsOutOff(string ioName)
    {
        return IoManager.Instance.ReadOut(ioName) == 0;
    }
    
    /// <summary>
    /// Shutdown order: lights off, the 启动灯 and 停止灯 outputs off, every axis disabled, then the
    /// camera released.
    /// </summary>
    public static void Quit()
    {
        LightManger.Instance.CloseAll();
        Off("启动灯");
        Off("停止灯");
        AxisControl.AllDisable();
        HikCamera.Instance.Deinit();
    }

    /// <summary>
    /// Covers the four nozzle Z axes and the three stock Z axes.
    /// </summary>
    public static bool AllZHomed()
    {
        if (AxisControl.NozzleZ1.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.NozzleZ2.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.NozzleZ3.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.NozzleZ4.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.StockZ1.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.StockZ2.HomeStatus != EHomeStatus.HomeSuccess) return false;
        if (AxisControl.StockZ3.HomeStatus != EHomeStatus.HomeSuccess) return false;
        return true;
    }

    /// <summary>
    /// Checks only the four nozzle Z axes. The stock Z axes are not included, unlike in AllZHomed.
    /// </summary>
    public static bool AllZStoped()
    {
        if (!IsStop(AxisControl.NozzleZ1)) return false;
        if (!IsStop(AxisControl.NozzleZ2)) return false;
        if (!IsStop(AxisControl.NozzleZ3)) return false;
        if (!IsStop(AxisControl.NozzleZ4)) return false;
        return true;
    }

    public static bool CheckHasAlarm()
    {
       return false;
    }

    public static double GetCurPosition(string axisName)
    {
        var axis = AxisControl.GetAxis(axisName);
        return GetCurPosition(axis);
    }

    /// <summary>
    /// A null axis gives 0. With the encoder enabled, axes whose name contains "Nozzle" still
    /// return the profile position and all others return the encoder position. With the encoder
    /// disabled, every axis returns the profile position.
    /// </summary>
    public static double GetCurPosition(IAxis axis)
    {
        double pos = 0;
        if (axis == null) return 0;
        if (axis.Config.EnableEncoder == 1)
        {
            if (axis.Config.AxisName.IndexOf("Nozzle") >= 0)
            {
                axis.GetPrfPosition(ref pos);
            }
            else
            {
                axis.GetEncoderPosition(ref pos);
            }
        }
        else
        {
            axis.GetPrfPosition(ref pos);
        }

        return pos;
    }


    /// <summary>
    /// add homing and  asynch  go to startposition
    /// </summary>
    /// <param name="axisName"></param>
    public static void HomeAndGoStartPos(string axisName)
    {
        // The home wait has no timeout, so the loop spins while HomeStatus is Homing; a failed or
        // aborted homing skips the move. The later move waits at most 5000 ms for the axis to stop.
        Task.Run(() =>
        {
            // Runs on a background task, so the caller returns before homing finishes. A status
            // message is posted every 10 ms while homing.
            var axis = AxisControl.GetAxis(axisName);
            axis.Home();
            MessageQueue.Instance.Insert("stat home");
            Thread.Sleep(10);
            var sw = new System.Diagnostics.Stopwatch();
            sw.Restart();
            while (axis.HomeStatus == EHomeStatus.Homing)
            {
                MessageQueue.Instance.Insert("homing");
                Thread.Sleep(10);
            }

            sw.Stop();
            if (axis.HomeStatus == EHomeStatus.HomeSuccess)
            {
                MessageQueue.Instance.Insert("go to start pos");
                Thread.Sleep(100);
                sw.Restart();
                // The target comes from the config key built from the axis name plus "StartPos";
                // for example, axis "StockZ1" reads "StockZ1StartPos".
                var ret = axis.MovePos(SysConfigParam.GetValue<double>(axisName + "StartPos"), GlobalVar.WholeSpeed);
                while (!IsStop(axisName) &&
                       sw.ElapsedMilliseconds < 5000)
                {
                    Thread.Sleep(10);
                }
            }

            sw.Stop();
        });
    }

    /// <summary>
    /// True only if the axis is homed and within 0.02 of its StartPos value. For example, start
    /// 10.000 and current 10.015 gives true, while current 10.030 gives false.
    /// </summary>
    public static bool IsHomedAndNearStartPos(string axisName)
    {
        var axis = AxisControl.GetAxis(axisName);
        if (axis.HomeStatus == EHomeStatus.HomeSuccess)
        {
            var curPos = GetCurPosition(axisName);
            var startPos = SysConfigParam.GetValue<double>(axisName + "StartPos");
            if (Math.Abs(curPos - startPos) <= 0.02)
            {
                return true;
            }
        }

        return false;
    }

    public static bool Go(string axisName, double targetPos, int speedPercent = 0)
    {
        return Go(AxisControl.GetAxis(axisName), targetPos, speedPercent);
    }

    /// <summary>
    /// A speedPercent of 0 means GlobalVar.WholeSpeed. The method only issues the move and does not
    /// wait for arrival. In VirtualAxis mode it returns true whatever MovePos returned. Otherwise a
    /// failure shows an error message and returns false.
    /// </summary>
    public static bool Go(IAxis axis, double targetPos, int speedPercent = 0)
    {
        ErrorCode ret = ErrorCode.Success;
        if (speedPercent == 0) speedPercent = GlobalVar.WholeSpeed;
        ret = axis.MovePos(targetPos, speedPercent);

        if (ret == ErrorCode.Success||GlobalVar.VirtualAxis)
        {
            return true;
        }
        else
        {
            Msg.ShowError($"轴{axis.Config.AxisName}运动异常，ret={ret}");
            return false;
        }
    }

    /// <summary>
    /// Reports the axis origin sensor state read through GetOrgStatus.
    /// </summary>
    public static bool IsInOrg(string axisName)
    {
        var axis = AxisControl.GetAxis(axisName);
        axis.GetOrgStatus(out bool sta);
        if (sta) return true;
        return false;
    }
}
