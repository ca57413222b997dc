/*
 * Hosts the machine's main window: a row of menu buttons swaps pages into panel_main, switches the
 * UI language, and opens the debug, login and calibration windows. On load it applies the saved
 * culture, shows the cached FormMain page, registers hotkeys and starts three timers. timer1
 * copies the machine status, each flow's current step and process memory into the status bar,
 * timer2 watches the door input and stops the machine when it opens, and timer3 prunes old folders
 * on drive D and zips a copy of the working directory. Menu state lives in the buttons' Selected
 * flags and in selectedButton.
 */
using Newtonsoft.Json;
using NPOI.Util;
using Seldanor.Controls;
using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.Flow.SubFlow;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    public partial class Home : BaseFormHeader
    {
        /// <summary>
        /// Set to the button whose page is open by the Main, Settings and Recipe branches; the
        /// Quit, Debug, User and Calibration branches set it back to null.
        /// </summary>
        ButtonEx selectedButton = null;

        /// <summary>
        /// Win32 call used by ClearMemory; passing -1 for both sizes asks Windows to trim the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

        public Home()
        {
            // Manual position plus a borderless window maximized within the primary screen's
            // working area makes the form fill the screen without covering the taskbar;
            // MaximizedBounds is set before WindowState so the maximize uses it.
            this.StartPosition = FormStartPosition.Manual;
            InitializeComponent();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }


        /// <summary>
        /// 关闭子窗口
        /// </summary>
        private void CloseSubWindow()
        {
            // Hosted forms are closed, except the one named "FormMain", which is cached in
            // ActiveForms and reused by the Home button; Clear then detaches every child, FormMain
            // included, without disposing it.
            foreach (Control con in panel_main.Controls)
            {
                if (con is Form && ((Form)con).Name != "FormMain")
                {
                    ((Form)con).Close();
                }
            }
            panel_main.Controls.Clear();
        }

        protected void Menu_Clicked(object sender, EventArgs e)
        {
            // The cast assumes only ButtonEx menu buttons are wired to this handler; the branches
            // below compare by reference, so a click runs only the branch for its own button.
            ButtonEx btn = (ButtonEx)sender;

            if (btn == btnSystem)
            {
                selectedButton = btnSystem;
                ClearSelectBtn();
                btn.Selected = true;

                this.CloseSubWindow();

                // Settings and Recipe pages are new SubMenuForm instances keyed by a section name
                // and built again on every click, since CloseSubWindow closed the previous page;
                // TopLevel must be false before a Form can be added to a panel.
                BaseForm form = new SubMenuForm("SysConfig");
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                this.panel_main.Controls.Add(form);
                form.Visible = true;
            }

            // Flips the stored language between zh-CN and en-US and relabels every open form: a
            // SubMenuForm reloads its menu, Home relabels itself through ChangeLang, which reads
            // the same setting, and other forms reload their resources through LanguageHelper. A
            // second pass reselects the tab of the first SubMenuForm found.
            if (btn == btnData)
            {
                if (Properties.Settings.Default.DefaultLanguage == "zh-CN")
                {
                    LanguageHelper.SetDefaultLanguage("en-US");
                }
                else
                {
                    LanguageHelper.SetDefaultLanguage("zh-CN");
                }
                FormCollection forms = Application.OpenForms;
                foreach (Form item in forms)
                {
                    if (item is SubMenuForm)
                    {
                        ((SubMenuForm)item).ReloadMenu();
                    }
                    else
                    {
                        if (item.Name != "Home")
                        {
                            LanguageHelper.LoadLanguage(item, item.GetType());
                        }
                        else
                        {
                            ChangeLang();
                        }
                    }
                }
                forms = Application.OpenForms;
                foreach (Form item in forms)
                {
                    if (item is SubMenuForm)
                    {
                        ((SubMenuForm)item).SelectTab();
                        break;
                    }
                }
            }

            if (btn == btnMain)
            {
                selectedButton = btnMain;
                ClearSelectBtn();
                btn.Selected = true;

                this.CloseSubWindow();

                // The first visit creates FormMain, names it so CloseSubWindow spares it and
                // caches it in ActiveForms; later visits re-add the cached instance, so its state
                // survives page switches.
                BaseForm form = ActiveForms.Get("FormMain");
                if (form != null)
                {
                    this.panel_main.Controls.Add(form);
                    form.TopLevel = false;
                    form.Dock = DockStyle.Fill;
                    form.Visible = true;
                }
                else
                {

                    form = new FormMain();
                    form.Name = "FormMain";
                    form.TopLevel = false;
                    form.Dock = DockStyle.Fill;
                    this.panel_main.Controls.Add(form);
                    form.Visible = true;
                    ActiveForms.Add(form);
                }
            }
            if (btn == btnQuit)
            {
                // Quit only ends the process when WindowsClose returns true, which happens after
                // the user confirms and Ops.Quit has run; the exit code is -1.
                selectedButton = null;
                btn.Selected = false;
                if (this.WindowsClose())
                {

                    Environment.Exit(-1);
                }
            }

            if (btn == btnRecipe)
            {
                selectedButton = btnRecipe;
                ClearSelectBtn();
                btn.Selected = true;

                this.CloseSubWindow();

                BaseForm form = new SubMenuForm("Recipe");
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                this.panel_main.Controls.Add(form);
                form.Visible = true;
            }

            if (btn == btnAbout)
            {
                // The debug window is modeless, top-most and placed at Home's bottom-right corner.
                // btnAbout is disabled here, and only ShowBtn, which DebugMove receives as a
                // delegate, enables it again when given "DebugMove".
                selectedButton = null;
                this.btnAbout.Enabled = false;
                BaseFormHeader form = new DebugMove(ShowBtn);
                form.HeaderBackgroundColor = Color.Gray;
                form.TopMost = true;
                form.ShowMax = false;
                form.ShowMin = false;
                form.ShowInTaskbar = false;
                form.Location = new Point(this.Width - form.Width, this.Height - form.Height);
                form.Show(this);
            }
            if (btn == btnPermission)
            {
                // Login state is held in the button text: the login event appends "-(name)", and a
                // dash after the first character means a user is logged in. Logging out clears
                // GlobalUser.UserName and cuts the text at the dash, so "User-(admin)" becomes
                // "User".
                if (this.btnPermission.ShowText.IndexOf("-") > 0)
                {
                    DialogResult ret = Msg.ShowQuestion("Are you sure to exit login?", MessageBoxButtons.OKCancel);
                    if (ret == DialogResult.OK)
                    {
                        GlobalUser.UserName = "";
                        this.btnPermission.ShowText = this.btnPermission.ShowText.Substring(0, this.btnPermission.ShowText.IndexOf("-"));
                    }
                }
                else
                {
                    selectedButton = null;
                    // The login dialog is modal; its success event appends the user name suffix,
                    // so the next click on this button offers logout instead.
                    UserForm frm = new UserForm();
                    frm.OnloginSuccessEvent += (string uname) => { this.btnPermission.ShowText += "-(" + uname + ")"; };
                    frm.StartPosition = FormStartPosition.CenterScreen;
                    frm.Opacity = 1.0;
                    frm.TopMost = true;
                    frm.ShowDialog(this);
                }
            }

            if (btn == btnLanguage)
            {
                // The calibration page is built like the Settings and Recipe pages, with section
                // "Calib", but selectedButton is set to null here instead of to this button.
                selectedButton = null;
                ClearSelectBtn();
                btn.Selected = true;

                this.CloseSubWindow();

                BaseForm form = new SubMenuForm("Calib");
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                this.panel_main.Controls.Add(form);
                form.Visible = true;
            }
        }

        /// <summary>
        /// Called with a window name; "DebugMove" re-enables btnAbout and "VarConfig" re-enables
        /// btnLanguage, and any other name changes nothing.
        /// </summary>
        private void ShowBtn(string btnname)
        {
            if (btnname == "DebugMove")
            {
                this.btnAbout.Enabled = true;
            }
            if (btnname == "VarConfig")
            {
                this.btnLanguage.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the highlight on all eight menu buttons so that the branch in Menu_Clicked can
        /// mark just the clicked one.
        /// </summary>
        private void ClearSelectBtn()
        {
            btnMain.Selected = false;
            btnData.Selected = false;
            btnRecipe.Selected = false;
            btnSystem.Selected = false;
            btnAbout.Selected = false;
            btnPermission.Selected = false;
            btnLanguage.Selected = false;
            btnQuit.Selected = false;
        }

        private void Home2_Load(object sender, EventArgs e)
        {
            // The saved culture sets the UI thread's culture before LanguageHelper loads the
            // form's resources; it also picks the hard-coded button labels, where any value other
            // than "zh-CN" gives English, and btnData always shows the language it will switch to.
            string culture = Properties.Settings.Default.DefaultLanguage;

            System.Threading.Thread.CurrentThread.CurrentUICulture
                = new System.Globalization.CultureInfo(culture);

            LanguageHelper.LoadLanguage(this, typeof(Home));

            if (culture == "zh-CN")
            {
                btnMain.ShowText = "主页";
                btnRecipe.ShowText = "配方";
                btnSystem.ShowText = "系统配置";
                btnAbout.ShowText = "调试";
                btnData.ShowText = "English";           
                btnLanguage.ShowText = "标定";
                btnPermission.ShowText = "用户";
                btnQuit.ShowText = "退出";
            }
            else
            {
                btnMain.ShowText = "Home";
                btnRecipe.ShowText = "Recipe";
                btnSystem.ShowText = "Settings";
                btnAbout.ShowText = "Debuger";
                btnLanguage.ShowText = "Vision calibration";
                btnPermission.ShowText = "User";
                btnQuit.ShowText = "Quit";

                btnData.ShowText = "中文";
            }
			
            // timer1 stays off while Ops.Init runs and FormMain is built, so status polling starts
            // only after both steps.
            timer1.Enabled = false;
            Ops.Init();

            panel_main.Controls.Clear();
            BaseForm form = ActiveForms.Get("FormMain");
            if (form != null)
            {
                this.panel_main.Controls.Add(form);
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                form.Visible = true;
            }
            else
            {

                form = new FormMain();
                form.Name = "FormMain";
                form.TopLevel = false;
                form.Dock = DockStyle.Fill;
                this.panel_main.Controls.Add(form);
                form.Visible = true;
                ActiveForms.Add(form);
                // btnMain is highlighted only when FormMain is created here, not when a cached
                // instance is reused.
                btnMain.Selected = true;
            }
		
            timer1.Enabled = true;

            lblVersion.Text = $"Version:{Assembly.GetExecutingAssembly().GetName().Version}";

            // Registers four hotkeys, P, T, N and V, each with 1 as its second argument; P grabs
            // an image through UpCameraHelper and the others open the product selection, nozzle
            // status and location data windows. The managers are not kept in fields.
            new HotKeyManager(Keys.P, 1, (o, arg) => {
                UpCameraHelper.Grab();
            });

            new HotKeyManager(Keys.T, 1, (o, arg) => {
                var frm = new Seldanor.MotionPlat.SysConfig.SelectProductFrm();
                frm.TopMost = true;
                frm.ShowInTaskbar = false;
                frm.Show();
            });

            new HotKeyManager(Keys.N, 1, (o, arg) => {
                var frm = new NozzleStatusFrm();
                frm.TopMost = true;
                frm.ShowInTaskbar = false;
                frm.Show();
            });

            new HotKeyManager(Keys.V, 1, (o, arg) => {
                LocationData locationData = new LocationData();
                locationData.StartPosition = FormStartPosition.CenterScreen;
                locationData.HeaderBackgroundColor = Color.Gray;
                locationData.Show();
             });
			
			// These values replace the designer's 60000 ms for timer2, giving a 500 ms door check.
			// timer3 fires every 1000 * 60 * 120 = 7,200,000 ms, two hours, so the first backup is
			// run at once on a thread-pool thread; later ticks run on the UI thread.
			timer2.Interval = 500;
            timer2.Enabled = true;
           
            timer3.Interval= 1000 * 60 * 120;
            timer3.Enabled = true;
            Task.Run(() => {
                timer3_Tick(null, null);
            });

            // Any breakdown.csv left in the current working directory is removed on each start.
            if (File.Exists("breakdown.csv"))
            {
                File.Delete("breakdown.csv");
            }
			
        }
		
        /// <summary>
        /// Relabels the menu after a language switch; each button is invalidated after its text
        /// changes so it repaints with the new label.
        /// </summary>
        private void ChangeLang()
        {
            string culture = Properties.Settings.Default.DefaultLanguage;
            // The logged-in suffix "-(name)" is kept, as the user button reads login state from it.
            string login = btnPermission.ShowText.IndexOf("-") > 0 ? btnPermission.ShowText.Substring(btnPermission.ShowText.IndexOf("-")) : "";
			
            // With a login active the suffix is carried over, so "User-(admin)" becomes
            // "用户-(admin)" when switching to zh-CN.
            if (culture == "zh-CN")
            {
                btnMain.ShowText = "主页";
                btnMain.Invalidate();
                btnRecipe.ShowText = "配方";
                btnRecipe.Invalidate();
                btnSystem.ShowText = "系统配置";
                btnSystem.Invalidate();
                btnAbout.ShowText = "调试";
                btnAbout.Invalidate();
                btnData.ShowText = "English";
                btnData.Invalidate();
                btnLanguage.ShowText = "标定";
                btnLanguage.Invalidate();
                btnPermission.ShowText = "用户" + login;
                btnPermission.Invalidate();
                btnQuit.ShowText = "退出";
                btnQuit.Invalidate();
            }
            else
            {
                btnMain.ShowText = "Home";
                btnMain.Invalidate();
                btnRecipe.ShowText = "Recipe";
                btnRecipe.Invalidate();
                btnSystem.ShowText = "Settings";
                btnSystem.Invalidate();
                btnAbout.ShowText = "Debugger";
                btnAbout.Invalidate();
                btnLanguage.ShowText = "Vision calibration";
                btnLanguage.Invalidate();
                btnPermission.ShowText = "User" + login;
                btnPermission.Invalidate();
                btnQuit.ShowText = "Quit";
                btnQuit.Invalidate();


                btnData.ShowText = "中文";
                btnData.Invalidate();
            }
        }

        /// <summary>
        /// Applies the same borderless, maximized layout as the constructor, here setting
        /// WindowState before MaximizedBounds.
        /// </summary>
        private void SetFormStyle()
        {
            /// Make the window size same as work area.
            this.StartPosition = FormStartPosition.Manual;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;
        }

        /// <summary>
        /// Runs every 300 ms on the UI thread. Each label is written only when its value changed,
        /// which avoids repainting unchanged text. The status bar turns red for NotInit, dark
        /// yellow for Homing or Stop, and returns to the designer's dark grey for any other status.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Flow.MachineManage.Instance.MachineStatus.ToString() != lblMachineState.Text)
            {
                if (Flow.MachineManage.Instance.MachineStatus == EMachineStatus.NotInit)
                {
                    panel1.BackColor = Color.Red;
                }
                else if (Flow.MachineManage.Instance.MachineStatus == EMachineStatus.Homing
                        || Flow.MachineManage.Instance.MachineStatus == EMachineStatus.Stop)
                {
                    panel1.BackColor = Color.FromArgb(192, 192, 0);
                }
                else
                {
                    panel1.BackColor = Color.FromArgb(46, 46, 46);
                }
                lblMachineState.Text = Flow.MachineManage.Instance.MachineStatus.ToString();
            }

            // Each flow label holds a fixed prefix plus the step name; removing the prefix with
            // Replace leaves the bare step, which is compared with the flow's current step.
            if (DischargeFlow.Instance.GetCurStep().ToString() != lblDischargeFlow.Text.Replace("主流程:", ""))
            {
                lblDischargeFlow.Text = "主流程:" + DischargeFlow.Instance.GetCurStep().ToString();
            }

            if (StockTakeFlow.Instance.GetCurStep().ToString() != lblStockLoadProductFlow.Text.Replace("料仓上料:", ""))
            {
                lblStockLoadProductFlow.Text = "料仓上料:" + StockTakeFlow.Instance.GetCurStep().ToString();
            }

            if (StockPlaceFlow.Instance.GetCurStep().ToString() != lblStockPlaceFlow.Text.Replace("料仓下料:", ""))
            {
                lblStockPlaceFlow.Text = "料仓下料:" + StockPlaceFlow.Instance.GetCurStep().ToString();
            }

            if (FixturePlaceFlow.Instance.GetCurStep().ToString() != lblFixturePlaceFlow.Text.Replace("治具上料:", ""))
            {
                lblFixturePlaceFlow.Text = "治具上料:" + FixturePlaceFlow.Instance.GetCurStep().ToString();
            }

            if (FixtureTakeFlow.Instance.GetCurStep().ToString() != lblFixtureTakeFlow.Text.Replace("治具下料:", ""))
            {
                lblFixtureTakeFlow.Text = "治具下料:" + FixtureTakeFlow.Instance.GetCurStep().ToString();
            }

            if (MonitorSystemButton.Instance.GetStep() != lblMonitorFlow.Text.Replace("Monitor:", ""))
            {
                lblMonitorFlow.Text = "Monitor:" + MonitorSystemButton.Instance.GetStep();
            }
            // GetCurrentProcess returns a new Process object on each call, so it is disposed every
            // tick. Integer division gives whole megabytes: 157,286,400 bytes / 1024 / 1024 = 150,
            // shown as "Mem:150 MB".
            Process tCurrentProcess = Process.GetCurrentProcess();
            if (tCurrentProcess != null)
            {
                long p = tCurrentProcess.WorkingSet64;
                lblMemory.Text = string.Format("Mem:{0} MB", (p / 1024 / 1024));
                tCurrentProcess.Dispose();
            }
        }

        /// <summary>
        /// Asks for confirmation on close; Ok runs Ops.Quit and returns true, any other answer
        /// returns false and leaves the application running.
        /// </summary>
        public override bool WindowsClose()
        {
            EButtonType dretult = Msgbox.ShowDialog(EButtonType.OkCancel, "Are you sure to exit?", "");
            if (dretult == EButtonType.Ok)
            {
                LogHelper.Debug("手动退出软件");
                Ops.Quit();
                return true;
            }
            else
            {
                return false;
            }
        }

        public static void ClearMemory()
        {
            // Forces a full collection and waits for finalizers before trimming, so memory freed
            // by finalizers is released too; the trim only runs on Windows NT platforms, where the
            // kernel32 import exists.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        /// <summary>
        /// Latches an open door so the stop, alarm box and warning fire once per opening; it is
        /// cleared only when the input reads 1 again.
        /// </summary>
        bool doorAlarm = false;
        bool pPressvacAlarm = false;
        bool nPressvacAlarm = false;
        bool fanAlarm = false;
        bool fixedCylinderAlarm = false;
        private void timer2_Tick(object sender, EventArgs e)
        {
			// The check is skipped when GlobalVar.DisableDoor is set or the machine is NotInit. A
			// reading of 0 stops the machine with Ops.Stop(false) and shows the door alarm with no
			// buttons; a later reading of 1 logs that the alarm is cleared and closes that box by
			// its AlarmID.
			if(!GlobalVar.DisableDoor)
			{
				if (MachineManage.Instance.MachineStatus != EMachineStatus.NotInit)
				{
					if (doorAlarm == false)
					{
						if (IoManager.Instance.ReadIn("门禁") == 0)
						{
							doorAlarm = true;
							Ops.Stop(false);
							Msgbox.Show(AlarmCollection.Get(AlarmConstID.安全门禁), EButtonType.None);
							MessageQueue.Instance.Warn("前安全门禁已触发," + AlarmCollection.Get(AlarmConstID.安全门禁).CN);
						}
					}
					else
					{
						if (IoManager.Instance.ReadIn("门禁") == 1)
						{
							doorAlarm = false;
							MessageQueue.Instance.Warn("安全门禁已解除");
							Msgbox.CloseBox(AlarmCollection.Get(AlarmConstID.安全门禁).AlarmID);
						}
					}
				}				
			}
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adding WS_MINIMIZEBOX to the window style lets the borderless form still be
                // minimized, for example from the taskbar.
                cp.Style |= 0x00020000;  // WS_MINIMIZEBOX
                return cp;
            }
        }
        /// <summary>
        /// 定时备份软件文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // The whole routine is inside try, so a failed delete, copy or zip is only logged and
            // the next tick retries.
            try
            {
                //删除大于5天的快照文件
                string destination = "D://Communition";
                if (!Directory.Exists(destination))
                {
                    Directory.CreateDirectory(destination);
                }
                string[] directoryArray = Directory.GetDirectories(destination);
                foreach (string directory in directoryArray)
                {

                    DirectoryInfo info = new DirectoryInfo(directory);
                    DateTime d = info.CreationTime;
                    // TimeSpan.Days counts whole days, so a folder created 5 days and 23 hours ago
                    // is kept; only folders at least 6 full days old are deleted. Age is read from
                    // the folder's creation time.
                    if ((DateTime.Now - d).Days > 5)
                    {
                        info.Delete(true);
                    }
                }

                destination = "D://软件备份";
                if (!Directory.Exists(destination))
                {
                    Directory.CreateDirectory(destination);
                }

                directoryArray = Directory.GetDirectories(destination);
                foreach (string directory in directoryArray)
                {
                    DirectoryInfo info = new DirectoryInfo(directory);
                    DateTime d = info.CreationTime;
                    // Backup day folders follow the same rule with a 15-day limit, so one at 15
                    // days and 10 hours is kept.
                    if ((DateTime.Now - d).Days > 15)
                    {
                        info.Delete(true);
                    }
                }
            
                //备份文件
                string sourcePath = Environment.CurrentDirectory;
                // Builds a day folder named yyyyMMdd holding an hour folder named yyyyMMddHH. The
                // hour folder receives the copy, is zipped into yyyyMMddHH.zip beside it in the
                // day folder, and is then deleted so only the archive remains.
                string timeInterval = DateTime.Now.ToString("yyyyMMddHH");
                string backupPath = "D://软件备份//" + DateTime.Now.ToString("yyyyMMdd") + "//" + timeInterval;
                if (!Directory.Exists(backupPath))
                {
                    Directory.CreateDirectory(backupPath);
                    CopyDirectory(sourcePath, backupPath);
                    string targetFile = Path.Combine(Directory.GetParent(backupPath).FullName, timeInterval + ".zip");
                    ZipHelper.ZipDirectory(backupPath, targetFile);
                    Directory.Delete(backupPath, true);
                }                              
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message + ex.StackTrace);
            }          
        }

        /// <summary>
        /// 快照文件
        /// </summary>
        /// <param name="sourceDir">源文件</param>
        /// <param name="targetDir">目标目录</param>
        public static void CopyDirectory(string sourceDir, string targetDir)
        {
            // Copies a folder tree recursively: files of this level first, then each subfolder
            // through a recursive call.
            DirectoryInfo baseDir = new DirectoryInfo(sourceDir);

            DirectoryInfo[] dirs = baseDir.GetDirectories();
            if (!baseDir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDir);
            }
            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }
            // CopyTo is called with overwrite false, so a file that already exists in the target
            // throws an IOException, which timer3_Tick logs.
            FileInfo[] files = baseDir.GetFiles();
            foreach (FileInfo file in files)
            {
                string targetFilePath = Path.Combine(targetDir, file.Name);
                file.CopyTo(targetFilePath, false);
            }
            foreach (DirectoryInfo subDir in dirs)
            {
                // Where there is no drive D the backup folder lies inside the copied folder; it is
                // not copied into itself.
                if (Path.GetFullPath(targetDir).StartsWith(subDir.FullName + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) continue;
                string targetFilePath = Path.Combine(targetDir, subDir.Name);
                CopyDirectory(subDir.FullName, targetFilePath);
            }
        }
    }
}
