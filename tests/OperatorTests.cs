/*
 * Drives the home page's operator controls as an operator would and checks their effects on
 * settings, login state, windows, outputs and files. Plain clicks run on the UI thread through
 * TheProgram.Invoke. Buttons that open a modal dialog are pressed with Ui.PressLater, and the
 * dialog is answered from the test thread. Dispose presses btnMain after every test so the next
 * one starts on the home page. The backup tests look for the hourly zip and copy the startup
 * folder under the backup folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Seldanor.Controls;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.SysConfig;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// Home's operator buttons: the language toggle, login and logout, the debug window, the hot
    /// keys, quitting, and the backup made at start.
    /// </summary>
    public class OperatorTests : IDisposable
    {
        public void Dispose() => Ui.Press("btnMain");

        [Fact]
        public void LanguageButtonRelabelsHomeTheOpenMenuAndItsScreenAndKeepsTheChoice()
        {
            // Logged out first, so the user button's text plays no part in the labels checked.
            Ui.LogOut();
            string before = Ui.Language();
            // The test switches to the other of the two languages and then back, leaving the
            // starting choice in place.
            string other = before == "zh-CN" ? "en-US" : "zh-CN";
            // ClampConfig is opened so that the open menu and its screen must be relabelled too;
            // groupBox1 is checked on that screen.
            Ui.OpenScreen<ClampConfig>("btnSystem");

            Ui.Press("btnData");
            // SavedLanguage reads a freshly made settings object, so this checks that the choice
            // was saved, not only applied.
            Assert.Equal(other, Ui.SavedLanguage());
            AssertLabelsIn(other);

            Ui.Press("btnData");
            Assert.Equal(before, Ui.SavedLanguage());
            AssertLabelsIn(before);
        }

        private static void AssertLabelsIn(string language)
        {
            bool zh = language == "zh-CN";
            var menu = Ui.Menu();
            // All three labels are read in one call on the UI thread: the home button, the menu's
            // first tab and the screen's group box.
            var (home, tab, group) = TheProgram.Invoke(() => (Ui.Find<ButtonEx>(Ui.Home, "btnSystem").ShowText,
                Ui.Tabs(menu)[0].ShowText, Ui.Find<GroupBox>(Ui.Screen(menu), "groupBox1").Text));
            Assert.Equal(zh ? "系统配置" : "Settings", home);
            Assert.Equal(zh ? "IO监控" : "IO", tab);
            Assert.Equal(zh ? "取盘位置" : "Tray pick positions", group);
        }

        [Fact]
        public void LoginShowsTheUserOnTheUserButtonAndLogoutAsksFirst()
        {
            Ui.LogOut();
            var button = TheProgram.Invoke(() => Ui.Find<ButtonEx>(Ui.Home, "btnPermission"));
            string plain = TheProgram.Invoke(() => button.ShowText);
            try
            {
                Ui.LogIn("Vender", "456");
                // Logged in, the user button shows its plain label with "-(Vender)" appended.
                Assert.Equal(plain + "-(Vender)", TheProgram.Invoke(() => button.ShowText));
                Assert.True(GlobalUser.IsVender());

                // PressLater because the press opens a question; Cancel must keep the user logged
                // in.
                Ui.PressLater(button);
                Ui.AnswerMessageBox("Cancel");
                Assert.True(GlobalUser.IsVender());

                Ui.LogOut();
                Assert.Equal(plain, TheProgram.Invoke(() => button.ShowText));
            }
            finally
            {
                Ui.LogOut();
            }
        }

        [Fact]
        public void LanguageButtonKeepsTheLoggedInUserOnTheUserButton()
        {
            Ui.LogIn("Op", "123");
            var button = TheProgram.Invoke(() => Ui.Find<ButtonEx>(Ui.Home, "btnPermission"));
            try
            {
                Ui.Press("btnData");
                // EndsWith, not Equal, because the label's plain part changes with the language
                // while the user suffix must stay.
                Assert.EndsWith("-(Op)", TheProgram.Invoke(() => button.ShowText));
                Ui.Press("btnData");
                Assert.EndsWith("-(Op)", TheProgram.Invoke(() => button.ShowText));
            }
            finally
            {
                Ui.LogOut();
            }
        }

        [Fact]
        public void DebugButtonOpensOneDebugWindowAndIsEnabledAgainWhenItCloses()
        {
            var about = TheProgram.Invoke(() => Ui.Find<Button>(Ui.Home, "btnAbout"));
            Ui.Click(about);
            var debug = Ui.WaitForForm<DebugMove>();
            // While the debug window is open, btnAbout is disabled, so a second press cannot open
            // another window.
            Assert.False(TheProgram.Invoke(() => about.Enabled));

            // The window's own "X" button is clicked on that window's thread.
            debug.Invoke(new Action(() => Ui.All(debug).OfType<Button>().Single(b => b.Text == "X").PerformClick()));
            Assert.True(TheProgram.WaitFor(() => TheProgram.Invoke(() => about.Enabled), 5));
        }

        [Fact]
        public void AltTOpensTheProductChoiceWhileHomeIsActive()
        {
            TheProgram.Invoke(() => Ui.Home.Activate());
            // xdotool moves the pointer and sends a real Alt+T key press to the active window,
            // which is why home is activated first.
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", "mousemove 600 700 key alt+t") { UseShellExecute = false }))
            {
                xdotool.WaitForExit();
            }
            var choice = Ui.WaitForForm<SelectProductFrm>();
            choice.Invoke(new Action(choice.Close));
        }

        [Fact]
        public void QuitAsksFirstAndOnOkSwitchesTheLampsAndAxesOff()
        {
            // The lamp output 启动灯 is switched on first, so that the OK answer switching it off can
            // be seen.
            Ops.On("启动灯");
            try
            {
                Assert.False(WindowsClose("btnCancel"));
                Assert.True(Ops.IsOutOn("启动灯"));

                Assert.True(WindowsClose("btnOk"));
                Assert.True(Ops.IsOutOff("启动灯"));
                // After OK, a StockZ3 move returns NotEnabled, showing the axes were switched off;
                // finally re-enables them all for later tests.
                Assert.Equal(ErrorCode.NotEnabled, AxisControl.StockZ3.MovePos(Ops.GetCurPosition("StockZ3"), 10));
            }
            finally
            {
                AxisControl.AllEnable();
            }
        }

        /// <summary>Home's close confirmation as btnQuit calls it, answered with the given button.</summary>
        private static bool WindowsClose(string answer)
        {
            bool? result = null;
            // BeginInvoke lets WindowsClose wait on its modal question on the UI thread while the
            // test thread answers it and then waits for result.
            Ui.Home.BeginInvoke(new Action(() => result = Ui.Home.WindowsClose()));
            Assert.True(TheProgram.Answer<FrmDialog>(answer));
            Assert.True(TheProgram.WaitFor(() => result.HasValue, 10));
            return result.Value;
        }

        [Fact]
        public void StartMakesABackupZipOfTheStartupFolderUnderTheHourOfTheStart()
        {
            _ = TheProgram.Home; // started, as a user starts it
            DateTime start = Process.GetCurrentProcess().StartTime;
            string zip = null;
            // Both the start hour and the current hour are tried, since the zip is named by hour
            // and the hour may change during the wait. The folder with the same name minus ".zip"
            // must also be gone.
            Assert.True(TheProgram.WaitFor(() => (zip = new[] { start, DateTime.Now }.Select(BackupOf).FirstOrDefault(File.Exists)) != null
                && !Directory.Exists(zip.Substring(0, zip.Length - ".zip".Length)), 120));

            // The zip's file name is the hour, and every entry sits under a folder of that name.
            string hour = Path.GetFileNameWithoutExtension(zip);
            using (var file = new ZipFile(zip))
            {
                var names = file.Cast<ZipEntry>().Select(e => e.Name).ToList();
                Assert.Contains(hour + "/Seldanor.MotionPlat.exe", names);
                Assert.Contains(hour + "/MotionPlat.db", names);
                Assert.DoesNotContain(names, n => n.StartsWith(hour + "/d:"));
            }
        }

        [Fact]
        public void BackupCopyOfTheStartupFolderLeavesOutItsOwnTargetOnceTheTestersHaveLogged()
        {
            _ = TheProgram.Home; // started, as a user starts it
            string day = DateTime.Now.ToString("yyyyMMdd");
            // The testers' communication log folder, where TestFixture puts it.
            Assert.True(TheProgram.WaitFor(() => Directory.Exists("d://Communition//" + day)
                || Directory.GetDirectories(".", "*Communition*").Any(), 60));

            // Under the backup folder, made first, as timer3 does.
            string target = "D://软件备份//" + day + "//copy" + DateTime.Now.Ticks;
            Directory.CreateDirectory(target);
            try
            {
                // The copy must hold the executable and no "d:" folder; the target is deleted in
                // finally.
                Home.CopyDirectory(Environment.CurrentDirectory, target);
                Assert.True(File.Exists(Path.Combine(target, "Seldanor.MotionPlat.exe")));
                Assert.False(Directory.Exists(Path.Combine(target, "d:")));
            }
            finally
            {
                Directory.Delete(target, true);
            }
        }

        /// <summary>
        /// A backup's path for a time: one folder per day, holding a zip named by the hour, so a
        /// start at 14:xx gives a name ending in 14.zip.
        /// </summary>
        private static string BackupOf(DateTime time) => "D://软件备份//" + time.ToString("yyyyMMdd") + "//" + time.ToString("yyyyMMddHH") + ".zip";
    }
}
