/*
 * Tests the calibration screen by driving the running program. The constructor homes the machine,
 * writes known nozzle offsets and inkpad positions, and opens the screen. Each test then plays the
 * vision replies through PlayedVision, counting the grabs, and presses buttons later so the test
 * thread can answer the dialogs that follow. Tests that check saved results reload the
 * configuration before comparing. Dispose goes back to the main screen and restores every
 * parameter the test changed.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.SysConfig;
using Seldanor.MotionPlat.Vision;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// The camera and nozzle calibration screen of the Calib menu: the calibration run stamps three
    /// rounds of imprints, photographs each nozzle's imprint and corrects the nozzle offsets; its
    /// teach buttons save the axis positions.
    /// </summary>
    public class CalibrationTests : IDisposable
    {
        private static readonly string[] OffsetKeys =
        {
            "Nozzle1ToCameraCenterOffsetX", "Nozzle1ToCameraCenterOffsetY2",
            "Nozzle1ToNozzle1CenterOffsetX", "Nozzle1ToNozzle1CenterOffsetY2",
            "Nozzle2ToNozzle1CenterOffsetX", "Nozzle2ToNozzle1CenterOffsetY2",
            "Nozzle3ToNozzle1CenterOffsetX", "Nozzle3ToNozzle1CenterOffsetY2",
            "Nozzle4ToNozzle1CenterOffsetX", "Nozzle4ToNozzle1CenterOffsetY2",
        };

        /// <summary>
        /// Paired with OffsetKeys index by index, so Nozzle2ToNozzle1CenterOffsetX starts at 30 and
        /// its Y2 at 1.
        /// </summary>
        private static readonly double[] StartOffsets = { 1.2, -0.5, 0.3, 0.3, 30, 1, 60, 2, 90, 3 };

        private readonly Parameters parameters = new Parameters();
        private readonly UpCameraAndClampCalibration screen;

        /// <summary>The screen opened from the Calib menu on the homed machine, with known nozzle
        /// offsets and the inkpad inside the axes' travel.</summary>
        public CalibrationTests()
        {
            TheProgram.EnsureHomed();
            for (int i = 0; i < OffsetKeys.Length; i++)
            {
                // InvariantCulture keeps the decimal point, writing 1.2 rather than 1,2.
                parameters.Set(OffsetKeys[i], StartOffsets[i].ToString(CultureInfo.InvariantCulture));
            }
            parameters.Set("TakeInkpadX", "50").Set("TakeInkpadY2", "60").Set("PressInkpadX", "200").Set("PressInkpadY2", "100");
            screen = Ui.OpenScreen<UpCameraAndClampCalibration>("btnLanguage");
        }

        public void Dispose()
        {
            Ui.Press("btnMain");
            // Restores the parameters only after leaving the screen.
            parameters.Dispose();
        }

        [Fact]
        public void CalibrationSavesTheAveragedNozzleOffsetsAndShowsTheCheckResult()
        {
            // Nozzle k's imprint lies 0.01k, -0.02k from the camera centre, give or take 0.001 a
            // round; the check pass finds 0.004, -0.005 left.
            int grab = 0;
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c =>
            {
                int i = grab++;
                // Four grabs make one round, so grab 5 is nozzle 2 of round 1.
                int k = i % 4 + 1, round = i / 4;
                // Round 0 is 0.001 below nozzle k's centre, round 1 on it and round 2 above it, so
                // each nozzle averages exactly 0.01k, -0.02k. Grabs from 12 on belong to the check
                // pass.
                return i >= 12 ? "M,0,0.004,-0.005;" : $"M,0,{0.01 * k + 0.001 * (round - 1)},{-0.02 * k - 0.001 * (round - 1)};";
            }))
            {
                Ui.PressLater(Ui.Find<Button>(screen, "btnStartClib"));
                // Nozzle 2's three-round average of 0.02, -0.04 shows here.
                Operator.Answer("Nozzle2 offsetx:0.020,offsety:-0.040", "btnOk", 90);
                Operator.Answer("nozzle4 offsetx:0.004,offsety:-0.005", "btnOk", 30);
            }

            // Twelve calibration grabs plus four check grabs.
            Assert.Equal(16, grab);
            // The camera offset moves by nozzle 1's average: 1.2 - 0.01 = 1.19 and -0.5 + 0.02 =
            // -0.48. Nozzle k's offset to nozzle 1 moves by the difference from nozzle 1: 30 -
            // (0.02 - 0.01) = 29.99 and 1 - (-0.04 + 0.02) = 1.02.
            double[] expected = { 1.19, -0.48, 0, 0, 29.99, 1.02, 59.98, 2.04, 89.97, 3.06 };
            SysConfigParam.Init(); // the saved values, as a restart reads them
            // Rounding to six places absorbs the floating-point error left by averaging.
            Assert.Equal(expected, OffsetKeys.Select(k => Math.Round(SysConfigParam.GetValue<double>(k), 6)));
        }

        [Fact]
        public void AFailedGrabIsRetriedAndCancellingTheResultSavesNothing()
        {
            int grab = 0;
            // The first reply, M,-1, is the failed grab. Every later reply succeeds.
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c => grab++ == 0 ? "M,-1;" : "M,0,0.05,0.05;"))
            {
                Ui.PressLater(Ui.Find<Button>(screen, "btnStartClib"));
                Operator.Answer("Calib fail,please select retry", "btnRetry", 60);
                Operator.Answer("calib finished", "btnCancel", 90);
            }

            // One failed grab plus the twelve grabs of the full run.
            Assert.Equal(13, grab);
            SysConfigParam.Init();
            Assert.Equal(StartOffsets, OffsetKeys.Select(k => SysConfigParam.GetValue<double>(k)));
        }

        [Fact]
        public void CalibrationCheckPhotographsEachNozzleOnceAndSavesNothing()
        {
            int grab = 0;
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c => { grab++; return "M,0,0.004,-0.005;"; }))
            {
                Ui.PressLater(Ui.Find<Button>(screen, "btnCalibCheck"));
                Operator.Answer("nozzle4 offsetx:0.004,offsety:-0.005", "btnOk", 30);
            }

            // The check pass takes one grab per nozzle and no rounds.
            Assert.Equal(4, grab);
            SysConfigParam.Init();
            Assert.Equal(StartOffsets, OffsetKeys.Select(k => SysConfigParam.GetValue<double>(k)));
        }

        [Fact]
        public void CalibrationMovesAgainWhenTheAxesStopAwayFromTheInkpad()
        {
            int grab = 0;
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c => { grab++; return "M,0,0.05,0.05;"; }))
            {
                // X homes while the run sends it to the inkpad, so it stops at 0 instead.
                AxisControl.LoadX.Home();
                Ui.PressLater(Ui.Find<Button>(screen, "btnStartClib"));
                Operator.Answer("calib finished", "btnCancel", 90);
            }

            // The run still takes all twelve grabs after moving again.
            Assert.Equal(12, grab);
        }

        [Fact]
        public void StartPressedAgainDuringTheCalibrationKeepsTheSamplesOfTheRunningOne()
        {
            // Nozzle k's imprint lies 0.01k from the camera centre, give or take 0.003 a round.
            int grab = 0;
            // The three rounds give nozzle k 0.01k - 0.003, 0.01k and 0.01k + 0.003, which average
            // to 0.01k.
            using (new PlayedVision((int)EVisionScene.NozzleCalib, c => { int i = grab++; return $"M,0,{0.01 * (i % 4 + 1) + 0.003 * (i / 4 - 1)},0;"; }))
            {
                var start = Ui.Find<Button>(screen, "btnStartClib");
                Ui.PressLater(start);
                // Waits until the run has started grabbing before pressing Start again.
                Assert.True(TheProgram.WaitFor(() => grab >= 2, 60));
                Ui.Click(start);
                // A displayed 0.010 is the average of 0.007, 0.010 and 0.013, the running
                // calibration's own samples.
                Operator.Answer("Nozzle1 offsetx:0.010", "btnCancel", 90);
            }
        }

        [Fact]
        public void TeachSavesTheAxisPositionInItsParameterAndBox()
        {
            Assert.True(Ops.Go("LoadY2", 45.6));
            Ui.PressLater(Ui.Find<Button>(screen, "btnTeachTakeInkpadY2"));
            Assert.Contains("TakeInkpadY2", Ui.AnswerMessageBox("OK"));

            // The value is saved after the message box closes, so the test polls for it.
            Assert.True(TheProgram.WaitFor(() => GlobalVar.TakeInkpadY2 == 45.6, 10));
            SysConfigParam.Init();
            Assert.Equal(45.6, GlobalVar.TakeInkpadY2);
            // The box is read on the UI thread and shows three decimals.
            Assert.Equal("45.600", TheProgram.Invoke(() => Ui.Find<TextBox>(screen, "txtTakeInkpadY2").Text));
        }
    }
}
