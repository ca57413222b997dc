/*
 * Provides a manual-control panel for six tray positions: Empty1, Input, Ok, Ng, Multi and Empty2.
 * Each position's Load, Unload and Init buttons carry the position name in their Tag. One shared
 * handler per action parses that Tag into ETrayType, so a new button needs only a matching Tag and
 * its Click wiring. A panel shown only to the "Vender" user holds From/To radio groups and buttons
 * that switch named outputs through Ops, logging each switch to MessageQueue.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.SysConfig
{
    public class StockControl : BaseForm
    {
        /// <summary>
        /// groupBox1 to groupBox6 each hold one position's return checkbox and its three tagged
        /// buttons; groupBox7 is the vendor-only panel.
        /// </summary>
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private Button button1;
        private Button btnMove;
        private Button button3;
        private Button button2;
        private Button button5;
        private Button button4;
        private Button button7;
        private Button button6;
        private Button button9;
        private Button button8;
        private Button button11;
        private Button button10;
        private GroupBox groupBox7;
        private Button button12;
        private GroupBox gboxTo;
        private GroupBox gboxFrom;
        /// <summary>
        /// Radio buttons inside gboxTo; btnToOk starts checked, and button25_Click reads
        /// btnToInput, btnToOk and btnToNg directly.
        /// </summary>
        private RadioButton btnToEmpty2;
        private RadioButton btnToEmpty1;
        private RadioButton btnToOk;
        private RadioButton btnToNg;
        private RadioButton btnToMulti;
        private RadioButton btnToInput;
        /// <summary>
        /// Radio buttons inside gboxFrom, with btnFromEmpty2 checked at start.
        /// </summary>
        private RadioButton btnFromEmpty2;
        private RadioButton btnFromOk;
        private RadioButton btnFromMulti;
        private RadioButton btnFromInput;
        private RadioButton btnFromNg;
        private RadioButton btnFromEmpty1;
        /// <summary>
        /// Read only through IsBack, which maps a position name to one of these boxes.
        /// </summary>
        private CheckBox cboxBackEmpty1;
        private CheckBox cboxBackInput;
        private CheckBox cboxBackOk;
        private CheckBox cboxBackNg;
        private CheckBox cboxBackMulti;
        private CheckBox cboxBackEmpty2;
        private Button button13;
        private Button button14;
        private Button button15;
        private Button button16;
        private Button button17;
        private Button button18;
        private Button button19;
        private Button button22;
        private Button button21;
        private Button button20;
        private Button button26;
        private Button button25;
        private Button button24;
        private Button button23;
        /// <summary>
        /// Holds the text of the latest message before it is inserted into MessageQueue; handlers
        /// overwrite it each time.
        /// </summary>
        private string logInfo = string.Empty;
        private System.ComponentModel.IContainer components = null;
        public StockControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by the six Load buttons. Tag must equal an ETrayType member name, for example
        /// "Ok", or the click ends after the debug log. The matching work runs on a pool thread
        /// through Task.Run, so the form stays responsive.
        /// </summary>
        protected void OnbtnLoadClick(object sender, EventArgs e)
        {
            LogHelper.Debug("手动触发上料");
            Button btn = (Button)sender;
            string tag = btn.Tag.ToString();
            bool success = Enum.TryParse(tag, out ETrayType eTrayType);
            if (success)
            {
                Task.Run(() =>
                {
                });
            }
        }

        /// <summary>
        /// Same Tag parsing as OnbtnLoadClick, serving the six Unload buttons.
        /// </summary>
        protected void OnbtnUnLoadClick(object sender, EventArgs e)
        {
            LogHelper.Debug("手动触发下料");
            Button btn = (Button)sender;
            string tag = btn.Tag.ToString();
            bool success = Enum.TryParse(tag, out ETrayType eTrayType);
            if (success)
            {
                Task.Run(() =>
                {
                });
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any name outside the six cases returns false.
        /// </summary>
        private bool IsBack(string trayName)
        {
            bool result = false;
            switch (trayName)
            {
                case "Empty1":
                    if (cboxBackEmpty1.Checked) result = true;
                    break;
                case "Input":
                    if (cboxBackInput.Checked) result = true;
                    break;
                case "Ok":
                    if (cboxBackOk.Checked) result = true;
                    break;
                case "Ng":
                    if (cboxBackNg.Checked) result = true;
                    break;
                case "Multi":
                    if (cboxBackMulti.Checked) result = true;
                    break;
                case "Empty2":
                    if (cboxBackEmpty2.Checked) result = true;
                    break;
                default:
                    break;
            }
            return result;
        }


        /// <summary>
        /// Serves the six Init buttons and branches on the parsed tray type; a Tag that fails to
        /// parse falls through with no action.
        /// </summary>
        protected void OnbtnInitClick(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string tag = btn.Tag.ToString();
            bool success = Enum.TryParse(tag, out ETrayType eTrayType);
            if (success)
            {
                switch (eTrayType)
                {
                    case ETrayType.Empty1:
                        break;
                    case ETrayType.Input:
                        break;
                    case ETrayType.Ok:
                        break;
                    case ETrayType.Ng:
                        break;
                    case ETrayType.Multi:
                        break;
                    case ETrayType.Empty2:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// If no radio in a group is checked, the loop still leaves the last RadioButton of that
        /// group in the variable. The variable stays null only when the group contains no
        /// RadioButton.
        /// </summary>
        protected void btnMovetrayClick(object sender, EventArgs e)
        {
            RadioButton from = null;
            RadioButton to = null;
            foreach (Control cb in gboxFrom.Controls)
            {
                if (cb is RadioButton)
                {
                    from = (RadioButton)cb;
                    if (from.Checked) break;
                }
            }
            foreach (Control cb in gboxTo.Controls)
            {
                if (cb is RadioButton)
                {
                    to = (RadioButton)cb;
                    if (to.Checked) break;
                }
            }

            if (from != null && to != null)
            {
                // Positions are compared by displayed Text, which comes from the resource file, so
                // two radios with equal text count as the same position.
                if (from.Text == to.Text)
                {
                    Msg.ShowError("Cann't move tray to same position");
                    return;
                }
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        private void StockControl_Load(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, and it runs once per Load, so a later
            // user change does not update visibility.
            if (GlobalUser.UserName == "Vender")
            {

                groupBox7.Visible = true;
            }
            else
            {
                groupBox7.Visible = false;
            }
        }

        private void button19_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Energizes the first named valve output before releasing the second, logging each step;
        /// button24_Click performs the same sequence.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            Ops.On("上下气缸电磁阀动位");
            logInfo = "上下气缸电磁阀动位on";
            MessageQueue.Instance.Insert(logInfo);

            Ops.Off("上下气缸电磁阀原位");
            logInfo = "上下气缸电磁阀原位 off";
            MessageQueue.Instance.Insert(logInfo);
        }

        private void button21_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Releases the first output, waits 100 ms on the UI thread, then energizes the second,
        /// which is the reverse of button20_Click.
        /// </summary>
        private void button22_Click(object sender, System.EventArgs e)
        {
            Ops.Off("上下气缸电磁阀动位");
            Thread.Sleep(100);

            Ops.On("上下气缸电磁阀原位");
        }

        private void button23_Click(object sender, EventArgs e)
        {
        }

        private void button24_Click(object sender, EventArgs e)
        {
            Ops.On("上下气缸电磁阀动位");
            logInfo = "上下气缸电磁阀动位on";
            MessageQueue.Instance.Insert(logInfo);

            Ops.Off("上下气缸电磁阀原位");
            logInfo = "上下气缸电磁阀原位 off";
            MessageQueue.Instance.Insert(logInfo);
        }

        private void button25_Click(object sender, EventArgs e)
        {
            // Only Input, Ok and Ng can be chosen here; with Empty1, Empty2 or Multi selected in
            // gboxTo, the Ok default stays.
            ETrayType PostTray = ETrayType.Ok;
            if (btnToInput.Checked) PostTray = ETrayType.Input;
            if (btnToOk.Checked) PostTray = ETrayType.Ok;
            if (btnToNg.Checked) PostTray = ETrayType.Ng;

            Ops.Off("夹爪气缸电磁阀");
            logInfo = $"夹爪气缸off";
            MessageQueue.Instance.Insert(logInfo);

            // Blocks the UI thread for one second between releasing the gripper output and driving
            // the push output.
            Thread.Sleep(1000);
            // The output name begins with the enum's integer value, so it depends on the numeric
            // values assigned in ETrayType.
            Ops.On($"{(int)PostTray}号料仓斜推气缸");
        }

        private void button26_Click(object sender, EventArgs e)
        {
            Ops.Off("上下气缸电磁阀动位");
            Thread.Sleep(100);

            Ops.On("上下气缸电磁阀原位");
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree; ApplyResources loads each control's text, size and location
        /// from the form's resource file, and each Tag carries the position name used by the shared
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockControl));
            this.groupBox1 = new GroupBox();
            this.cboxBackEmpty1 = new CheckBox();
            this.button13 = new Button();
            this.button1 = new Button();
            this.btnMove = new Button();
            this.groupBox2 = new GroupBox();
            this.cboxBackInput = new CheckBox();
            this.button14 = new Button();
            this.button3 = new Button();
            this.button2 = new Button();
            this.groupBox3 = new GroupBox();
            this.cboxBackOk = new CheckBox();
            this.button15 = new Button();
            this.button5 = new Button();
            this.button4 = new Button();
            this.groupBox4 = new GroupBox();
            this.cboxBackNg = new CheckBox();
            this.button16 = new Button();
            this.button7 = new Button();
            this.button6 = new Button();
            this.groupBox5 = new GroupBox();
            this.cboxBackMulti = new CheckBox();
            this.button17 = new Button();
            this.button9 = new Button();
            this.button8 = new Button();
            this.groupBox6 = new GroupBox();
            this.cboxBackEmpty2 = new CheckBox();
            this.button18 = new Button();
            this.button11 = new Button();
            this.button10 = new Button();
            this.groupBox7 = new GroupBox();
            this.button26 = new Button();
            this.button22 = new Button();
            this.button25 = new Button();
            this.button21 = new Button();
            this.button24 = new Button();
            this.button23 = new Button();
            this.button20 = new Button();
            this.button19 = new Button();
            this.button12 = new Button();
            this.gboxTo = new GroupBox();
            this.btnToEmpty2 = new RadioButton();
            this.btnToEmpty1 = new RadioButton();
            this.btnToOk = new RadioButton();
            this.btnToNg = new RadioButton();
            this.btnToMulti = new RadioButton();
            this.btnToInput = new RadioButton();
            this.gboxFrom = new GroupBox();
            this.btnFromEmpty2 = new RadioButton();
            this.btnFromOk = new RadioButton();
            this.btnFromMulti = new RadioButton();
            this.btnFromInput = new RadioButton();
            this.btnFromNg = new RadioButton();
            this.btnFromEmpty1 = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gboxTo.SuspendLayout();
            this.gboxFrom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboxBackEmpty1);
            this.groupBox1.Controls.Add(this.button13);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btnMove);
            this.groupBox1.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboxBackEmpty1
            // 
            resources.ApplyResources(this.cboxBackEmpty1, "cboxBackEmpty1");
            this.cboxBackEmpty1.Name = "cboxBackEmpty1";
            this.cboxBackEmpty1.UseVisualStyleBackColor = true;
            // 
            // button13
            // 
            this.button13.BackColor = Color.FromArgb(56, 56, 56);
            resources.ApplyResources(this.button13, "button13");
            this.button13.FlatAppearance.BorderColor = Color.White;
            this.button13.ForeColor = Color.White;
            this.button13.Name = "button13";
            this.button13.Tag = "Empty1";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(56, 56, 56);
            resources.ApplyResources(this.button1, "button1");
            this.button1.FlatAppearance.BorderColor = Color.White;
            this.button1.ForeColor = Color.White;
            this.button1.Name = "button1";
            this.button1.Tag = "Empty1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // btnMove
            // 
            this.btnMove.BackColor = Color.FromArgb(56, 56, 56);
            resources.ApplyResources(this.btnMove, "btnMove");
            this.btnMove.FlatAppearance.BorderColor = Color.White;
            this.btnMove.ForeColor = Color.White;
            this.btnMove.Name = "btnMove";
            this.btnMove.Tag = "Empty1";
            this.btnMove.UseVisualStyleBackColor = false;
            this.btnMove.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboxBackInput);
            this.groupBox2.Controls.Add(this.button14);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cboxBackInput
            // 
            resources.ApplyResources(this.cboxBackInput, "cboxBackInput");
            this.cboxBackInput.Name = "cboxBackInput";
            this.cboxBackInput.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            this.button14.BackColor = Color.FromArgb(56, 56, 56);
            this.button14.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button14, "button14");
            this.button14.ForeColor = Color.White;
            this.button14.Name = "button14";
            this.button14.Tag = "Input";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button3
            // 
            this.button3.BackColor = Color.FromArgb(56, 56, 56);
            this.button3.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button3, "button3");
            this.button3.ForeColor = Color.White;
            this.button3.Name = "button3";
            this.button3.Tag = "Input";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // button2
            // 
            this.button2.BackColor = Color.FromArgb(56, 56, 56);
            this.button2.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = Color.White;
            this.button2.Name = "button2";
            this.button2.Tag = "Input";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboxBackOk);
            this.groupBox3.Controls.Add(this.button15);
            this.groupBox3.Controls.Add(this.button5);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cboxBackOk
            // 
            resources.ApplyResources(this.cboxBackOk, "cboxBackOk");
            this.cboxBackOk.Name = "cboxBackOk";
            this.cboxBackOk.UseVisualStyleBackColor = true;
            // 
            // button15
            // 
            this.button15.BackColor = Color.FromArgb(56, 56, 56);
            this.button15.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button15, "button15");
            this.button15.ForeColor = Color.White;
            this.button15.Name = "button15";
            this.button15.Tag = "Ok";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button5
            // 
            this.button5.BackColor = Color.FromArgb(56, 56, 56);
            this.button5.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button5, "button5");
            this.button5.ForeColor = Color.White;
            this.button5.Name = "button5";
            this.button5.Tag = "Ok";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // button4
            // 
            this.button4.BackColor = Color.FromArgb(56, 56, 56);
            this.button4.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button4, "button4");
            this.button4.ForeColor = Color.White;
            this.button4.Name = "button4";
            this.button4.Tag = "Ok";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cboxBackNg);
            this.groupBox4.Controls.Add(this.button16);
            this.groupBox4.Controls.Add(this.button7);
            this.groupBox4.Controls.Add(this.button6);
            this.groupBox4.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cboxBackNg
            // 
            resources.ApplyResources(this.cboxBackNg, "cboxBackNg");
            this.cboxBackNg.Name = "cboxBackNg";
            this.cboxBackNg.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.BackColor = Color.FromArgb(56, 56, 56);
            this.button16.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button16, "button16");
            this.button16.ForeColor = Color.White;
            this.button16.Name = "button16";
            this.button16.Tag = "Ng";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button7
            // 
            this.button7.BackColor = Color.FromArgb(56, 56, 56);
            this.button7.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button7, "button7");
            this.button7.ForeColor = Color.White;
            this.button7.Name = "button7";
            this.button7.Tag = "Ng";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // button6
            // 
            this.button6.BackColor = Color.FromArgb(56, 56, 56);
            this.button6.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button6, "button6");
            this.button6.ForeColor = Color.White;
            this.button6.Name = "button6";
            this.button6.Tag = "Ng";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cboxBackMulti);
            this.groupBox5.Controls.Add(this.button17);
            this.groupBox5.Controls.Add(this.button9);
            this.groupBox5.Controls.Add(this.button8);
            this.groupBox5.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cboxBackMulti
            // 
            resources.ApplyResources(this.cboxBackMulti, "cboxBackMulti");
            this.cboxBackMulti.Name = "cboxBackMulti";
            this.cboxBackMulti.UseVisualStyleBackColor = true;
            // 
            // button17
            // 
            this.button17.BackColor = Color.FromArgb(56, 56, 56);
            this.button17.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button17, "button17");
            this.button17.ForeColor = Color.White;
            this.button17.Name = "button17";
            this.button17.Tag = "Multi";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button9
            // 
            this.button9.BackColor = Color.FromArgb(56, 56, 56);
            this.button9.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button9, "button9");
            this.button9.ForeColor = Color.White;
            this.button9.Name = "button9";
            this.button9.Tag = "Multi";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // button8
            // 
            this.button8.BackColor = Color.FromArgb(56, 56, 56);
            this.button8.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button8, "button8");
            this.button8.ForeColor = Color.White;
            this.button8.Name = "button8";
            this.button8.Tag = "Multi";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cboxBackEmpty2);
            this.groupBox6.Controls.Add(this.button18);
            this.groupBox6.Controls.Add(this.button11);
            this.groupBox6.Controls.Add(this.button10);
            this.groupBox6.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // cboxBackEmpty2
            // 
            resources.ApplyResources(this.cboxBackEmpty2, "cboxBackEmpty2");
            this.cboxBackEmpty2.Name = "cboxBackEmpty2";
            this.cboxBackEmpty2.UseVisualStyleBackColor = true;
            // 
            // button18
            // 
            this.button18.BackColor = Color.FromArgb(56, 56, 56);
            this.button18.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button18, "button18");
            this.button18.ForeColor = Color.White;
            this.button18.Name = "button18";
            this.button18.Tag = "Empty2";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new EventHandler(this.OnbtnInitClick);
            // 
            // button11
            // 
            this.button11.BackColor = Color.FromArgb(56, 56, 56);
            this.button11.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button11, "button11");
            this.button11.ForeColor = Color.White;
            this.button11.Name = "button11";
            this.button11.Tag = "Empty2";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new EventHandler(this.OnbtnUnLoadClick);
            // 
            // button10
            // 
            this.button10.BackColor = Color.FromArgb(56, 56, 56);
            this.button10.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button10, "button10");
            this.button10.ForeColor = Color.White;
            this.button10.Name = "button10";
            this.button10.Tag = "Empty2";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new EventHandler(this.OnbtnLoadClick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button26);
            this.groupBox7.Controls.Add(this.button22);
            this.groupBox7.Controls.Add(this.button25);
            this.groupBox7.Controls.Add(this.button21);
            this.groupBox7.Controls.Add(this.button24);
            this.groupBox7.Controls.Add(this.button23);
            this.groupBox7.Controls.Add(this.button20);
            this.groupBox7.Controls.Add(this.button19);
            this.groupBox7.Controls.Add(this.button12);
            this.groupBox7.Controls.Add(this.gboxTo);
            this.groupBox7.Controls.Add(this.gboxFrom);
            this.groupBox7.ForeColor = Color.White;
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // button26
            // 
            this.button26.BackColor = Color.FromArgb(56, 56, 56);
            this.button26.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button26, "button26");
            this.button26.ForeColor = Color.White;
            this.button26.Name = "button26";
            this.button26.Tag = "Input";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new EventHandler(this.button26_Click);
            // 
            // button22
            // 
            this.button22.BackColor = Color.FromArgb(56, 56, 56);
            this.button22.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button22, "button22");
            this.button22.ForeColor = Color.White;
            this.button22.Name = "button22";
            this.button22.Tag = "Input";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new EventHandler(this.button22_Click);
            // 
            // button25
            // 
            this.button25.BackColor = Color.FromArgb(56, 56, 56);
            this.button25.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button25, "button25");
            this.button25.ForeColor = Color.White;
            this.button25.Name = "button25";
            this.button25.Tag = "Input";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new EventHandler(this.button25_Click);
            // 
            // button21
            // 
            this.button21.BackColor = Color.FromArgb(56, 56, 56);
            this.button21.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button21, "button21");
            this.button21.ForeColor = Color.White;
            this.button21.Name = "button21";
            this.button21.Tag = "Input";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new EventHandler(this.button21_Click);
            // 
            // button24
            // 
            this.button24.BackColor = Color.FromArgb(56, 56, 56);
            this.button24.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button24, "button24");
            this.button24.ForeColor = Color.White;
            this.button24.Name = "button24";
            this.button24.Tag = "Input";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new EventHandler(this.button24_Click);
            // 
            // button23
            // 
            this.button23.BackColor = Color.FromArgb(56, 56, 56);
            this.button23.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button23, "button23");
            this.button23.ForeColor = Color.White;
            this.button23.Name = "button23";
            this.button23.Tag = "Input";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new EventHandler(this.button23_Click);
            // 
            // button20
            // 
            this.button20.BackColor = Color.FromArgb(56, 56, 56);
            this.button20.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button20, "button20");
            this.button20.ForeColor = Color.White;
            this.button20.Name = "button20";
            this.button20.Tag = "Input";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new EventHandler(this.button20_Click);
            // 
            // button19
            // 
            this.button19.BackColor = Color.FromArgb(56, 56, 56);
            this.button19.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button19, "button19");
            this.button19.ForeColor = Color.White;
            this.button19.Name = "button19";
            this.button19.Tag = "Input";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new EventHandler(this.button19_Click);
            // 
            // button12
            // 
            this.button12.BackColor = Color.FromArgb(56, 56, 56);
            this.button12.FlatAppearance.BorderColor = Color.White;
            resources.ApplyResources(this.button12, "button12");
            this.button12.ForeColor = Color.White;
            this.button12.Name = "button12";
            this.button12.Tag = "Input";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new EventHandler(this.button12_Click);
            // 
            // gboxTo
            // 
            this.gboxTo.Controls.Add(this.btnToEmpty2);
            this.gboxTo.Controls.Add(this.btnToEmpty1);
            this.gboxTo.Controls.Add(this.btnToOk);
            this.gboxTo.Controls.Add(this.btnToNg);
            this.gboxTo.Controls.Add(this.btnToMulti);
            this.gboxTo.Controls.Add(this.btnToInput);
            this.gboxTo.ForeColor = Color.White;
            resources.ApplyResources(this.gboxTo, "gboxTo");
            this.gboxTo.Name = "gboxTo";
            this.gboxTo.TabStop = false;
            // 
            // btnToEmpty2
            // 
            resources.ApplyResources(this.btnToEmpty2, "btnToEmpty2");
            this.btnToEmpty2.Name = "btnToEmpty2";
            this.btnToEmpty2.UseVisualStyleBackColor = true;
            // 
            // btnToEmpty1
            // 
            resources.ApplyResources(this.btnToEmpty1, "btnToEmpty1");
            this.btnToEmpty1.Name = "btnToEmpty1";
            this.btnToEmpty1.UseVisualStyleBackColor = true;
            // 
            // btnToOk
            // 
            resources.ApplyResources(this.btnToOk, "btnToOk");
            this.btnToOk.Checked = true;
            this.btnToOk.Name = "btnToOk";
            this.btnToOk.TabStop = true;
            this.btnToOk.UseVisualStyleBackColor = true;
            // 
            // btnToNg
            // 
            resources.ApplyResources(this.btnToNg, "btnToNg");
            this.btnToNg.Name = "btnToNg";
            this.btnToNg.UseVisualStyleBackColor = true;
            // 
            // btnToMulti
            // 
            resources.ApplyResources(this.btnToMulti, "btnToMulti");
            this.btnToMulti.Name = "btnToMulti";
            this.btnToMulti.UseVisualStyleBackColor = true;
            // 
            // btnToInput
            // 
            resources.ApplyResources(this.btnToInput, "btnToInput");
            this.btnToInput.Name = "btnToInput";
            this.btnToInput.UseVisualStyleBackColor = true;
            // 
            // gboxFrom
            // 
            this.gboxFrom.Controls.Add(this.btnFromEmpty2);
            this.gboxFrom.Controls.Add(this.btnFromOk);
            this.gboxFrom.Controls.Add(this.btnFromMulti);
            this.gboxFrom.Controls.Add(this.btnFromInput);
            this.gboxFrom.Controls.Add(this.btnFromNg);
            this.gboxFrom.Controls.Add(this.btnFromEmpty1);
            this.gboxFrom.ForeColor = Color.White;
            resources.ApplyResources(this.gboxFrom, "gboxFrom");
            this.gboxFrom.Name = "gboxFrom";
            this.gboxFrom.TabStop = false;
            // 
            // btnFromEmpty2
            // 
            resources.ApplyResources(this.btnFromEmpty2, "btnFromEmpty2");
            this.btnFromEmpty2.Checked = true;
            this.btnFromEmpty2.Name = "btnFromEmpty2";
            this.btnFromEmpty2.TabStop = true;
            this.btnFromEmpty2.UseVisualStyleBackColor = true;
            // 
            // btnFromOk
            // 
            resources.ApplyResources(this.btnFromOk, "btnFromOk");
            this.btnFromOk.Name = "btnFromOk";
            this.btnFromOk.UseVisualStyleBackColor = true;
            // 
            // btnFromMulti
            // 
            resources.ApplyResources(this.btnFromMulti, "btnFromMulti");
            this.btnFromMulti.Name = "btnFromMulti";
            this.btnFromMulti.UseVisualStyleBackColor = true;
            // 
            // btnFromInput
            // 
            resources.ApplyResources(this.btnFromInput, "btnFromInput");
            this.btnFromInput.Name = "btnFromInput";
            this.btnFromInput.UseVisualStyleBackColor = true;
            // 
            // btnFromNg
            // 
            resources.ApplyResources(this.btnFromNg, "btnFromNg");
            this.btnFromNg.Name = "btnFromNg";
            this.btnFromNg.UseVisualStyleBackColor = true;
            // 
            // btnFromEmpty1
            // 
            resources.ApplyResources(this.btnFromEmpty1, "btnFromEmpty1");
            this.btnFromEmpty1.Name = "btnFromEmpty1";
            this.btnFromEmpty1.UseVisualStyleBackColor = true;
            // 
            // StockControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Name = "StockControl";
            this.Load += new EventHandler(this.StockControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.gboxTo.ResumeLayout(false);
            this.gboxTo.PerformLayout();
            this.gboxFrom.ResumeLayout(false);
            this.gboxFrom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
