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
            if (MachineManage.Instance.MachineStatus == EMachineStatus.Homed)
            {
                MachineManage.Instance.SetLocalMachineStatus(EMachineStatus.NotHomed);
            }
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
        public void CancellingHomingAbortsTheHomingAxesAndMarksTheHomingFailed()
        {
            TheProgram.EnsureHomed();
            Ops.GoHome();
            Assert.True(TheProgram.WaitFor(() => AxisControl.StockZ1.HomeStatus == Seldanor.Motion.EHomeStatus.Homing, 10));

            HomeFlow.Instance.CancleHome();

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.HomeFail, 5), MachineManage.Instance.MachineStatus.ToString());
            System.Threading.Thread.Sleep(500);
            Assert.Equal(Seldanor.Motion.EHomeStatus.HomeFail, AxisControl.StockZ1.HomeStatus);
            TheProgram.EnsureHomed();
        }

        private static BaseForm ActiveFormsMain() => Seldanor.Framework.ActiveForms.Get("FormMain");
    }
}
