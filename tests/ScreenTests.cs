/*
 * Opens the Settings, Recipe and Calib menus through home's buttons and works their screens as an
 * operator does. The tests read tabs against the submenus table, type and save parameters, switch
 * outputs and cylinders, move axes, and check permissions and UI response. Ui, shared by the test
 * classes, finds controls by name, presses buttons on the UI thread and answers modal dialogs from
 * the test thread. It also logs in and out through the user button and reads the language settings
 * by reflection. Tests that change a parameter or position keep the old value and restore it in
 * finally; tests that log in log out there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.SysConfig;
using Xunit;

namespace Seldanor.MotionPlat.Tests
{
    /// <summary>
    /// The screens of the Settings (btnSystem), Recipe (btnRecipe) and Calib (btnLanguage) menus,
    /// used through their buttons. Each test ends logged out, and on the Home page (Dispose).
    /// </summary>
    public class ScreenTests : IDisposable
    {
        public void Dispose() => Ui.Press("btnMain");

        [Fact]
        public void EachMenuShowsItsRowsAsTabsAndEachTabOpensTheProgramsOwnScreen()
        {
            // Each home button is paired with the submenus category that its menu lists.
            foreach (var (button, category) in new[] { ("btnSystem", "SysConfig"), ("btnRecipe", "Recipe"), ("btnLanguage", "Calib") })
            {
                // The rows a menu should show: enabled submenus of the category, in sortindex
                // order.
                DataTable rows = new SqliteHelper(false).GetDataTable(
                    "select * from submenus where enable=1 and category=@category order by sortindex",
                    new SQLiteParameter("@category", category));
                bool zh = Ui.Language() == "zh-CN";
                var menu = Ui.OpenMenu(button);
                var tabs = Ui.Tabs(menu);
                // Tab texts must equal the rows' showtext in Chinese, or showentext otherwise, in
                // the same order.
                Assert.Equal(rows.Rows.Cast<DataRow>().Select(r => r[zh ? "showtext" : "showentext"].ToString()),
                    TheProgram.Invoke(() => tabs.Select(t => t.ShowText).ToArray()));
                // Tab i is matched with row i, so clicking each tab must show the screen type
                // named by that row's formname.
                for (int i = 0; i < tabs.Length; i++)
                {
                    Ui.Click(tabs[i]);
                    Type screen = TheProgram.Invoke(() => Ui.Screen(menu).GetType());
                    Assert.Equal(rows.Rows[i]["formname"].ToString(), screen.FullName);
                    // The running program's own type, so the screen shares its login and machine.
                    Assert.Same(typeof(Home).Assembly, screen.Assembly);
                }
            }
        }

        [Fact]
        public void StockScreenSavesATypedPositionThatARestartReadsBack()
        {
            // The saved value is kept as a string and written back in finally.
            string before = SysConfigParam.GetValue<string>("StockZ1OutStock");
            try
            {
                // Vender is logged in because the stock screen's boxes are editable only by Vender
                // or Admin.
                Ui.LogIn("Vender", "456");
                var stock = Ui.OpenScreen<StockConfig>("btnRecipe");
                TheProgram.Invoke(() =>
                {
                    var box = Ui.Find<TextBox>(stock, "txtStockZ1OutStock");
                    box.Text = "12.5";
                    // The stock screen saves on every key release.
                    stock.txtSysParam_KeyUp(box, new KeyEventArgs(Keys.D5));
                });

                SysConfigParam.Init(); // as the program reads the table at start
                // After Init reads the table again, GlobalVar holds 12.5, and a reopened screen
                // shows it with three decimals.
                Assert.Equal(12.5, GlobalVar.StockZ1OutStock);
                stock = Ui.OpenScreen<StockConfig>("btnRecipe");
                Assert.Equal("12.500", TheProgram.Invoke(() => Ui.Find<TextBox>(stock, "txtStockZ1OutStock").Text));
            }
            finally
            {
                SysConfigParam.Update("StockZ1OutStock", before);
                Ui.LogOut();
            }
        }

        [Fact]
        public void StockScreenCanBeEditedOnlyByVenderOrAdmin()
        {
            try
            {
                // Logged out, Op and Admin: of the three, only Admin may edit, and the box's
                // Enabled shows it.
                foreach (var (user, password, canEdit) in new[] { ("", "", false), ("Op", "123", false), ("Admin", "789", true) })
                {
                    // An empty user name stands for logged out.
                    if (user == "") Ui.LogOut(); else Ui.LogIn(user, password);
                    var stock = Ui.OpenScreen<StockConfig>("btnRecipe");
                    Assert.Equal(canEdit, TheProgram.Invoke(() => Ui.Find<TextBox>(stock, "txtStockZ1OutStock").Enabled));
                }
            }
            finally
            {
                Ui.LogOut();
            }
        }

        [Fact]
        public void StockScreenDrivesTheDrawerLockAndTheTrayClampAndTheirPositionInputsFollow()
        {
            try
            {
                Ui.LogIn("Vender", "456");
                var stock = Ui.OpenScreen<StockConfig>("btnRecipe");
                // ButtonIn finds a button by its text within a named group box: lock 1 in
                // groupBox9 and clamp 2 in groupBox10.
                Button drawerLock1 = Ui.ButtonIn(stock, "groupBox9", "1");
                Button trayClamp2 = Ui.ButtonIn(stock, "groupBox10", "2");

                Ui.Click(drawerLock1);
                Ui.Click(trayClamp2);
                // After the first presses, the lock output reads 1 and its two inputs 1 and 0. The
                // clamp's outputs 料仓夹磁气缸2夹 and 料仓夹磁气缸2开 read 1 and 0, and its inputs follow the
                // same way.
                Assert.Equal(1, Ui.Out("抽屉锁1"));
                Assert.Equal(new short[] { 1, 0 }, Ui.In("抽屉锁1动位", "抽屉锁1原位"));
                Assert.Equal(new short[] { 1, 0 }, new[] { Ui.Out("料仓夹磁气缸2夹"), Ui.Out("料仓夹磁气缸2开") });
                Assert.Equal(new short[] { 1, 0 }, Ui.In("料仓夹磁气缸2动位", "料仓夹磁气缸2原位"));

                // A button lit by the screen's poll switches its output back, the pair the other way.
                Assert.True(TheProgram.WaitFor(() => TheProgram.Invoke(() => drawerLock1.BackColor == Color.Lime && trayClamp2.BackColor == Color.Lime), 5));
                Ui.Click(drawerLock1);
                Ui.Click(trayClamp2);
                // The second presses reverse every value: each output pair and input pair reads 0
                // and 1.
                Assert.Equal(0, Ui.Out("抽屉锁1"));
                Assert.Equal(new short[] { 0, 1 }, Ui.In("抽屉锁1动位", "抽屉锁1原位"));
                Assert.Equal(new short[] { 0, 1 }, new[] { Ui.Out("料仓夹磁气缸2夹"), Ui.Out("料仓夹磁气缸2开") });
                Assert.Equal(new short[] { 0, 1 }, Ui.In("料仓夹磁气缸2动位", "料仓夹磁气缸2原位"));
            }
            finally
            {
                Ui.LogOut();
            }
        }

        [Fact]
        public void StockScreenPollLeavesTheUiFreeToAnswer()
        {
            Ui.OpenScreen<StockConfig>("btnRecipe");
            // The screen's poll gets a second to start before response times are measured.
            Thread.Sleep(1000);
            var waits = new List<long>();
            for (int i = 0; i < 10; i++)
            {
                var watch = Stopwatch.StartNew();
                // An empty Invoke measures how long the UI thread takes to run a call; ten samples
                // 100 ms apart must average under 200 ms.
                TheProgram.Invoke(() => { });
                waits.Add(watch.ElapsedMilliseconds);
                Thread.Sleep(100);
            }
            Assert.True(waits.Average() < 200, "UI answered after " + string.Join(", ", waits) + " ms");
        }

        [Fact]
        public void StockScreenMovesToATypedPositionOnlyWhenTheMoveIsConfirmed()
        {
            double before = Ops.GetCurPosition("StockZ1");
            try
            {
                Ui.LogIn("Vender", "456");
                var stock = Ui.OpenScreen<StockConfig>("btnRecipe");
                Button move = TheProgram.Invoke(() =>
                {
                    // The target is the current position plus 5, written with three decimals in
                    // the invariant culture.
                    Ui.Find<TextBox>(stock, "txtStockZ1OutStock").Text = (before + 5).ToString("0.000", CultureInfo.InvariantCulture);
                    return Ui.Find<Button>(stock, "btnMoveStockZ1OutStock");
                });

                // PressLater because the move button opens a confirmation. Cancel must leave
                // StockZ1 where it was, checked once the dialog has closed.
                Ui.PressLater(move);
                Assert.True(TheProgram.Answer<FrmDialog>("btnCancel"));
                Assert.True(TheProgram.WaitFor(() => !TheProgram.Invoke(() => Application.OpenForms.OfType<FrmDialog>().Any()), 5));
                Assert.Equal(before, Ops.GetCurPosition("StockZ1"));

                Ui.PressLater(move);
                Assert.True(TheProgram.Answer<FrmDialog>("btnOk"));
                // After OK, the axis must reach exactly before + 5 within 10 seconds.
                Assert.True(TheProgram.WaitFor(() => Ops.GetCurPosition("StockZ1") == before + 5, 10));
            }
            finally
            {
                // Any confirmation still open is closed, then StockZ1 goes back to its start
                // position.
                TheProgram.Invoke(() => Application.OpenForms.OfType<FrmDialog>().ToList().ForEach(f => f.Close()));
                Ops.Go("StockZ1", before);
                Ui.LogOut();
            }
        }

        [Fact]
        public void IoScreenSwitchesAnOutputOfTheChosenCard()
        {
            var io = Ui.OpenScreen<FormIO2>("btnSystem");
            // The light's button is the one whose Tag is the output IoPoint named 照明灯.
            Button light = TheProgram.Invoke(() => Ui.All(io).OfType<Button>()
                .Single(b => b.Tag is IoPoint point && !point.IsInput && point.Name == "照明灯"));
            short before = Ui.Out("照明灯");

            Ui.Click(light);
            // 1 - before flips a 0 or 1 output, and the second click restores it.
            Assert.Equal(1 - before, Ui.Out("照明灯"));
            Ui.Click(light);
            Assert.Equal(before, Ui.Out("照明灯"));
        }

        [Fact]
        public void AxisScreenShowsACardTabPerMotionCardAndMovesTheAxisOfThePressedButton()
        {
            double before = Ops.GetCurPosition("StockZ2");
            try
            {
                var db = new SqliteHelper(false);
                var axes = Ui.OpenScreen<MonitorConfig>("btnSystem");
                // The number of tab pages and the sorted axis button names are read in one call on
                // the UI thread.
                var (tabs, names) = TheProgram.Invoke(() => (Ui.All(axes).OfType<TabControl>().Single().TabPages.Count,
                    Ui.All(axes).OfType<ButtonEx>().Select(b => b.ShowText).OrderBy(n => n).ToArray()));
                // There must be one tab per enabled Motion card and one button per axisconfig row.
                Assert.Equal(db.GetDataTable("select * from motioncard where CardType='Motion' and enable=1").Rows.Count, tabs);
                Assert.Equal(db.GetDataTable("select axisname from axisconfig order by axisname").Rows.Cast<DataRow>().Select(r => r[0].ToString()), names);

                TheProgram.Invoke(() =>
                {
                    // Choosing StockZ2, typing 7.5 and pressing btnMove all run in one UI call,
                    // and the position is asserted as soon as that call returns.
                    Ui.All(axes).OfType<ButtonEx>().Single(b => b.ShowText == "StockZ2").PerformClick();
                    Ui.Find<TextBox>(axes, "txtTarget").Text = "7.5";
                    Ui.Find<Button>(axes, "btnMove").PerformClick();
                });
                Assert.Equal(7.5, Ops.GetCurPosition("StockZ2"));
            }
            finally
            {
                Ops.Go("StockZ2", before);
            }
        }

        [Fact]
        public void ClampScreenSavesOnEnterAndDrivesTheUpDownAndGripperCylinders()
        {
            string before = SysConfigParam.GetValue<string>("InputTakeTrayX");
            // Both cylinders start at home.
            Ops.On("上下气缸电磁阀原位");
            Ops.Off("上下气缸电磁阀动位");
            Ops.Off("夹爪气缸电磁阀");
            try
            {
                var clamp = Ui.OpenScreen<ClampConfig>("btnSystem");
                var box = TheProgram.Invoke(() => Ui.Find<TextBox>(clamp, "txtInputTakeTrayX"));
                TheProgram.Invoke(() =>
                {
                    box.Text = "33.25";
                    // A digit's key release does not save, so the stored value stays unchanged.
                    // Only Enter saves, checked after Init reads the table again.
                    clamp.txtSysParam_KeyUp(box, new KeyEventArgs(Keys.D5));
                });
                Assert.Equal(before, SysConfigParam.GetValue<string>("InputTakeTrayX"));
                TheProgram.Invoke(() => clamp.txtSysParam_KeyUp(box, new KeyEventArgs(Keys.Enter)));
                SysConfigParam.Init();
                Assert.Equal(33.25, SysConfigParam.GetValue<double>("InputTakeTrayX"));

                // button5 drives the up-down cylinder and button6 the gripper. Each press flips
                // its pair of inputs, and the second press, made after the poll turns both Lime,
                // flips them back.
                Button upDown = TheProgram.Invoke(() => Ui.Find<Button>(clamp, "button5"));
                Button gripper = TheProgram.Invoke(() => Ui.Find<Button>(clamp, "button6"));
                Ui.Click(upDown);
                Ui.Click(gripper);
                Assert.Equal(new short[] { 1, 0 }, Ui.In("上下气缸动位", "上下气缸原位"));
                Assert.Equal(new short[] { 1, 0 }, Ui.In("夹爪气缸动位", "夹爪气缸原位"));

                Assert.True(TheProgram.WaitFor(() => TheProgram.Invoke(() => upDown.BackColor == Color.Lime && gripper.BackColor == Color.Lime), 5));
                Ui.Click(upDown);
                Ui.Click(gripper);
                Assert.Equal(new short[] { 0, 1 }, Ui.In("上下气缸动位", "上下气缸原位"));
                Assert.Equal(new short[] { 0, 1 }, Ui.In("夹爪气缸动位", "夹爪气缸原位"));
            }
            finally
            {
                SysConfigParam.Update("InputTakeTrayX", before);
            }
        }

        [Fact]
        public void StockControlShowsItsCylinderStepsToTheVenderAndDrivesTheUpDownCylinder()
        {
            try
            {
                Ui.LogOut();
                var control = Ui.OpenScreen<StockControl>("btnSystem");
                // Logged out, groupBox7 is hidden; a Vender login and a freshly opened screen show
                // it.
                Assert.False(TheProgram.Invoke(() => Ui.Find<GroupBox>(control, "groupBox7").Visible));

                Ui.LogIn("Vender", "456");
                control = Ui.OpenScreen<StockControl>("btnSystem");
                Assert.True(TheProgram.Invoke(() => Ui.Find<GroupBox>(control, "groupBox7").Visible));
                Ui.Click(TheProgram.Invoke(() => Ui.Find<Button>(control, "button20"))); // step 2: to the work position
                Assert.Equal(new short[] { 1, 0 }, Ui.In("上下气缸动位", "上下气缸原位"));
                Ui.Click(TheProgram.Invoke(() => Ui.Find<Button>(control, "button26"))); // step 8: back home
                Assert.Equal(new short[] { 0, 1 }, Ui.In("上下气缸动位", "上下气缸原位"));
            }
            finally
            {
                Ui.LogOut();
            }
        }
    }

    /// <summary>The operator's ways into the program: Home's buttons, the menus and the dialogs.</summary>
    internal static class Ui
    {
        public static Home Home => TheProgram.Home;

        /// <summary>
        /// Searches all descendants for the name and casts the first match; First throws when no
        /// control has that name.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).First();

        /// <summary>
        /// Depth first: each control comes before its own descendants.
        /// </summary>
        public static IEnumerable<Control> All(Control root) =>
            root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>Presses a button of Home.</summary>
        public static void Press(string homeButton) => TheProgram.Invoke(() => Find<Button>(Home, homeButton).PerformClick());

        /// <summary>
        /// Runs the click through TheProgram.Invoke, for buttons whose handlers open no modal
        /// dialog.
        /// </summary>
        public static void Click(Button button) => TheProgram.Invoke(() => button.PerformClick());

        /// <summary>Presses a button without waiting for it, for a button that opens a modal dialog.</summary>
        public static void PressLater(Button button) => button.BeginInvoke(new Action(button.PerformClick));

        public static SubMenuForm OpenMenu(string homeButton)
        {
            Press(homeButton);
            return Menu();
        }

        /// <summary>The menu open in Home.</summary>
        public static SubMenuForm Menu() => TheProgram.Invoke(() => Find<Panel>(Home, "panel_main").Controls.OfType<SubMenuForm>().Single());

        /// <summary>
        /// The tab buttons in tableLayoutPanel1, in the panel's control order, which the menu test
        /// compares with the sortindex order.
        /// </summary>
        public static ButtonEx[] Tabs(SubMenuForm menu) =>
            TheProgram.Invoke(() => Find<TableLayoutPanel>(menu, "tableLayoutPanel1").Controls.OfType<ButtonEx>().ToArray());

        /// <summary>
        /// Not wrapped in Invoke, so callers run it on the UI thread; Single needs exactly one form
        /// in panelMain.
        /// </summary>
        public static Form Screen(SubMenuForm menu) => Find<Panel>(menu, "panelMain").Controls.OfType<Form>().Single();

        /// <summary>Opens the menu of a Home button and the tab of the screen of type T.</summary>
        public static T OpenScreen<T>(string homeButton) where T : Form
        {
            var menu = OpenMenu(homeButton);
            // Each tab's Tag is its submenus row; the tab whose formname equals T's full name is
            // clicked.
            Click(Tabs(menu).First(b => ((DataRow)b.Tag)["formname"].ToString() == typeof(T).FullName));
            return (T)TheProgram.Invoke(() => Screen(menu));
        }

        /// <summary>
        /// Single: the group must hold exactly one button with that text.
        /// </summary>
        public static Button ButtonIn(Form screen, string group, string text) =>
            TheProgram.Invoke(() => Find<GroupBox>(screen, group).Controls.OfType<Button>().Single(b => b.Text == text));

        public static short Out(string name) => IoManager.Instance.ReadOut(name);

        /// <summary>
        /// Reads each named input in order, so In("a", "b") gives { a, b }.
        /// </summary>
        public static short[] In(params string[] names) => names.Select(IoManager.Instance.ReadIn).ToArray();

        public static T WaitForForm<T>() where T : Form
        {
            // Fails the test when no form of type T shows within 10 seconds.
            T form = TheProgram.Shown<T>(10);
            Assert.NotNull(form);
            return form;
        }

        /// <summary>Logs in through Home's user button and the login form.</summary>
        public static void LogIn(string user, string password)
        {
            // Logging out first makes the user button open the login form rather than the logout
            // question.
            LogOut();
            PressLater(TheProgram.Invoke(() => Find<Button>(Home, "btnPermission")));
            var login = WaitForForm<UserForm>();
            // The fields are filled and the login is pressed on the login form's own thread.
            login.Invoke(new Action(() =>
            {
                Find<TextBox>(login, "txtUserName").Text = user;
                Find<TextBox>(login, "txtPassword").Text = password;
                Find<Button>(login, "btnLogin").PerformClick();
            }));
            // Success is read from GlobalUser.UserName, so a wrong password fails here after 10
            // seconds.
            Assert.True(TheProgram.WaitFor(() => GlobalUser.UserName == user, 10));
        }

        /// <summary>Logs out through Home's user button, answering its question with OK.</summary>
        public static void LogOut()
        {
            // Already logged out: pressing the button would open the login form instead of the
            // question.
            if (GlobalUser.IsNologin()) return;
            PressLater(TheProgram.Invoke(() => Find<Button>(Home, "btnPermission")));
            AnswerMessageBox("OK");
            Assert.True(TheProgram.WaitFor(GlobalUser.IsNologin, 10));
        }

        /// <summary>Presses the button with the given text of the message box that shows, and
        /// gives its text.</summary>
        public static string AnswerMessageBox(string buttonText, int seconds = 10)
        {
            Form box = null;
            // The first visible form whose type name contains MessageBox is taken as the box.
            Assert.True(TheProgram.WaitFor(() => (box = TheProgram.Invoke(() => Application.OpenForms.Cast<Form>()
                .FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox")))) != null, seconds));
            // Mono's message box draws its text itself.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            // The button is found by its text; Single throws unless exactly one button matches.
            box.Invoke(new Action(() => All(box).OfType<Button>().Single(b => b.Text == buttonText).PerformClick()));
            // The wait for the box to close is not asserted; the text read earlier is returned
            // either way.
            TheProgram.WaitFor(() => !TheProgram.Invoke(() => Application.OpenForms.Cast<Form>().Contains(box)), 10);
            return text;
        }

        /// <summary>The language in use (Properties.Settings.Default).</summary>
        public static string Language() =>
            (string)SettingsType().GetProperty("DefaultLanguage").GetValue(SettingsType().GetProperty("Default").GetValue(null));

        /// <summary>The language a new start reads: a fresh Properties.Settings loads the saved one.</summary>
        public static string SavedLanguage()
        {
            // true permits a non-public constructor; the new instance loads the saved values, not
            // the ones changed in memory.
            object fresh = Activator.CreateInstance(SettingsType(), true);
            return (string)SettingsType().GetProperty("DefaultLanguage").GetValue(fresh);
        }

        /// <summary>
        /// Found by name in the program's assembly, through reflection.
        /// </summary>
        private static Type SettingsType() => typeof(Home).Assembly.GetType("Seldanor.MotionPlat.Properties.Settings");
    }
}
