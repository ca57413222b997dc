/*
 * A machine-setup form for three numbered stocks, combining position teaching, manual I/O control,
 * live sensor lamps and one-click stock and tray operations. On load it binds the position and
 * delay fields and starts a 500 ms timer whose ticks repaint every output and input button from
 * the I/O state. Manual output buttons read their I/O names from their Tag, with the button's own
 * Text filling the {0} slot, and decide on or off from the colour the timer last painted. Stock
 * and tray buttons hand their work to StockManager or TakeTrayFlow on a thread-pool task, so the
 * UI stays responsive while the motion runs.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Flow;
using Seldanor.MotionPlat.Flow.NormalFlow;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.SysConfig
{
    public class StockConfig : BaseForm
    {
        private Controls.PanelEx panelEx1;
        private Controls.PanelEx panelEx2;
        private PanelEx panelEx3;
        private GroupBox groupBox3;
        private TextBox txtStockZ3OutStock;
        private Label label2;
        private Button btnMoveStockZ3OutStock;
        private Button btnTeachStockZ3OutStock;
        private GroupBox groupBox2;
        private TextBox txtStockZ2OutStock;
        private Label label1;
        private Button btnMoveStockZ2OutStock;
        private Button btnTeachStockZ2OutStock;
        private GroupBox groupBox1;
        private TextBox txtStockZ1OutStock;
        private Label label7;
        private Button btnMoveStockZ1OutStock;
        private Button btnTeachStockZ1OutStock;
        private Panel panel2;
        private Panel panel3;
        /// <summary>
        /// Polls I/O for the lamps; its 500 ms interval is set in InitializeComponent, but it only
        /// starts once StockConfig_Load enables it.
        /// </summary>
        private Timer timer1;
        private GroupBox groupBox10;
        private Button button10;
        private Button button9;
        private Button button11;
        private Button button3;
        private Button button4;
        private GroupBox groupBox9;
        private Button button8;
        private Button button1;
        private Button button7;
        private Button button18;
        private Button button16;
        private GroupBox groupBox12;
        private Button button30;
        private Button button33;
        private Button button34;
        private GroupBox groupBox11;
        private Button button20;
        private Button button27;
        private Button button28;
        private GroupBox groupBox7;
        private Button button17;
        private Button button22;
        private Button button24;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private Button button2;
        private Button button5;
        private Button button6;
        private Button button12;
        private Button button13;
        private TextBox txtStockZ1FirstTray;
        private Label label3;
        private Button btnMoveStockZ1FirstTray;
        private Button btnTeachStockZ1FirstTray;
        private TextBox txtStockZ3FirstTray;
        private Label label5;
        private Button btnMoveStockZ3FirstTray;
        private Button btnTeachStockZ3FirstTray;
        private TextBox txtStockZ2FirstTray;
        private Label label4;
        private Button btnMoveStockZ2FirstTray;
        private Button btnTeachStockZ2FirstTray;
        private TextBox txtDrawerPullOpenDelaytime;
        private Label label14;
        private TextBox txtStockClampTrayDelaytime;
        private TextBox txtDrawerlockOpenDelaytime;
        private Label label13;
        private Label label15;
        private Label label10;
        private Label label16;
        private Label label9;
        private TextBox txtDrawerPullCloseDelaytime;
        private Label label22;
        private TextBox txtStockLooseTrayDelaytime;
        private TextBox txtDrawerlockCloseDelaytime;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Button button14;
        private Button button15;
        private Button button19;
        private GroupBox groupBox6;
        private GroupBox groupBox15;
        private Button button21;
        private Button button23;
        private Button button25;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private Button button26;
        private Button button29;
        private Button button31;
        private GroupBox groupBox18;
        private Button button32;
        private Button button35;
        private Button button36;
        private GroupBox groupBox19;
        private GroupBox groupBox20;
        private Button button37;
        private Button button38;
        private Button button39;
        private GroupBox groupBox21;
        private Button button40;
        private Button button41;
        private Button button42;
        private GroupBox groupBox22;
        private GroupBox groupBox8;
        private TextBox txtTwentyTrayHeight;
        private Label label12;
        private Label label8;
        private Panel panel1;
        private GroupBox groupBox23;
        private GroupBox groupBox27;
        private Button btnEmptyToInput;
        private Button btnInputToOk;
        private Button btnEmptyToOk;
        private Button btnInputToEmpty;
        private GroupBox groupBox26;
        private Button btnUpOneLayer3;
        private Button btnDownOneLayer3;
        private Button btnInStock3;
        private Button btnOutStock3;
        private Button btnPrepareTray3;
        private GroupBox groupBox25;
        private Button btnUpOneLayer2;
        private Button btnDownOneLayer2;
        private Button btnInStock2;
        private Button btnOutStock2;
        private Button btnPrepareTray2;
        private GroupBox groupBox24;
        private Button btnUpOneLayer1;
        private Button btnDownOneLayer1;
        private Button btnInStock1;
        private Button btnOutStock1;
        private Button btnPrepareTray1;
        /// <summary>
        /// Owns timer1, so disposing the form also stops and releases the timer.
        /// </summary>
        private IContainer components = null;

        public StockConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Permission is checked before anything is bound or the timer starts.
        /// </summary>
        private void StockConfig_Load(object sender, EventArgs e)
        {
            CheckPermission();
            // Every direct child of panelEx3 (the three stock Z group boxes and groupBox8) is
            // bound as a "double" position; groupBox8 is also bound again explicitly below.
            foreach (Control item in panelEx3.Controls)
            {
                Commom.PositionHelper.BindPosition(item, "double");
            }
            Commom.PositionHelper.BindPosition(this.groupBox8, "double");
            // The delay-time boxes in groupBox13 are bound as "int", unlike the position fields
            // above.
            Commom.PositionHelper.BindPosition(this.groupBox13, "int");
            // Enabling the timer last means the first lamp refresh happens only after all bindings
            // exist.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Shared by all six Teach buttons; each button's Tag ("StockZ1" to "StockZ3") tells
        /// PositionHelper which axis is meant.
        /// </summary>
        private void Teach_Click(object sender, EventArgs e)
        {
            Seldanor.MotionPlat.Commom.PositionHelper.Teach(this, sender);
        }

        /// <summary>
        /// Moves the axis named by the sender's Tag at the global WholeSpeed; the empty string is
        /// passed through unchanged.
        /// </summary>
        private void Move_Click(object sender, EventArgs e)
        {
            Seldanor.MotionPlat.Commom.PositionHelper.Move2This(this, sender, "", GlobalVar.WholeSpeed);
        }

        /// <summary>
        /// Wired to MouseDoubleClick on the position text boxes rather than to a button, so
        /// double-clicking a position field calls Stop for that box.
        /// </summary>
        private void Stop_Click(object sender, MouseEventArgs e)
        {
            Seldanor.MotionPlat.Commom.PositionHelper.Stop(sender);
        }

        /// <summary>
        /// i runs 1 to 3, switching on the same numbered output for all three stocks at once.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.On($"抽屉锁{i}");
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.Off($"抽屉锁{i}");
            }
        }

        /// <summary>
        /// For each stock, the first named output is switched on, then after 50 ms its paired
        /// output is switched off. Thread.Sleep runs on the UI thread, so the form is unresponsive
        /// for about 150 ms per click.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.On($"料仓夹磁气缸{i}夹");
                System.Threading.Thread.Sleep(50);
                Ops.Off($"料仓夹磁气缸{i}开");
            }
        }

        /// <summary>
        /// Mirror of button9_Click: switches on the second output of each pair, then, 50 ms later,
        /// switches off the first.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.On($"料仓夹磁气缸{i}开");
                System.Threading.Thread.Sleep(50);
                Ops.Off($"料仓夹磁气缸{i}夹");
            }
        }

        /// <summary>
        /// Fires on every key release, so the parameter is written while the user is still typing,
        /// not only when editing ends.
        /// </summary>
        public void txtSysParam_KeyUp(object sender, KeyEventArgs e)
        {
            UpdateSysParam(sender as TextBox);
        }

        /// <summary>
        /// Paints each manual output button lime when its output is on and dark grey when it is
        /// off; btnIoOut_Click later reads this colour as the current state.
        /// </summary>
        private void ReadOut()
        {
            foreach (Control item in groupBox9.Controls)
            {
                // Buttons tagged "nocheck" are the bulk all-on and all-off buttons; they have no
                // single output to show.
                if (item.Tag == null || item.Tag.ToString() != "nocheck")
                {
                    // In groupBox9 the whole Tag is the template. For example, Tag "Name{0}" with
                    // Text "2" gives the key "Name2".
                    string ioKey = string.Format(item.Tag.ToString(), item.Text);
                    if (Ops.IsOutOn(ioKey))
                    {
                        item.BackColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                    }
                }
            }
            foreach (Control item in groupBox10.Controls)
            {
                if (item.Tag == null || item.Tag.ToString() != "nocheck")
                {
                    // Tags here may hold "first|second" output pairs; only the first name decides
                    // the lamp colour.
                    string[] ios = item.Tag.ToString().Split('|');
                    string ioKey0 = string.Format(ios[0], item.Text);

                    if (Ops.IsOutOn(ioKey0))
                    {
                        item.BackColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                    }
                }
            }
            foreach (Control item in groupBox14.Controls)
            {
                if (item.Tag == null || item.Tag.ToString() != "nocheck")
                {
                    string[] ios = item.Tag.ToString().Split('|');
                    string ioKey0 = string.Format(ios[0], item.Text);

                    if (Ops.IsOutOn(ioKey0))
                    {
                        item.BackColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the outputs named in the Tag. Names at even positions are treated as the main
        /// output and those at odd positions as its complement. When the button is lime, evens go
        /// off and odds go on; otherwise evens go on and odds go off. Example: Tag "A{0}|B{0}" with
        /// Text "3" on a grey button gives On("A3") and then Off("B3").
        /// </summary>
        protected void btnIoOut_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn.Tag == null || btn.Tag.ToString() != "nocheck")
            {
                string[] ios = btn.Tag.ToString().Split('|');
                // The decision depends on the colour ReadOut painted at the last tick, so it can
                // lag the real output by up to one timer interval.
                if (btn.BackColor == System.Drawing.Color.Lime)
                {
                    for (int i = 0; i < ios.Length; i++)
                    {
                        if (i % 2 == 0)
                            Ops.Off(string.Format(ios[i], btn.Text));
                        else
                            Ops.On(string.Format(ios[i], btn.Text));
                    }
                }
                else
                {
                    for (int i = 0; i < ios.Length; i++)
                    {
                        if (i % 2 == 0)
                            Ops.On(string.Format(ios[i], btn.Text));
                        else
                            Ops.Off(string.Format(ios[i], btn.Text));
                    }
                }
            }
        }

        /// <summary>
        /// Input lamps: each button in these read-only groups has no click handler, and its Tag
        /// template plus Text names one input to test.
        /// </summary>
        private void ReadIn()
        {
            foreach (Control item in groupBox7.Controls)
            {
                // The false argument is passed straight to Ops.IsOn, and every group below repeats
                // the same call.
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox11.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox12.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox6.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox15.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox17.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox18.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox20.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
            foreach (Control item in groupBox21.Controls)
            {
                if (Ops.IsOn(string.Format(item.Tag.ToString(), item.Text), false))
                {
                    item.BackColor = System.Drawing.Color.Lime;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
                }
            }
        }

        /// <summary>
        /// Inputs are read before outputs on each tick; both run on the UI thread, because WinForms
        /// timers tick there.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.ReadIn();
            this.ReadOut();
        }

        /// <summary>
        /// The checkbox name minus "cbox" becomes the parameter key, and the value is stored as the
        /// string "True" or "False".
        /// </summary>
        private void cbox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbox = sender as CheckBox;
            SysConfigParam.Update(cbox.Name.Replace("cbox", ""), cbox.Checked.ToString());
        }

        private void button6_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.On($"抽屉拉伸气缸{i}");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            for (int i = 1; i < 4; i++)
            {
                Ops.Off($"抽屉拉伸气缸{i}");
            }
        }

        /// <summary>
        /// The button's Tag ("1", "2" or "3") is the stock index. A Tag that does not parse makes
        /// the click do nothing.
        /// </summary>
        private void btnOutStock_Click(object sender, EventArgs e)
        {
            if (int.TryParse((sender as Button).Tag.ToString(), out int stockIndex))
            {
                // Task.Run keeps the UI thread free during the operation; this handler does not
                // observe any exception thrown inside the task.
                System.Threading.Tasks.Task.Run(() => StockManager.OutStock(stockIndex));
            }
        }

        private void btnInStock_Click(object sender, EventArgs e)
        {
            if (int.TryParse((sender as Button).Tag.ToString(), out int stockIndex))
            {
                System.Threading.Tasks.Task.Run(() => StockManager.InStock(stockIndex));
            }
        }

        private void btnUpOneLayer_Click(object sender, EventArgs e)
        {
            if (int.TryParse((sender as Button).Tag.ToString(), out int stockIndex))
            {
                System.Threading.Tasks.Task.Run(() => StockManager.Up(stockIndex));
            }
        }

        private void btnDownOneLayer_Click(object sender, EventArgs e)
        {
            if (int.TryParse((sender as Button).Tag.ToString(), out int stockIndex))
            {
                System.Threading.Tasks.Task.Run(() => StockManager.Down(stockIndex));
            }
        }

        /// <summary>
        /// Same Tag-to-index pattern as the other stock buttons, starting StockManager.PrepareTray
        /// on a background task.
        /// </summary>
        private void btnPrepareTray_Click(object sender, EventArgs e)
        {
            if (int.TryParse((sender as Button).Tag.ToString(), out int stockIndex))
            {
                System.Threading.Tasks.Task.Run(() => StockManager.PrepareTray(stockIndex));
            }
        }

        /// <summary>
        /// The four tray buttons differ only in the source and destination ETrayType passed to
        /// Take; the trailing true is the same for all four.
        /// </summary>
        private void btnEmptyToOk_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Ok, true));
        }

        private void btnInputToOk_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Ok, true));
        }

        private void btnInputToEmpty_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Input, ETrayType.Empty, true));
        }

        private void btnEmptyToInput_Click(object sender, EventArgs e)
        {
            System.Threading.Tasks.Task.Run(() => TakeTrayFlow.Instance.Take(ETrayType.Empty, ETrayType.Input, true));
        }

        /// <summary>
        /// Disposes the components container (and with it timer1) before the base form releases its
        /// own resources.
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
        /// Builds the control tree. The Tag strings set here form the contract the handlers rely
        /// on: "StockZn" for teach, move and stop; "1" to "3" for stock buttons; "nocheck" for bulk
        /// buttons; and I/O name templates, optionally "|"-separated, for lamps and toggles.
        /// Changing a Tag changes which axis or I/O point a control drives.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockConfig));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx2 = new Seldanor.Controls.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.btnEmptyToInput = new System.Windows.Forms.Button();
            this.btnInputToOk = new System.Windows.Forms.Button();
            this.btnEmptyToOk = new System.Windows.Forms.Button();
            this.btnInputToEmpty = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.btnUpOneLayer3 = new System.Windows.Forms.Button();
            this.btnDownOneLayer3 = new System.Windows.Forms.Button();
            this.btnInStock3 = new System.Windows.Forms.Button();
            this.btnOutStock3 = new System.Windows.Forms.Button();
            this.btnPrepareTray3 = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.btnUpOneLayer2 = new System.Windows.Forms.Button();
            this.btnDownOneLayer2 = new System.Windows.Forms.Button();
            this.btnInStock2 = new System.Windows.Forms.Button();
            this.btnOutStock2 = new System.Windows.Forms.Button();
            this.btnPrepareTray2 = new System.Windows.Forms.Button();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.btnUpOneLayer1 = new System.Windows.Forms.Button();
            this.btnDownOneLayer1 = new System.Windows.Forms.Button();
            this.btnInStock1 = new System.Windows.Forms.Button();
            this.btnOutStock1 = new System.Windows.Forms.Button();
            this.btnPrepareTray1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtDrawerPullCloseDelaytime = new System.Windows.Forms.TextBox();
            this.txtDrawerPullOpenDelaytime = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtStockLooseTrayDelaytime = new System.Windows.Forms.TextBox();
            this.txtStockClampTrayDelaytime = new System.Windows.Forms.TextBox();
            this.txtDrawerlockCloseDelaytime = new System.Windows.Forms.TextBox();
            this.txtDrawerlockOpenDelaytime = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.button40 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.button26 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.button21 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button30 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.button20 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.panelEx1 = new Seldanor.Controls.PanelEx();
            this.panelEx3 = new Seldanor.Controls.PanelEx();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtTwentyTrayHeight = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtStockZ3FirstTray = new System.Windows.Forms.TextBox();
            this.txtStockZ3OutStock = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMoveStockZ3FirstTray = new System.Windows.Forms.Button();
            this.btnMoveStockZ3OutStock = new System.Windows.Forms.Button();
            this.btnTeachStockZ3FirstTray = new System.Windows.Forms.Button();
            this.btnTeachStockZ3OutStock = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtStockZ2FirstTray = new System.Windows.Forms.TextBox();
            this.txtStockZ2OutStock = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveStockZ2FirstTray = new System.Windows.Forms.Button();
            this.btnMoveStockZ2OutStock = new System.Windows.Forms.Button();
            this.btnTeachStockZ2FirstTray = new System.Windows.Forms.Button();
            this.btnTeachStockZ2OutStock = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtStockZ1FirstTray = new System.Windows.Forms.TextBox();
            this.txtStockZ1OutStock = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnMoveStockZ1FirstTray = new System.Windows.Forms.Button();
            this.btnTeachStockZ1FirstTray = new System.Windows.Forms.Button();
            this.btnMoveStockZ1OutStock = new System.Windows.Forms.Button();
            this.btnTeachStockZ1OutStock = new System.Windows.Forms.Button();
            this.panelEx2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.panel3);
            this.panelEx2.Controls.Add(this.panel2);
            resources.ApplyResources(this.panelEx2, "panelEx2");
            this.panelEx2.Name = "panelEx2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox23);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.groupBox27);
            this.groupBox23.Controls.Add(this.groupBox26);
            this.groupBox23.Controls.Add(this.groupBox25);
            this.groupBox23.Controls.Add(this.groupBox24);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.ForeColor = System.Drawing.Color.White;
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.btnEmptyToInput);
            this.groupBox27.Controls.Add(this.btnInputToOk);
            this.groupBox27.Controls.Add(this.btnEmptyToOk);
            this.groupBox27.Controls.Add(this.btnInputToEmpty);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.ForeColor = System.Drawing.Color.White;
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // btnEmptyToInput
            // 
            this.btnEmptyToInput.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnEmptyToInput.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnEmptyToInput, "btnEmptyToInput");
            this.btnEmptyToInput.ForeColor = System.Drawing.Color.White;
            this.btnEmptyToInput.Name = "btnEmptyToInput";
            this.btnEmptyToInput.Tag = "";
            this.btnEmptyToInput.UseVisualStyleBackColor = false;
            this.btnEmptyToInput.Click += new System.EventHandler(this.btnEmptyToInput_Click);
            // 
            // btnInputToOk
            // 
            this.btnInputToOk.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnInputToOk.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInputToOk, "btnInputToOk");
            this.btnInputToOk.ForeColor = System.Drawing.Color.White;
            this.btnInputToOk.Name = "btnInputToOk";
            this.btnInputToOk.Tag = "";
            this.btnInputToOk.UseVisualStyleBackColor = false;
            this.btnInputToOk.Click += new System.EventHandler(this.btnInputToOk_Click);
            // 
            // btnEmptyToOk
            // 
            this.btnEmptyToOk.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnEmptyToOk.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnEmptyToOk, "btnEmptyToOk");
            this.btnEmptyToOk.ForeColor = System.Drawing.Color.White;
            this.btnEmptyToOk.Name = "btnEmptyToOk";
            this.btnEmptyToOk.Tag = "";
            this.btnEmptyToOk.UseVisualStyleBackColor = false;
            this.btnEmptyToOk.Click += new System.EventHandler(this.btnEmptyToOk_Click);
            // 
            // btnInputToEmpty
            // 
            this.btnInputToEmpty.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnInputToEmpty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInputToEmpty, "btnInputToEmpty");
            this.btnInputToEmpty.ForeColor = System.Drawing.Color.White;
            this.btnInputToEmpty.Name = "btnInputToEmpty";
            this.btnInputToEmpty.Tag = "";
            this.btnInputToEmpty.UseVisualStyleBackColor = false;
            this.btnInputToEmpty.Click += new System.EventHandler(this.btnInputToEmpty_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.btnUpOneLayer3);
            this.groupBox26.Controls.Add(this.btnDownOneLayer3);
            this.groupBox26.Controls.Add(this.btnInStock3);
            this.groupBox26.Controls.Add(this.btnOutStock3);
            this.groupBox26.Controls.Add(this.btnPrepareTray3);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.ForeColor = System.Drawing.Color.White;
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // btnUpOneLayer3
            // 
            this.btnUpOneLayer3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnUpOneLayer3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnUpOneLayer3, "btnUpOneLayer3");
            this.btnUpOneLayer3.ForeColor = System.Drawing.Color.White;
            this.btnUpOneLayer3.Name = "btnUpOneLayer3";
            this.btnUpOneLayer3.Tag = "3";
            this.btnUpOneLayer3.UseVisualStyleBackColor = false;
            this.btnUpOneLayer3.Click += new System.EventHandler(this.btnUpOneLayer_Click);
            // 
            // btnDownOneLayer3
            // 
            this.btnDownOneLayer3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnDownOneLayer3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnDownOneLayer3, "btnDownOneLayer3");
            this.btnDownOneLayer3.ForeColor = System.Drawing.Color.White;
            this.btnDownOneLayer3.Name = "btnDownOneLayer3";
            this.btnDownOneLayer3.Tag = "3";
            this.btnDownOneLayer3.UseVisualStyleBackColor = false;
            this.btnDownOneLayer3.Click += new System.EventHandler(this.btnDownOneLayer_Click);
            // 
            // btnInStock3
            // 
            this.btnInStock3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnInStock3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInStock3, "btnInStock3");
            this.btnInStock3.ForeColor = System.Drawing.Color.White;
            this.btnInStock3.Name = "btnInStock3";
            this.btnInStock3.Tag = "3";
            this.btnInStock3.UseVisualStyleBackColor = false;
            this.btnInStock3.Click += new System.EventHandler(this.btnInStock_Click);
            // 
            // btnOutStock3
            // 
            this.btnOutStock3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnOutStock3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnOutStock3, "btnOutStock3");
            this.btnOutStock3.ForeColor = System.Drawing.Color.White;
            this.btnOutStock3.Name = "btnOutStock3";
            this.btnOutStock3.Tag = "3";
            this.btnOutStock3.UseVisualStyleBackColor = false;
            this.btnOutStock3.Click += new System.EventHandler(this.btnOutStock_Click);
            // 
            // btnPrepareTray3
            // 
            this.btnPrepareTray3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnPrepareTray3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnPrepareTray3, "btnPrepareTray3");
            this.btnPrepareTray3.ForeColor = System.Drawing.Color.White;
            this.btnPrepareTray3.Name = "btnPrepareTray3";
            this.btnPrepareTray3.Tag = "3";
            this.btnPrepareTray3.UseVisualStyleBackColor = false;
            this.btnPrepareTray3.Click += new System.EventHandler(this.btnPrepareTray_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.btnUpOneLayer2);
            this.groupBox25.Controls.Add(this.btnDownOneLayer2);
            this.groupBox25.Controls.Add(this.btnInStock2);
            this.groupBox25.Controls.Add(this.btnOutStock2);
            this.groupBox25.Controls.Add(this.btnPrepareTray2);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.ForeColor = System.Drawing.Color.White;
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // btnUpOneLayer2
            // 
            this.btnUpOneLayer2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnUpOneLayer2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnUpOneLayer2, "btnUpOneLayer2");
            this.btnUpOneLayer2.ForeColor = System.Drawing.Color.White;
            this.btnUpOneLayer2.Name = "btnUpOneLayer2";
            this.btnUpOneLayer2.Tag = "2";
            this.btnUpOneLayer2.UseVisualStyleBackColor = false;
            this.btnUpOneLayer2.Click += new System.EventHandler(this.btnUpOneLayer_Click);
            // 
            // btnDownOneLayer2
            // 
            this.btnDownOneLayer2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnDownOneLayer2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnDownOneLayer2, "btnDownOneLayer2");
            this.btnDownOneLayer2.ForeColor = System.Drawing.Color.White;
            this.btnDownOneLayer2.Name = "btnDownOneLayer2";
            this.btnDownOneLayer2.Tag = "2";
            this.btnDownOneLayer2.UseVisualStyleBackColor = false;
            this.btnDownOneLayer2.Click += new System.EventHandler(this.btnDownOneLayer_Click);
            // 
            // btnInStock2
            // 
            this.btnInStock2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnInStock2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInStock2, "btnInStock2");
            this.btnInStock2.ForeColor = System.Drawing.Color.White;
            this.btnInStock2.Name = "btnInStock2";
            this.btnInStock2.Tag = "2";
            this.btnInStock2.UseVisualStyleBackColor = false;
            this.btnInStock2.Click += new System.EventHandler(this.btnInStock_Click);
            // 
            // btnOutStock2
            // 
            this.btnOutStock2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnOutStock2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnOutStock2, "btnOutStock2");
            this.btnOutStock2.ForeColor = System.Drawing.Color.White;
            this.btnOutStock2.Name = "btnOutStock2";
            this.btnOutStock2.Tag = "2";
            this.btnOutStock2.UseVisualStyleBackColor = false;
            this.btnOutStock2.Click += new System.EventHandler(this.btnOutStock_Click);
            // 
            // btnPrepareTray2
            // 
            this.btnPrepareTray2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnPrepareTray2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnPrepareTray2, "btnPrepareTray2");
            this.btnPrepareTray2.ForeColor = System.Drawing.Color.White;
            this.btnPrepareTray2.Name = "btnPrepareTray2";
            this.btnPrepareTray2.Tag = "2";
            this.btnPrepareTray2.UseVisualStyleBackColor = false;
            this.btnPrepareTray2.Click += new System.EventHandler(this.btnPrepareTray_Click);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.btnUpOneLayer1);
            this.groupBox24.Controls.Add(this.btnDownOneLayer1);
            this.groupBox24.Controls.Add(this.btnInStock1);
            this.groupBox24.Controls.Add(this.btnOutStock1);
            this.groupBox24.Controls.Add(this.btnPrepareTray1);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.ForeColor = System.Drawing.Color.White;
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // btnUpOneLayer1
            // 
            this.btnUpOneLayer1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnUpOneLayer1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnUpOneLayer1, "btnUpOneLayer1");
            this.btnUpOneLayer1.ForeColor = System.Drawing.Color.White;
            this.btnUpOneLayer1.Name = "btnUpOneLayer1";
            this.btnUpOneLayer1.Tag = "1";
            this.btnUpOneLayer1.UseVisualStyleBackColor = false;
            this.btnUpOneLayer1.Click += new System.EventHandler(this.btnUpOneLayer_Click);
            // 
            // btnDownOneLayer1
            // 
            this.btnDownOneLayer1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnDownOneLayer1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnDownOneLayer1, "btnDownOneLayer1");
            this.btnDownOneLayer1.ForeColor = System.Drawing.Color.White;
            this.btnDownOneLayer1.Name = "btnDownOneLayer1";
            this.btnDownOneLayer1.Tag = "1";
            this.btnDownOneLayer1.UseVisualStyleBackColor = false;
            this.btnDownOneLayer1.Click += new System.EventHandler(this.btnDownOneLayer_Click);
            // 
            // btnInStock1
            // 
            this.btnInStock1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnInStock1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInStock1, "btnInStock1");
            this.btnInStock1.ForeColor = System.Drawing.Color.White;
            this.btnInStock1.Name = "btnInStock1";
            this.btnInStock1.Tag = "1";
            this.btnInStock1.UseVisualStyleBackColor = false;
            this.btnInStock1.Click += new System.EventHandler(this.btnInStock_Click);
            // 
            // btnOutStock1
            // 
            this.btnOutStock1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnOutStock1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnOutStock1, "btnOutStock1");
            this.btnOutStock1.ForeColor = System.Drawing.Color.White;
            this.btnOutStock1.Name = "btnOutStock1";
            this.btnOutStock1.Tag = "1";
            this.btnOutStock1.UseVisualStyleBackColor = false;
            this.btnOutStock1.Click += new System.EventHandler(this.btnOutStock_Click);
            // 
            // btnPrepareTray1
            // 
            this.btnPrepareTray1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnPrepareTray1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnPrepareTray1, "btnPrepareTray1");
            this.btnPrepareTray1.ForeColor = System.Drawing.Color.White;
            this.btnPrepareTray1.Name = "btnPrepareTray1";
            this.btnPrepareTray1.Tag = "1";
            this.btnPrepareTray1.UseVisualStyleBackColor = false;
            this.btnPrepareTray1.Click += new System.EventHandler(this.btnPrepareTray_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox22);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.groupBox13);
            this.groupBox22.Controls.Add(this.groupBox9);
            this.groupBox22.Controls.Add(this.groupBox14);
            this.groupBox22.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.ForeColor = System.Drawing.Color.White;
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtDrawerPullCloseDelaytime);
            this.groupBox13.Controls.Add(this.txtDrawerPullOpenDelaytime);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.label14);
            this.groupBox13.Controls.Add(this.txtStockLooseTrayDelaytime);
            this.groupBox13.Controls.Add(this.txtStockClampTrayDelaytime);
            this.groupBox13.Controls.Add(this.txtDrawerlockCloseDelaytime);
            this.groupBox13.Controls.Add(this.txtDrawerlockOpenDelaytime);
            this.groupBox13.Controls.Add(this.label21);
            this.groupBox13.Controls.Add(this.label20);
            this.groupBox13.Controls.Add(this.label13);
            this.groupBox13.Controls.Add(this.label19);
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Controls.Add(this.label17);
            this.groupBox13.Controls.Add(this.label15);
            this.groupBox13.Controls.Add(this.label10);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.ForeColor = System.Drawing.Color.White;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // txtDrawerPullCloseDelaytime
            // 
            this.txtDrawerPullCloseDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtDrawerPullCloseDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtDrawerPullCloseDelaytime, "txtDrawerPullCloseDelaytime");
            this.txtDrawerPullCloseDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtDrawerPullCloseDelaytime.Name = "txtDrawerPullCloseDelaytime";
            this.txtDrawerPullCloseDelaytime.Tag = "";
            this.txtDrawerPullCloseDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtDrawerPullOpenDelaytime
            // 
            this.txtDrawerPullOpenDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtDrawerPullOpenDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtDrawerPullOpenDelaytime, "txtDrawerPullOpenDelaytime");
            this.txtDrawerPullOpenDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtDrawerPullOpenDelaytime.Name = "txtDrawerPullOpenDelaytime";
            this.txtDrawerPullOpenDelaytime.Tag = "";
            this.txtDrawerPullOpenDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // txtStockLooseTrayDelaytime
            // 
            this.txtStockLooseTrayDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockLooseTrayDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockLooseTrayDelaytime, "txtStockLooseTrayDelaytime");
            this.txtStockLooseTrayDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtStockLooseTrayDelaytime.Name = "txtStockLooseTrayDelaytime";
            this.txtStockLooseTrayDelaytime.Tag = "";
            this.txtStockLooseTrayDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtStockClampTrayDelaytime
            // 
            this.txtStockClampTrayDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockClampTrayDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockClampTrayDelaytime, "txtStockClampTrayDelaytime");
            this.txtStockClampTrayDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtStockClampTrayDelaytime.Name = "txtStockClampTrayDelaytime";
            this.txtStockClampTrayDelaytime.Tag = "";
            this.txtStockClampTrayDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtDrawerlockCloseDelaytime
            // 
            this.txtDrawerlockCloseDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtDrawerlockCloseDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtDrawerlockCloseDelaytime, "txtDrawerlockCloseDelaytime");
            this.txtDrawerlockCloseDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtDrawerlockCloseDelaytime.Name = "txtDrawerlockCloseDelaytime";
            this.txtDrawerlockCloseDelaytime.Tag = "";
            this.txtDrawerlockCloseDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtDrawerlockOpenDelaytime
            // 
            this.txtDrawerlockOpenDelaytime.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtDrawerlockOpenDelaytime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtDrawerlockOpenDelaytime, "txtDrawerlockOpenDelaytime");
            this.txtDrawerlockOpenDelaytime.ForeColor = System.Drawing.Color.White;
            this.txtDrawerlockOpenDelaytime.Name = "txtDrawerlockOpenDelaytime";
            this.txtDrawerlockOpenDelaytime.Tag = "";
            this.txtDrawerlockOpenDelaytime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox9.Controls.Add(this.button8);
            this.groupBox9.Controls.Add(this.button1);
            this.groupBox9.Controls.Add(this.button7);
            this.groupBox9.Controls.Add(this.button18);
            this.groupBox9.Controls.Add(this.button16);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.ForeColor = System.Drawing.Color.White;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button8, "button8");
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Name = "button8";
            this.button8.Tag = "nocheck";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.Tag = "抽屉锁{0}";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button7.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button7, "button7");
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Name = "button7";
            this.button7.Tag = "nocheck";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button18.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button18, "button18");
            this.button18.Name = "button18";
            this.button18.Tag = "抽屉锁{0}";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button16.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button16, "button16");
            this.button16.Name = "button16";
            this.button16.Tag = "抽屉锁{0}";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox14.Controls.Add(this.button2);
            this.groupBox14.Controls.Add(this.button5);
            this.groupBox14.Controls.Add(this.button6);
            this.groupBox14.Controls.Add(this.button12);
            this.groupBox14.Controls.Add(this.button13);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.ForeColor = System.Drawing.Color.White;
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button2, "button2");
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Name = "button2";
            this.button2.Tag = "nocheck";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.Tag = "抽屉拉伸气缸{0}";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button6, "button6");
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Name = "button6";
            this.button6.Tag = "nocheck";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button12.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.Tag = "抽屉拉伸气缸{0}";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button13.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.Tag = "抽屉拉伸气缸{0}";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox10.Controls.Add(this.button10);
            this.groupBox10.Controls.Add(this.button9);
            this.groupBox10.Controls.Add(this.button11);
            this.groupBox10.Controls.Add(this.button3);
            this.groupBox10.Controls.Add(this.button4);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.ForeColor = System.Drawing.Color.White;
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button10.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button10, "button10");
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Name = "button10";
            this.button10.Tag = "nocheck";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button9, "button9");
            this.button9.ForeColor = System.Drawing.Color.White;
            this.button9.Name = "button9";
            this.button9.Tag = "nocheck";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button11.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.Tag = "料仓夹磁气缸{0}夹|料仓夹磁气缸{0}开";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.Tag = "料仓夹磁气缸{0}夹|料仓夹磁气缸{0}开";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button4.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.Tag = "料仓夹磁气缸{0}夹|料仓夹磁气缸{0}开";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.btnIoOut_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox19);
            this.groupBox4.Controls.Add(this.groupBox16);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.groupBox12);
            this.groupBox4.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox19.Controls.Add(this.groupBox20);
            this.groupBox19.Controls.Add(this.groupBox21);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.ForeColor = System.Drawing.Color.White;
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button37);
            this.groupBox20.Controls.Add(this.button38);
            this.groupBox20.Controls.Add(this.button39);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.ForeColor = System.Drawing.Color.White;
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // button37
            // 
            this.button37.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button37.Cursor = System.Windows.Forms.Cursors.Default;
            this.button37.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button37, "button37");
            this.button37.Name = "button37";
            this.button37.Tag = "抽屉拉伸气缸{0}动位";
            this.button37.UseVisualStyleBackColor = false;
            // 
            // button38
            // 
            this.button38.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button38.Cursor = System.Windows.Forms.Cursors.Default;
            this.button38.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button38, "button38");
            this.button38.Name = "button38";
            this.button38.Tag = "抽屉拉伸气缸{0}动位";
            this.button38.UseVisualStyleBackColor = false;
            // 
            // button39
            // 
            this.button39.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button39.Cursor = System.Windows.Forms.Cursors.Default;
            this.button39.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button39, "button39");
            this.button39.Name = "button39";
            this.button39.Tag = "抽屉拉伸气缸{0}动位";
            this.button39.UseVisualStyleBackColor = false;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.button40);
            this.groupBox21.Controls.Add(this.button41);
            this.groupBox21.Controls.Add(this.button42);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.ForeColor = System.Drawing.Color.White;
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // button40
            // 
            this.button40.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button40.Cursor = System.Windows.Forms.Cursors.Default;
            this.button40.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button40, "button40");
            this.button40.Name = "button40";
            this.button40.Tag = "抽屉拉伸气缸{0}原位";
            this.button40.UseVisualStyleBackColor = false;
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button41.Cursor = System.Windows.Forms.Cursors.Default;
            this.button41.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button41, "button41");
            this.button41.Name = "button41";
            this.button41.Tag = "抽屉拉伸气缸{0}原位";
            this.button41.UseVisualStyleBackColor = false;
            // 
            // button42
            // 
            this.button42.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button42.Cursor = System.Windows.Forms.Cursors.Default;
            this.button42.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button42, "button42");
            this.button42.Name = "button42";
            this.button42.Tag = "抽屉拉伸气缸{0}原位";
            this.button42.UseVisualStyleBackColor = false;
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox16.Controls.Add(this.groupBox17);
            this.groupBox16.Controls.Add(this.groupBox18);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.ForeColor = System.Drawing.Color.White;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.button26);
            this.groupBox17.Controls.Add(this.button29);
            this.groupBox17.Controls.Add(this.button31);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.ForeColor = System.Drawing.Color.White;
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // button26
            // 
            this.button26.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button26.Cursor = System.Windows.Forms.Cursors.Default;
            this.button26.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button26, "button26");
            this.button26.Name = "button26";
            this.button26.Tag = "料仓夹磁气缸{0}动位";
            this.button26.UseVisualStyleBackColor = false;
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button29.Cursor = System.Windows.Forms.Cursors.Default;
            this.button29.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button29, "button29");
            this.button29.Name = "button29";
            this.button29.Tag = "料仓夹磁气缸{0}动位";
            this.button29.UseVisualStyleBackColor = false;
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button31.Cursor = System.Windows.Forms.Cursors.Default;
            this.button31.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button31, "button31");
            this.button31.Name = "button31";
            this.button31.Tag = "料仓夹磁气缸{0}动位";
            this.button31.UseVisualStyleBackColor = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.button32);
            this.groupBox18.Controls.Add(this.button35);
            this.groupBox18.Controls.Add(this.button36);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.ForeColor = System.Drawing.Color.White;
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button32.Cursor = System.Windows.Forms.Cursors.Default;
            this.button32.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button32, "button32");
            this.button32.Name = "button32";
            this.button32.Tag = "料仓夹磁气缸{0}原位";
            this.button32.UseVisualStyleBackColor = false;
            // 
            // button35
            // 
            this.button35.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button35.Cursor = System.Windows.Forms.Cursors.Default;
            this.button35.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button35, "button35");
            this.button35.Name = "button35";
            this.button35.Tag = "料仓夹磁气缸{0}原位";
            this.button35.UseVisualStyleBackColor = false;
            // 
            // button36
            // 
            this.button36.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button36.Cursor = System.Windows.Forms.Cursors.Default;
            this.button36.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button36, "button36");
            this.button36.Name = "button36";
            this.button36.Tag = "料仓夹磁气缸{0}原位";
            this.button36.UseVisualStyleBackColor = false;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(11, 16, 36);
            this.groupBox5.Controls.Add(this.groupBox15);
            this.groupBox5.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.button21);
            this.groupBox15.Controls.Add(this.button23);
            this.groupBox15.Controls.Add(this.button25);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.ForeColor = System.Drawing.Color.White;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // button21
            // 
            this.button21.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button21.Cursor = System.Windows.Forms.Cursors.Default;
            this.button21.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.Tag = "抽屉锁{0}动位";
            this.button21.UseVisualStyleBackColor = false;
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button23.Cursor = System.Windows.Forms.Cursors.Default;
            this.button23.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button23, "button23");
            this.button23.Name = "button23";
            this.button23.Tag = "抽屉锁{0}动位";
            this.button23.UseVisualStyleBackColor = false;
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button25.Cursor = System.Windows.Forms.Cursors.Default;
            this.button25.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button25, "button25");
            this.button25.Name = "button25";
            this.button25.Tag = "抽屉锁{0}动位";
            this.button25.UseVisualStyleBackColor = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button14);
            this.groupBox6.Controls.Add(this.button19);
            this.groupBox6.Controls.Add(this.button15);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button14.Cursor = System.Windows.Forms.Cursors.Default;
            this.button14.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button14, "button14");
            this.button14.Name = "button14";
            this.button14.Tag = "抽屉锁{0}原位";
            this.button14.UseVisualStyleBackColor = false;
            // 
            // button19
            // 
            this.button19.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button19.Cursor = System.Windows.Forms.Cursors.Default;
            this.button19.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button19, "button19");
            this.button19.Name = "button19";
            this.button19.Tag = "抽屉锁{0}原位";
            this.button19.UseVisualStyleBackColor = false;
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button15.Cursor = System.Windows.Forms.Cursors.Default;
            this.button15.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button15, "button15");
            this.button15.Name = "button15";
            this.button15.Tag = "抽屉锁{0}原位";
            this.button15.UseVisualStyleBackColor = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.button17);
            this.groupBox7.Controls.Add(this.button22);
            this.groupBox7.Controls.Add(this.button24);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.ForeColor = System.Drawing.Color.White;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button17.Cursor = System.Windows.Forms.Cursors.Default;
            this.button17.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.Tag = "料仓{0}对射光纤";
            this.button17.UseVisualStyleBackColor = false;
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button22.Cursor = System.Windows.Forms.Cursors.Default;
            this.button22.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            this.button22.Tag = "料仓{0}对射光纤";
            this.button22.UseVisualStyleBackColor = false;
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button24.Cursor = System.Windows.Forms.Cursors.Default;
            this.button24.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button24, "button24");
            this.button24.Name = "button24";
            this.button24.Tag = "料仓{0}对射光纤";
            this.button24.UseVisualStyleBackColor = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.button30);
            this.groupBox12.Controls.Add(this.button33);
            this.groupBox12.Controls.Add(this.button34);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.ForeColor = System.Drawing.Color.White;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button30.Cursor = System.Windows.Forms.Cursors.Default;
            this.button30.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button30, "button30");
            this.button30.Name = "button30";
            this.button30.Tag = "有无料盘{0}检测";
            this.button30.UseVisualStyleBackColor = false;
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button33.Cursor = System.Windows.Forms.Cursors.Default;
            this.button33.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button33, "button33");
            this.button33.Name = "button33";
            this.button33.Tag = "有无料盘{0}检测";
            this.button33.UseVisualStyleBackColor = false;
            // 
            // button34
            // 
            this.button34.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button34.Cursor = System.Windows.Forms.Cursors.Default;
            this.button34.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button34, "button34");
            this.button34.Name = "button34";
            this.button34.Tag = "有无料盘{0}检测";
            this.button34.UseVisualStyleBackColor = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.button20);
            this.groupBox11.Controls.Add(this.button27);
            this.groupBox11.Controls.Add(this.button28);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.ForeColor = System.Drawing.Color.White;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button20.Cursor = System.Windows.Forms.Cursors.Default;
            this.button20.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button20, "button20");
            this.button20.Name = "button20";
            this.button20.Tag = "满料{0}对射光电";
            this.button20.UseVisualStyleBackColor = false;
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button27.Cursor = System.Windows.Forms.Cursors.Default;
            this.button27.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button27, "button27");
            this.button27.Name = "button27";
            this.button27.Tag = "满料{0}对射光电";
            this.button27.UseVisualStyleBackColor = false;
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.button28.Cursor = System.Windows.Forms.Cursors.Default;
            this.button28.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.button28, "button28");
            this.button28.Name = "button28";
            this.button28.Tag = "满料{0}对射光电";
            this.button28.UseVisualStyleBackColor = false;
            // 
            // panelEx1
            // 
            this.panelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx1.Controls.Add(this.panelEx3);
            resources.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.groupBox8);
            this.panelEx3.Controls.Add(this.groupBox3);
            this.panelEx3.Controls.Add(this.groupBox2);
            this.panelEx3.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.panelEx3, "panelEx3");
            this.panelEx3.Name = "panelEx3";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtTwentyTrayHeight);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.ForeColor = System.Drawing.Color.White;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // txtTwentyTrayHeight
            // 
            this.txtTwentyTrayHeight.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtTwentyTrayHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtTwentyTrayHeight, "txtTwentyTrayHeight");
            this.txtTwentyTrayHeight.ForeColor = System.Drawing.Color.White;
            this.txtTwentyTrayHeight.Name = "txtTwentyTrayHeight";
            this.txtTwentyTrayHeight.Tag = "";
            this.txtTwentyTrayHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtStockZ3FirstTray);
            this.groupBox3.Controls.Add(this.txtStockZ3OutStock);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.btnMoveStockZ3FirstTray);
            this.groupBox3.Controls.Add(this.btnMoveStockZ3OutStock);
            this.groupBox3.Controls.Add(this.btnTeachStockZ3FirstTray);
            this.groupBox3.Controls.Add(this.btnTeachStockZ3OutStock);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txtStockZ3FirstTray
            // 
            this.txtStockZ3FirstTray.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ3FirstTray.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ3FirstTray, "txtStockZ3FirstTray");
            this.txtStockZ3FirstTray.ForeColor = System.Drawing.Color.White;
            this.txtStockZ3FirstTray.Name = "txtStockZ3FirstTray";
            this.txtStockZ3FirstTray.Tag = "StockZ3";
            this.txtStockZ3FirstTray.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ3FirstTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // txtStockZ3OutStock
            // 
            this.txtStockZ3OutStock.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ3OutStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ3OutStock, "txtStockZ3OutStock");
            this.txtStockZ3OutStock.ForeColor = System.Drawing.Color.White;
            this.txtStockZ3OutStock.Name = "txtStockZ3OutStock";
            this.txtStockZ3OutStock.Tag = "StockZ3";
            this.txtStockZ3OutStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ3OutStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnMoveStockZ3FirstTray
            // 
            this.btnMoveStockZ3FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ3FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ3FirstTray, "btnMoveStockZ3FirstTray");
            this.btnMoveStockZ3FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ3FirstTray.Name = "btnMoveStockZ3FirstTray";
            this.btnMoveStockZ3FirstTray.Tag = "StockZ3";
            this.btnMoveStockZ3FirstTray.UseVisualStyleBackColor = false;
            this.btnMoveStockZ3FirstTray.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveStockZ3OutStock
            // 
            this.btnMoveStockZ3OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ3OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ3OutStock, "btnMoveStockZ3OutStock");
            this.btnMoveStockZ3OutStock.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ3OutStock.Name = "btnMoveStockZ3OutStock";
            this.btnMoveStockZ3OutStock.Tag = "StockZ3";
            this.btnMoveStockZ3OutStock.UseVisualStyleBackColor = false;
            this.btnMoveStockZ3OutStock.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachStockZ3FirstTray
            // 
            this.btnTeachStockZ3FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ3FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ3FirstTray, "btnTeachStockZ3FirstTray");
            this.btnTeachStockZ3FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ3FirstTray.Name = "btnTeachStockZ3FirstTray";
            this.btnTeachStockZ3FirstTray.Tag = "StockZ3";
            this.btnTeachStockZ3FirstTray.UseVisualStyleBackColor = false;
            this.btnTeachStockZ3FirstTray.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnTeachStockZ3OutStock
            // 
            this.btnTeachStockZ3OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ3OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ3OutStock, "btnTeachStockZ3OutStock");
            this.btnTeachStockZ3OutStock.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ3OutStock.Name = "btnTeachStockZ3OutStock";
            this.btnTeachStockZ3OutStock.Tag = "StockZ3";
            this.btnTeachStockZ3OutStock.UseVisualStyleBackColor = false;
            this.btnTeachStockZ3OutStock.Click += new System.EventHandler(this.Teach_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtStockZ2FirstTray);
            this.groupBox2.Controls.Add(this.txtStockZ2OutStock);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnMoveStockZ2FirstTray);
            this.groupBox2.Controls.Add(this.btnMoveStockZ2OutStock);
            this.groupBox2.Controls.Add(this.btnTeachStockZ2FirstTray);
            this.groupBox2.Controls.Add(this.btnTeachStockZ2OutStock);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // txtStockZ2FirstTray
            // 
            this.txtStockZ2FirstTray.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ2FirstTray.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ2FirstTray, "txtStockZ2FirstTray");
            this.txtStockZ2FirstTray.ForeColor = System.Drawing.Color.White;
            this.txtStockZ2FirstTray.Name = "txtStockZ2FirstTray";
            this.txtStockZ2FirstTray.Tag = "StockZ2";
            this.txtStockZ2FirstTray.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ2FirstTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // txtStockZ2OutStock
            // 
            this.txtStockZ2OutStock.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ2OutStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ2OutStock, "txtStockZ2OutStock");
            this.txtStockZ2OutStock.ForeColor = System.Drawing.Color.White;
            this.txtStockZ2OutStock.Name = "txtStockZ2OutStock";
            this.txtStockZ2OutStock.Tag = "StockZ2";
            this.txtStockZ2OutStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ2OutStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnMoveStockZ2FirstTray
            // 
            this.btnMoveStockZ2FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ2FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ2FirstTray, "btnMoveStockZ2FirstTray");
            this.btnMoveStockZ2FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ2FirstTray.Name = "btnMoveStockZ2FirstTray";
            this.btnMoveStockZ2FirstTray.Tag = "StockZ2";
            this.btnMoveStockZ2FirstTray.UseVisualStyleBackColor = false;
            this.btnMoveStockZ2FirstTray.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveStockZ2OutStock
            // 
            this.btnMoveStockZ2OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ2OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ2OutStock, "btnMoveStockZ2OutStock");
            this.btnMoveStockZ2OutStock.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ2OutStock.Name = "btnMoveStockZ2OutStock";
            this.btnMoveStockZ2OutStock.Tag = "StockZ2";
            this.btnMoveStockZ2OutStock.UseVisualStyleBackColor = false;
            this.btnMoveStockZ2OutStock.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachStockZ2FirstTray
            // 
            this.btnTeachStockZ2FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ2FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ2FirstTray, "btnTeachStockZ2FirstTray");
            this.btnTeachStockZ2FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ2FirstTray.Name = "btnTeachStockZ2FirstTray";
            this.btnTeachStockZ2FirstTray.Tag = "StockZ2";
            this.btnTeachStockZ2FirstTray.UseVisualStyleBackColor = false;
            this.btnTeachStockZ2FirstTray.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnTeachStockZ2OutStock
            // 
            this.btnTeachStockZ2OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ2OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ2OutStock, "btnTeachStockZ2OutStock");
            this.btnTeachStockZ2OutStock.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ2OutStock.Name = "btnTeachStockZ2OutStock";
            this.btnTeachStockZ2OutStock.Tag = "StockZ2";
            this.btnTeachStockZ2OutStock.UseVisualStyleBackColor = false;
            this.btnTeachStockZ2OutStock.Click += new System.EventHandler(this.Teach_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtStockZ1FirstTray);
            this.groupBox1.Controls.Add(this.txtStockZ1OutStock);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btnMoveStockZ1FirstTray);
            this.groupBox1.Controls.Add(this.btnTeachStockZ1FirstTray);
            this.groupBox1.Controls.Add(this.btnMoveStockZ1OutStock);
            this.groupBox1.Controls.Add(this.btnTeachStockZ1OutStock);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtStockZ1FirstTray
            // 
            this.txtStockZ1FirstTray.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ1FirstTray.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ1FirstTray, "txtStockZ1FirstTray");
            this.txtStockZ1FirstTray.ForeColor = System.Drawing.Color.White;
            this.txtStockZ1FirstTray.Name = "txtStockZ1FirstTray";
            this.txtStockZ1FirstTray.Tag = "StockZ1";
            this.txtStockZ1FirstTray.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ1FirstTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // txtStockZ1OutStock
            // 
            this.txtStockZ1OutStock.BackColor = System.Drawing.Color.FromArgb(16, 16, 16);
            this.txtStockZ1OutStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtStockZ1OutStock, "txtStockZ1OutStock");
            this.txtStockZ1OutStock.ForeColor = System.Drawing.Color.White;
            this.txtStockZ1OutStock.Name = "txtStockZ1OutStock";
            this.txtStockZ1OutStock.Tag = "StockZ1";
            this.txtStockZ1OutStock.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            this.txtStockZ1OutStock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Stop_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnMoveStockZ1FirstTray
            // 
            this.btnMoveStockZ1FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ1FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ1FirstTray, "btnMoveStockZ1FirstTray");
            this.btnMoveStockZ1FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ1FirstTray.Name = "btnMoveStockZ1FirstTray";
            this.btnMoveStockZ1FirstTray.Tag = "StockZ1";
            this.btnMoveStockZ1FirstTray.UseVisualStyleBackColor = false;
            this.btnMoveStockZ1FirstTray.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachStockZ1FirstTray
            // 
            this.btnTeachStockZ1FirstTray.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ1FirstTray.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ1FirstTray, "btnTeachStockZ1FirstTray");
            this.btnTeachStockZ1FirstTray.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ1FirstTray.Name = "btnTeachStockZ1FirstTray";
            this.btnTeachStockZ1FirstTray.Tag = "StockZ1";
            this.btnTeachStockZ1FirstTray.UseVisualStyleBackColor = false;
            this.btnTeachStockZ1FirstTray.Click += new System.EventHandler(this.Teach_Click);
            // 
            // btnMoveStockZ1OutStock
            // 
            this.btnMoveStockZ1OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnMoveStockZ1OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnMoveStockZ1OutStock, "btnMoveStockZ1OutStock");
            this.btnMoveStockZ1OutStock.ForeColor = System.Drawing.Color.White;
            this.btnMoveStockZ1OutStock.Name = "btnMoveStockZ1OutStock";
            this.btnMoveStockZ1OutStock.Tag = "StockZ1";
            this.btnMoveStockZ1OutStock.UseVisualStyleBackColor = false;
            this.btnMoveStockZ1OutStock.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachStockZ1OutStock
            // 
            this.btnTeachStockZ1OutStock.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            this.btnTeachStockZ1OutStock.FlatAppearance.BorderColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnTeachStockZ1OutStock, "btnTeachStockZ1OutStock");
            this.btnTeachStockZ1OutStock.ForeColor = System.Drawing.Color.White;
            this.btnTeachStockZ1OutStock.Name = "btnTeachStockZ1OutStock";
            this.btnTeachStockZ1OutStock.Tag = "StockZ1";
            this.btnTeachStockZ1OutStock.UseVisualStyleBackColor = false;
            this.btnTeachStockZ1OutStock.Click += new System.EventHandler(this.Teach_Click);
            // 
            // StockConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Name = "StockConfig";
            this.Load += new System.EventHandler(this.StockConfig_Load);
            this.panelEx2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox27.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox18.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
