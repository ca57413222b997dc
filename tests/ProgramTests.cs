using System;
using System.Linq;
using System.Windows.Forms;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// The program's start: its parameters, its fixtures and the home page's panel buttons.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void StartCreatesTheParameterRowsWithTheirDefaultsAndKeepsSavedValuesOverARestart()
        {
            var home = TheProgram.Home;
            // [ParameterInit] rows are made by Ops.InitDb with the attribute's default.
            Assert.True(GlobalVar.DisableBuzzer);
            // Every start resets the virtual bar code.
            Assert.False(GlobalVar.EnableVirtuleBarCode);

            using (new Parameters().Set(nameof(GlobalVar.WholeSpeed), "35"))
            {
                SysConfigParam.Init();

                Assert.Equal(35, GlobalVar.WholeSpeed);
            }
        }

        [Fact]
        public void AFixtureSwitchedOffInTheSettingsIsLeftOutOfTheEnabledFixtures()
        {
            var home = TheProgram.Home;

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, TestFixtureManager.Instance.GetEnableFixtureList().Select(f => f.Index).OrderBy(i => i));
        }

        [Fact]
        public void TheHomePageStartPressStartsTheRunFromHomedAndCancellingTheLotStopsIt()
        {
            TheProgram.EnsureHomed();
            var start = TheProgram.Invoke(() => (Button)ActiveForms.Get("FormMain").Controls.Find("btnStart", true)[0]);

            Operator.Raise(start, "OnMouseDown");
            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Working, 10));
            Operator.Raise(start, "OnMouseUp");
            // The automatic run first asks the operator to confirm the lot.
            Assert.True(TheProgram.Answer<FrmDialog>("btnCancel"));

            Assert.True(TheProgram.WaitFor(() => MachineManage.Instance.MachineStatus == EMachineStatus.Stop, 10));
        }
    }
}
