/*
 * Exercises homing from the home page, a single-axis move, and aborting or cancelling homing.
 * Tests start from EnsureHomed and leave the machine homed again: the abort test re-homes StockZ2,
 * and the cancel test ends with EnsureHomed. The abort test reads today's program log to tell
 * whether homing messages are still being written.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Seldanor.Motion;
using Seldanor.Motion.Base;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Flow;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    public class MotionTests
    {
        [Fact]
        public void HomingFromTheHomePageEndsHomedWithEveryAxisHomed()
        {
            var home = TheProgram.Home;
            // A machine already Homed is set back to NotHomed first, so the click has homing to
            // do.
            if (MachineManage.Instance.MachineStatus == EMachineStatus.Homed)
            {
                MachineManage.Instance.SetLocalMachineStatus(EMachineStatus.NotHomed);
            }
            // The click on FormMain's btnHome runs on the UI thread through TheProgram.Invoke.
            TheProgram.Invoke(() => ((System.Windows.Forms.Button)ActiveFormsMain().Controls.Find("btnHome", true)[0]).PerformClick());

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Homed, 60));
            Assert.True(Ops.AllZHomed());
            Assert.True(Ops.IsHomed("LoadX", "LoadY1", "LoadY2", "TakeTrayX"));
        }

        [Fact]
        public void GoMovesAnAxisToItsTargetAndReportsArrived()
        {
            TheProgram.EnsureHomed();

            Assert.True(Ops.Go("StockZ2", 12.5));

            Assert.True(Ops.IsArrived("StockZ2"));
            Assert.Equal(12.5, Ops.GetCurPosition("StockZ2"));
        }

        [Fact]
        public void HomeAndGoStartPosEndsWhenTheHomingIsAborted()
        {
            TheProgram.EnsureHomed();
            IAxis axis = AxisControl.GetAxis("StockZ2");
            try
            {
                Ops.HomeAndGoStartPos("StockZ2");
                Assert.True(TheProgram.WaitFor(() => axis.HomeStatus == EHomeStatus.Homing, 5));
                axis.Abort_Go_Home();
                Thread.Sleep(500);
                int homing = HomingMessages();
                Thread.Sleep(500);
                Assert.Equal(homing, HomingMessages());
            }
            finally
            {
                // Re-homing StockZ2 in finally gives later tests a homed axis even when an
                // assertion failed.
                axis.Home();
                TheProgram.WaitFor(() => axis.HomeStatus == EHomeStatus.HomeSuccess, 5);
            }
        }

        /// <summary>The "homing" lines of today's log, read as the program goes on writing it.</summary>
        private static int HomingMessages()
        {
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            // FileShare.ReadWrite lets the log be opened while the program holds it open for
            // writing.
            using (var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // TrimEnd drops a trailing carriage return, so lines ending in " homing" are
                // counted with either line ending.
                return reader.ReadToEnd().Split('\n').Count(l => l.TrimEnd().EndsWith(" homing"));
            }
        }

        [Fact]
        public void CancellingHomingAbortsTheHomingAxesAndMarksTheHomingFailed()
        {
            TheProgram.EnsureHomed();
            Ops.GoHome();
            Assert.True(TheProgram.WaitFor(() => AxisControl.StockZ1.HomeStatus == Seldanor.Motion.EHomeStatus.Homing, 10));

            HomeFlow.Instance.CancleHome();

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.HomeFail, 5), MachineManage.Instance.MachineStatus.ToString());
            // The axis state is read half a second after the machine reports HomeFail.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(Seldanor.Motion.EHomeStatus.HomeFail, AxisControl.StockZ1.HomeStatus);
            TheProgram.EnsureHomed();
        }

        private static BaseForm ActiveFormsMain() => Seldanor.Framework.ActiveForms.Get("FormMain");
    }
}
