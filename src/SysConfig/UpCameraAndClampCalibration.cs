/*
 * A calibration screen for a four-nozzle head and an upward camera: operators move the axes,
 * record positions, and turn them into offsets that are saved to the system configuration. Each
 * text box carries the axis it belongs to in its Tag (LoadX, LoadY2 or NozzleZ1). After Load, the
 * group boxes holding these boxes are passed to PositionHelper, which the teach and move click
 * handlers also call. Pressing Enter in a box sends it to UpdateSysParam. The offset step reads
 * the camera and nozzle base positions from GlobalVar, so those values must be current before it
 * runs. The last column only starts CalibrationFlow runs.
 */
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Flow.NormalFlow;
using System;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.SysConfig
{
    /// <summary>
    /// The form is laid out as four docked columns: base positions (panelEx2), take and press
    /// inkpad positions (panelEx1), nozzle offsets (panelEx3) and the calibration buttons
    /// (panelEx4). The name of each offset text box, minus its "txt" prefix, is the configuration
    /// key that btnCalcBaseValue_Click writes.
    /// </summary>
    public class UpCameraAndClampCalibration : BaseForm
    {
        /// <summary>
        /// Left column; holds groupBox2, whose five inner groups cover the camera and nozzles 1 to
        /// 4.
        /// </summary>
        private Seldanor.Controls.PanelEx panelEx2;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// The Y2 base-position boxes are tagged "LoadY2" and the X boxes "LoadX"; every text box
        /// on the form reacts to Enter through txtSysParam_KeyUp.
        /// </summary>
        private System.Windows.Forms.TextBox txtNozzle4CenterBasePosY2;
        private System.Windows.Forms.TextBox txtNozzle3CenterBasePosY2;
        private System.Windows.Forms.TextBox txtNozzle2CenterBasePosY2;
        private System.Windows.Forms.TextBox txtNozzle1CenterBasePosY2;
        private System.Windows.Forms.TextBox txtCameraCenterBasePosY2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtNozzle4CenterBasePosX;
        private System.Windows.Forms.TextBox txtNozzle3CenterBasePosX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtNozzle2CenterBasePosX;
        private System.Windows.Forms.TextBox txtNozzle1CenterBasePosX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtCameraCenterBasePosX;
        /// <summary>
        /// Second column; groupBox1 inside it holds groupBox5 (take) and groupBox6 (press), each
        /// with X, Y2 and NozzleZ1 rows.
        /// </summary>
        private Seldanor.Controls.PanelEx panelEx1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnTeachPressInkpadX;
        private System.Windows.Forms.Button btnTeachTakeInkpadX;
        private System.Windows.Forms.Button btnMovePressInkpadX;
        private System.Windows.Forms.TextBox txtPressInkpadX;
        private System.Windows.Forms.Button btnMoveTakeInkpadX;
        private System.Windows.Forms.TextBox txtTakeInkpadX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPressInkpadY2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtTakeInkpadY2;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Third column; groupBox3 shows the offsets computed by btnCalcBaseValue_Click and the
        /// camera and nozzle to fixture-center values.
        /// </summary>
        private Seldanor.Controls.PanelEx panelEx3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtNozzle4ToNozzle1CenterOffsetX;
        private System.Windows.Forms.TextBox txtNozzle2ToNozzle1CenterOffsetX;
        private System.Windows.Forms.TextBox txtNozzle3ToNozzle1CenterOffsetX;
        private System.Windows.Forms.TextBox txtNozzle1ToNozzle1CenterOffsetX;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtNozzle1ToCameraCenterOffsetX;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtNozzle4ToNozzle1CenterOffsetY2;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtNozzle2ToNozzle1CenterOffsetY2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtNozzle3ToNozzle1CenterOffsetY2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtNozzle1ToNozzle1CenterOffsetY2;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtNozzle1ToCameraCenterOffsetY2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnTeachNozzle4CenterBasePosX;
        private System.Windows.Forms.Button btnTeachNozzle3CenterBasePosX;
        private System.Windows.Forms.Button btnTeachNozzle2CenterBasePosX;
        private System.Windows.Forms.Button btnTeachNozzle1CenterBasePosX;
        private System.Windows.Forms.Button btnTeachCameraCenterBasePosX;
        private System.Windows.Forms.Button btnMoveNozzle4CenterBasePosX;
        private System.Windows.Forms.Button btnMoveNozzle3CenterBasePosX;
        private System.Windows.Forms.Button btnMoveNozzle2CenterBasePosX;
        private System.Windows.Forms.Button btnMoveNozzle1CenterBasePosX;
        private System.Windows.Forms.Button btnMoveCameraCenterBasePosX;
        private System.Windows.Forms.TextBox txtTakeInkpadNozzle1Z1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Runs btnCalcBaseValue_Click; it sits below the five base-position groups in groupBox2.
        /// </summary>
        private System.Windows.Forms.Button btnCalcBaseValue;
        private System.Windows.Forms.TextBox txtPressInkpadNozzle1Z1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Fourth column, holding groupBox4 with the start-calibration and check-calibration
        /// buttons.
        /// </summary>
        private Seldanor.Controls.PanelEx panelEx4;
        private System.Windows.Forms.Button btnCalibCheck;
        private System.Windows.Forms.Button btnStartClib;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnTeachNozzle2CenterBasePosY2;
        private System.Windows.Forms.Button btnTeachNozzle1CenterBasePosY2;
        private System.Windows.Forms.Button btnTeachCameraCenterBasePosY2;
        private System.Windows.Forms.Button btnMoveNozzle1CenterBasePosY2;
        private System.Windows.Forms.Button btnMoveNozzle2CenterBasePosY2;
        private System.Windows.Forms.Button btnMoveCameraCenterBasePosY2;
        private System.Windows.Forms.Button btnTeachNozzle4CenterBasePosY2;
        private System.Windows.Forms.Button btnTeachNozzle3CenterBasePosY2;
        private System.Windows.Forms.Button btnMoveNozzle4CenterBasePosY2;
        private System.Windows.Forms.Button btnMoveNozzle3CenterBasePosY2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnTeachPressInkpadNozzle1Z1;
        private System.Windows.Forms.Button btnTeachPressInkpadY2;
        private System.Windows.Forms.Button btnTeachTakeInkpadNozzle1Z1;
        private System.Windows.Forms.Button btnTeachTakeInkpadY2;
        private System.Windows.Forms.Button btnMovePressInkpadNozzle1Z1;
        private System.Windows.Forms.Button btnMovePressInkpadY2;
        private System.Windows.Forms.Button btnMoveTakeInkpadNozzle1Z1;
        private System.Windows.Forms.Button btnMoveTakeInkpadY2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// button1 and button37 both run GoSafePos_Click; that handler does not read their
        /// "NozzleZ1" Tag.
        /// </summary>
        private Button button1;
        private Button button37;
        private TextBox txtNozzle4CenterToFixtureCenterX;
        private TextBox txtNozzle2CenterToFixtureCenterX;
        private TextBox txtNozzle3CenterToFixtureCenterX;
        private TextBox txtNozzle1CenterToFixtureCenterX;
        private Label label37;
        private TextBox txtCameraCenterToFixtureCenterX;
        private Label label36;
        private Label label34;
        private Label label26;
        private Label label24;
        private Label label22;
        private Label label20;
        private Label label18;
        private TextBox txtNozzle4CenterToFixtureCenterY2;
        private Label label16;
        private TextBox txtNozzle2CenterToFixtureCenterY2;
        private Label label14;
        private Label label12;
        private TextBox txtNozzle3CenterToFixtureCenterY2;
        private Label label8;
        private TextBox txtNozzle1CenterToFixtureCenterY2;
        private Label label7;
        private Label label4;
        private TextBox txtCameraCenterToFixtureCenterY2;
        private Label label3;
        private Button btnTeachNozzle4CenterToFixtureCenterY2;
        private Button btnMoveNozzle4CenterToFixtureCenterY2;
        private Button btnMoveNozzle4CenterToFixtureCenterX;
        private Button btnMoveNozzle3CenterToFixtureCenterY2;
        private Button btnMoveNozzle3CenterToFixtureCenterX;
        private Button btnMoveNozzle2CenterToFixtureCenterY2;
        private Button btnMoveNozzle2CenterToFixtureCenterX;
        private Button btnMoveNozzle1CenterToFixtureCenterY2;
        private Button btnMoveNozzle1CenterToFixtureCenterX;
        private Button btnMoveCameraCenterToFixtureCenterY2;
        private Button btnMoveCameraCenterToFixtureCenterX;
        private Button btnTeachNozzle4CenterToFixtureCenterX;
        private Button btnTeachNozzle3CenterToFixtureCenterY2;
        private Button btnTeachNozzle3CenterToFixtureCenterX;
        private Button btnTeachNozzle2CenterToFixtureCenterY2;
        private Button btnTeachNozzle2CenterToFixtureCenterX;
        private Button btnTeachNozzle1CenterToFixtureCenterY2;
        private Button btnTeachNozzle1CenterToFixtureCenterX;
        private Button btnTeachCameraCenterToFixtureCenterY2;
        private Button btnTeachCameraCenterToFixtureCenterX;
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose skips it while it stays
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region 窗口载入与点击
        /// <summary>
        /// Builds all the controls; InitializeComponent also wires every event, including the Load
        /// handler that binds the position groups.
        /// </summary>
        public UpCameraAndClampCalibration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes eight group boxes to PositionHelper.BindPosition: the five base-position groups
        /// (7 to 11), the take and press inkpad groups (5, 6) and the offset group (3). The outer
        /// groups 1 and 2 are not passed, only the inner groups that directly contain the tagged
        /// text boxes; groupBox4 holds only buttons.
        /// </summary>
        private void UpCameraAndClampCalibration_Load(object sender, EventArgs e)
        {
            PositionHelper.BindPosition(this.groupBox3);
            PositionHelper.BindPosition(this.groupBox5);
            PositionHelper.BindPosition(this.groupBox6);
            PositionHelper.BindPosition(this.groupBox7);
            PositionHelper.BindPosition(this.groupBox8);
            PositionHelper.BindPosition(this.groupBox9);
            PositionHelper.BindPosition(this.groupBox10);
            PositionHelper.BindPosition(this.groupBox11);
        }

        /// <summary>
        /// Moves X and Y through PositionHelper.Move2This only when Ops.IsHomed reports both LoadX
        /// and LoadY as homed; otherwise it returns without any message. It passes the literal 2
        /// where Move_Click passes GlobalVar.WholeSpeed.
        /// </summary>
        protected void GotoThis(object sender, EventArgs e)
        {
            if (Ops.IsHomed("LoadX", "LoadY"))
            {
                PositionHelper.Move2This(this, sender, "X,Y", 2);
            }
        }

        /// <summary>
        /// Wired to every teach (示教) button; the designer gives all of these buttons an empty Tag,
        /// so the call receives only the form and the button.
        /// </summary>
        private void btnTeach_Click(object sender, EventArgs e)
        {
            PositionHelper.Teach(this, sender);
        }

        /// <summary>
        /// KeyUp handler for every text box. Only Enter triggers the save; other keys leave the
        /// typed value unsaved. The cast holds because the designer attaches this handler only to
        /// TextBox controls.
        /// </summary>
        public void txtSysParam_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdateSysParam((TextBox)sender);
            }
        }


        /// <summary>
        /// Wired to every move-here (运动到此) button. Unlike GotoThis, it runs no homing check of its
        /// own, passes an empty axis list and uses the global speed GlobalVar.WholeSpeed.
        /// </summary>
        private void Move_Click(object sender, EventArgs e)
        {
            PositionHelper.Move2This(this, sender, "", GlobalVar.WholeSpeed);
        }

        /// <summary>
        /// Reads a Tag of the form "axes|keys", with each part comma separated, for example
        /// "LoadX,LoadY2|CameraCenterBasePosX,CameraCenterBasePosY2". It first lists each key with
        /// the live position of its axis in an OK/Cancel question. On OK, it looks for a control
        /// named "txt" plus the key under findControl and, if one is found, shows the position
        /// there and stores it under that key. A Tag without '|', or with fewer keys than axes,
        /// throws IndexOutOfRangeException. A key with no matching text box is skipped without
        /// saving.
        /// </summary>
        private void TeachPoint(object sender, Control findControl)
        {
            Button btnTeach = (Button)sender;
            string[] points = btnTeach.Tag.ToString().Split('|');
            string[] axes = points[0].Split(',');
            string[] parms = points[1].Split(',');
            string info = string.Empty;
            for (int i = 0; i < axes.Length; i++)
            {
                info += string.Format("{0}:{1} ", parms[i], Ops.GetCurPosition(axes[i]));
            }
            // Cancel leaves both the text boxes and the configuration unchanged.
            DialogResult dr = Msg.ShowQuestion($"Are you sure teach {info}?", MessageBoxButtons.OKCancel);
            if (dr == DialogResult.OK)
            {
                for (int i = 0; i < axes.Length; i++)
                {
                    Control txtControl = ControlManager.FindControl(findControl, "txt" + parms[i]);
                    if (txtControl != null)
                    {
                        // The text box and the configuration entry are written in the same step,
                        // so the screen shows the value just saved for this key.
                        txtControl.Text = string.Format("{0}", Ops.GetCurPosition(axes[i]));

                        SysConfigParam.Update(parms[i], Ops.GetCurPosition(axes[i]).ToString());
                    }
                }

            }
        }
        #endregion

        /// <summary>
        /// 计算初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalcBaseValue_Click(object sender, EventArgs e)
        {
            // The whole calculation runs inside one try block; an exception shows its message, but
            // offsets already saved by earlier steps stay saved and are not rolled back.
            try
            {
                // The base positions come from GlobalVar, not from the text boxes. Example:
                // Nozzle1CenterBasePosX 120.25 and CameraCenterBasePosX 80.00 give 40.25.
                double Nozzle1ToCameraCenterOffsetX = GlobalVar.Nozzle1CenterBasePosX - GlobalVar.CameraCenterBasePosX;
                double Nozzle1ToCameraCenterOffsetY = GlobalVar.Nozzle1CenterBasePosY2 - GlobalVar.CameraCenterBasePosY2;
                // The value is shown with three decimals but stored with the default ToString:
                // 40.25 shows as "40.250" and is saved as "40.25", while 0.12345 shows "0.123" but
                // saves "0.12345".
                txtNozzle1ToCameraCenterOffsetX.Text = Nozzle1ToCameraCenterOffsetX.ToString("0.000");
                txtNozzle1ToCameraCenterOffsetY2.Text = Nozzle1ToCameraCenterOffsetY.ToString("0.000");
                // The key is the text box name with "txt" removed; for example,
                // "txtNozzle1ToCameraCenterOffsetY2" gives "Nozzle1ToCameraCenterOffsetY2", so
                // renaming a box also renames its configuration key.
                SysConfigParam.Update(txtNozzle1ToCameraCenterOffsetX.Name.Replace("txt", ""), Nozzle1ToCameraCenterOffsetX.ToString());
                SysConfigParam.Update(txtNozzle1ToCameraCenterOffsetY2.Name.Replace("txt", ""), Nozzle1ToCameraCenterOffsetY.ToString());


                // Nozzle 1 against itself gives zero for any finite base value; it is still
                // written, so the Nozzle1ToNozzle1 keys hold 0.
                double Nozzle1ToNozzle1CenterOffsetX = GlobalVar.Nozzle1CenterBasePosX - GlobalVar.Nozzle1CenterBasePosX;
                double Nozzle1ToNozzle1CenterOffsetY = GlobalVar.Nozzle1CenterBasePosY2 - GlobalVar.Nozzle1CenterBasePosY2;
                txtNozzle1ToNozzle1CenterOffsetX.Text = Nozzle1ToNozzle1CenterOffsetX.ToString("0.000");
                txtNozzle1ToNozzle1CenterOffsetY2.Text = Nozzle1ToNozzle1CenterOffsetY.ToString("0.000");
                SysConfigParam.Update(txtNozzle1ToNozzle1CenterOffsetX.Name.Replace("txt", ""), Nozzle1ToNozzle1CenterOffsetX.ToString());
                SysConfigParam.Update(txtNozzle1ToNozzle1CenterOffsetY2.Name.Replace("txt", ""), Nozzle1ToNozzle1CenterOffsetY.ToString());


                // Nozzles 2 to 4 are measured from nozzle 1, not from the camera. Example:
                // Nozzle2CenterBasePosX 135.5 with nozzle 1 at 120.25 gives 15.250.
                double Nozzle2ToNozzle1CenterOffsetX = GlobalVar.Nozzle2CenterBasePosX - GlobalVar.Nozzle1CenterBasePosX;
                double Nozzle2ToNozzle1CenterOffsetY = GlobalVar.Nozzle2CenterBasePosY2 - GlobalVar.Nozzle1CenterBasePosY2;
                txtNozzle2ToNozzle1CenterOffsetX.Text = Nozzle2ToNozzle1CenterOffsetX.ToString("0.000");
                txtNozzle2ToNozzle1CenterOffsetY2.Text = Nozzle2ToNozzle1CenterOffsetY.ToString("0.000");
                SysConfigParam.Update(txtNozzle2ToNozzle1CenterOffsetX.Name.Replace("txt", ""), Nozzle2ToNozzle1CenterOffsetX.ToString());
                SysConfigParam.Update(txtNozzle2ToNozzle1CenterOffsetY2.Name.Replace("txt", ""), Nozzle2ToNozzle1CenterOffsetY.ToString());


                double Nozzle3ToNozzle1CenterOffsetX = GlobalVar.Nozzle3CenterBasePosX - GlobalVar.Nozzle1CenterBasePosX;
                double Nozzle3ToNozzle1CenterOffsetY = GlobalVar.Nozzle3CenterBasePosY2 - GlobalVar.Nozzle1CenterBasePosY2;
                txtNozzle3ToNozzle1CenterOffsetX.Text = Nozzle3ToNozzle1CenterOffsetX.ToString("0.000");
                txtNozzle3ToNozzle1CenterOffsetY2.Text = Nozzle3ToNozzle1CenterOffsetY.ToString("0.000");
                SysConfigParam.Update(txtNozzle3ToNozzle1CenterOffsetX.Name.Replace("txt", ""), Nozzle3ToNozzle1CenterOffsetX.ToString());
                SysConfigParam.Update(txtNozzle3ToNozzle1CenterOffsetY2.Name.Replace("txt", ""), Nozzle3ToNozzle1CenterOffsetY.ToString());


                double Nozzle4ToNozzle1CenterOffsetX = GlobalVar.Nozzle4CenterBasePosX - GlobalVar.Nozzle1CenterBasePosX;
                double Nozzle4ToNozzle1CenterOffsetY = GlobalVar.Nozzle4CenterBasePosY2 - GlobalVar.Nozzle1CenterBasePosY2;
                txtNozzle4ToNozzle1CenterOffsetX.Text = Nozzle4ToNozzle1CenterOffsetX.ToString("0.000");
                txtNozzle4ToNozzle1CenterOffsetY2.Text = Nozzle4ToNozzle1CenterOffsetY.ToString("0.000");
                SysConfigParam.Update(txtNozzle4ToNozzle1CenterOffsetX.Name.Replace("txt", ""), Nozzle4ToNozzle1CenterOffsetX.ToString());
                SysConfigParam.Update(txtNozzle4ToNozzle1CenterOffsetY2.Name.Replace("txt", ""), Nozzle4ToNozzle1CenterOffsetY.ToString());

                // Reached only when all ten updates above finish without throwing.
                Msg.ShowInfo("Save ok");


            }
            catch (Exception ex)
            {
                // Shows only the exception text; it does not report which update failed.
                Msg.ShowError(ex.Message);
            }

        }



        /// <summary>
        /// Delegates to the shared CalibrationFlow.Instance; the form passes no arguments and reads
        /// nothing back.
        /// </summary>
        private void btnStartClib_Click(object sender, EventArgs e)
        {
            CalibrationFlow.Instance.Calibation();
        }

        /// <summary>
        /// Uses the same shared instance, calling Check instead of the calibration run.
        /// </summary>
        private void btnCalibCheck_Click(object sender, EventArgs e)
        {
            CalibrationFlow.Instance.Check();
        }

        #region 设备安全位置

        /// <summary>
        /// 设备回安全位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void GoSafePos_Click(object sender, EventArgs e)
        {
            // Always passes 1, whichever of the two safe-position buttons was pressed; the sender
            // and its Tag are ignored.
            NozzleManager.GotoSafePos(1);

        }
        #endregion

        /// <summary>
        /// Disposes the designer container only when disposing is true; base.Dispose runs in both
        /// cases and releases the form and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx2 = new Seldanor.Controls.PanelEx();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnMoveNozzle4CenterBasePosY2 = new System.Windows.Forms.Button();
            this.txtNozzle4CenterBasePosX = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtNozzle4CenterBasePosY2 = new System.Windows.Forms.TextBox();
            this.btnTeachNozzle4CenterBasePosY2 = new System.Windows.Forms.Button();
            this.btnMoveNozzle4CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle4CenterBasePosX = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnMoveNozzle3CenterBasePosY2 = new System.Windows.Forms.Button();
            this.txtNozzle3CenterBasePosX = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNozzle3CenterBasePosY2 = new System.Windows.Forms.TextBox();
            this.btnMoveNozzle3CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle3CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle3CenterBasePosY2 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnMoveNozzle2CenterBasePosY2 = new System.Windows.Forms.Button();
            this.txtNozzle2CenterBasePosX = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtNozzle2CenterBasePosY2 = new System.Windows.Forms.TextBox();
            this.btnMoveNozzle2CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle2CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle2CenterBasePosY2 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnMoveNozzle1CenterBasePosY2 = new System.Windows.Forms.Button();
            this.txtNozzle1CenterBasePosX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtNozzle1CenterBasePosY2 = new System.Windows.Forms.TextBox();
            this.btnMoveNozzle1CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle1CenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachNozzle1CenterBasePosY2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnMoveCameraCenterBasePosY2 = new System.Windows.Forms.Button();
            this.txtCameraCenterBasePosX = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCameraCenterBasePosY2 = new System.Windows.Forms.TextBox();
            this.btnMoveCameraCenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachCameraCenterBasePosX = new System.Windows.Forms.Button();
            this.btnTeachCameraCenterBasePosY2 = new System.Windows.Forms.Button();
            this.btnCalcBaseValue = new System.Windows.Forms.Button();
            this.panelEx1 = new Seldanor.Controls.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMovePressInkpadNozzle1Z1 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.btnTeachPressInkpadNozzle1Z1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnTeachPressInkpadY2 = new System.Windows.Forms.Button();
            this.txtPressInkpadNozzle1Z1 = new System.Windows.Forms.TextBox();
            this.btnTeachPressInkpadX = new System.Windows.Forms.Button();
            this.txtPressInkpadY2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnMovePressInkpadY2 = new System.Windows.Forms.Button();
            this.txtPressInkpadX = new System.Windows.Forms.TextBox();
            this.btnMovePressInkpadX = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button37 = new System.Windows.Forms.Button();
            this.btnMoveTakeInkpadNozzle1Z1 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTakeInkpadY2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTeachTakeInkpadNozzle1Z1 = new System.Windows.Forms.Button();
            this.txtTakeInkpadNozzle1Z1 = new System.Windows.Forms.TextBox();
            this.btnTeachTakeInkpadY2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTakeInkpadX = new System.Windows.Forms.TextBox();
            this.btnTeachTakeInkpadX = new System.Windows.Forms.Button();
            this.btnMoveTakeInkpadX = new System.Windows.Forms.Button();
            this.btnMoveTakeInkpadY2 = new System.Windows.Forms.Button();
            this.panelEx3 = new Seldanor.Controls.PanelEx();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtNozzle4CenterToFixtureCenterX = new System.Windows.Forms.TextBox();
            this.txtNozzle2CenterToFixtureCenterX = new System.Windows.Forms.TextBox();
            this.txtNozzle4ToNozzle1CenterOffsetX = new System.Windows.Forms.TextBox();
            this.txtNozzle3CenterToFixtureCenterX = new System.Windows.Forms.TextBox();
            this.txtNozzle2ToNozzle1CenterOffsetX = new System.Windows.Forms.TextBox();
            this.txtNozzle1CenterToFixtureCenterX = new System.Windows.Forms.TextBox();
            this.txtNozzle3ToNozzle1CenterOffsetX = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtNozzle1ToNozzle1CenterOffsetX = new System.Windows.Forms.TextBox();
            this.txtCameraCenterToFixtureCenterX = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtNozzle1ToCameraCenterOffsetX = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtNozzle4CenterToFixtureCenterY2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtNozzle4ToNozzle1CenterOffsetY2 = new System.Windows.Forms.TextBox();
            this.txtNozzle2CenterToFixtureCenterY2 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNozzle2ToNozzle1CenterOffsetY2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.txtNozzle3CenterToFixtureCenterY2 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNozzle3ToNozzle1CenterOffsetY2 = new System.Windows.Forms.TextBox();
            this.txtNozzle1CenterToFixtureCenterY2 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNozzle1ToNozzle1CenterOffsetY2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtCameraCenterToFixtureCenterY2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNozzle1ToCameraCenterOffsetY2 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panelEx4 = new Seldanor.Controls.PanelEx();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnStartClib = new System.Windows.Forms.Button();
            this.btnCalibCheck = new System.Windows.Forms.Button();
            this.btnTeachCameraCenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnTeachCameraCenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnTeachNozzle1CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnTeachNozzle1CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnTeachNozzle2CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnTeachNozzle2CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnTeachNozzle3CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnTeachNozzle3CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnTeachNozzle4CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnTeachNozzle4CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnMoveCameraCenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnMoveCameraCenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnMoveNozzle1CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnMoveNozzle1CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnMoveNozzle2CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnMoveNozzle2CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnMoveNozzle3CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnMoveNozzle3CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.btnMoveNozzle4CenterToFixtureCenterX = new System.Windows.Forms.Button();
            this.btnMoveNozzle4CenterToFixtureCenterY2 = new System.Windows.Forms.Button();
            this.panelEx2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.groupBox2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(390, 860);
            this.panelEx2.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox11);
            this.groupBox2.Controls.Add(this.groupBox10);
            this.groupBox2.Controls.Add(this.groupBox9);
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox7);
            this.groupBox2.Controls.Add(this.btnCalcBaseValue);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 860);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "1、基准位置标定";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnMoveNozzle4CenterBasePosY2);
            this.groupBox11.Controls.Add(this.txtNozzle4CenterBasePosX);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Controls.Add(this.label25);
            this.groupBox11.Controls.Add(this.txtNozzle4CenterBasePosY2);
            this.groupBox11.Controls.Add(this.btnTeachNozzle4CenterBasePosY2);
            this.groupBox11.Controls.Add(this.btnMoveNozzle4CenterBasePosX);
            this.groupBox11.Controls.Add(this.btnTeachNozzle4CenterBasePosX);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.ForeColor = System.Drawing.Color.Red;
            this.groupBox11.Location = new System.Drawing.Point(3, 417);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(384, 100);
            this.groupBox11.TabIndex = 12;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "2、将吸嘴4移动到基准位置";
            // 
            // btnMoveNozzle4CenterBasePosY2
            // 
            this.btnMoveNozzle4CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle4CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle4CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterBasePosY2.Location = new System.Drawing.Point(260, 57);
            this.btnMoveNozzle4CenterBasePosY2.Name = "btnMoveNozzle4CenterBasePosY2";
            this.btnMoveNozzle4CenterBasePosY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle4CenterBasePosY2.TabIndex = 6;
            this.btnMoveNozzle4CenterBasePosY2.Tag = "";
            this.btnMoveNozzle4CenterBasePosY2.Text = "运动到此";
            this.btnMoveNozzle4CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle4CenterBasePosY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtNozzle4CenterBasePosX
            // 
            this.txtNozzle4CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4CenterBasePosX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4CenterBasePosX.Location = new System.Drawing.Point(34, 21);
            this.txtNozzle4CenterBasePosX.Name = "txtNozzle4CenterBasePosX";
            this.txtNozzle4CenterBasePosX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4CenterBasePosX.TabIndex = 5;
            this.txtNozzle4CenterBasePosX.Tag = "LoadX";
            this.txtNozzle4CenterBasePosX.Text = "0";
            this.txtNozzle4CenterBasePosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4CenterBasePosX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.White;
            this.label23.Location = new System.Drawing.Point(14, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "X:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(6, 60);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 12);
            this.label25.TabIndex = 1;
            this.label25.Text = "Y2:";
            // 
            // txtNozzle4CenterBasePosY2
            // 
            this.txtNozzle4CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4CenterBasePosY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4CenterBasePosY2.Location = new System.Drawing.Point(34, 57);
            this.txtNozzle4CenterBasePosY2.Name = "txtNozzle4CenterBasePosY2";
            this.txtNozzle4CenterBasePosY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4CenterBasePosY2.TabIndex = 5;
            this.txtNozzle4CenterBasePosY2.Tag = "LoadY2";
            this.txtNozzle4CenterBasePosY2.Text = "0";
            this.txtNozzle4CenterBasePosY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4CenterBasePosY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachNozzle4CenterBasePosY2
            // 
            this.btnTeachNozzle4CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle4CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle4CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterBasePosY2.Location = new System.Drawing.Point(147, 54);
            this.btnTeachNozzle4CenterBasePosY2.Name = "btnTeachNozzle4CenterBasePosY2";
            this.btnTeachNozzle4CenterBasePosY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle4CenterBasePosY2.TabIndex = 7;
            this.btnTeachNozzle4CenterBasePosY2.Tag = "";
            this.btnTeachNozzle4CenterBasePosY2.Text = "示教";
            this.btnTeachNozzle4CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle4CenterBasePosY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnMoveNozzle4CenterBasePosX
            // 
            this.btnMoveNozzle4CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle4CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle4CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterBasePosX.Location = new System.Drawing.Point(260, 24);
            this.btnMoveNozzle4CenterBasePosX.Name = "btnMoveNozzle4CenterBasePosX";
            this.btnMoveNozzle4CenterBasePosX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle4CenterBasePosX.TabIndex = 6;
            this.btnMoveNozzle4CenterBasePosX.Tag = "";
            this.btnMoveNozzle4CenterBasePosX.Text = "运动到此";
            this.btnMoveNozzle4CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle4CenterBasePosX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachNozzle4CenterBasePosX
            // 
            this.btnTeachNozzle4CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle4CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle4CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterBasePosX.Location = new System.Drawing.Point(147, 21);
            this.btnTeachNozzle4CenterBasePosX.Name = "btnTeachNozzle4CenterBasePosX";
            this.btnTeachNozzle4CenterBasePosX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle4CenterBasePosX.TabIndex = 7;
            this.btnTeachNozzle4CenterBasePosX.Tag = "";
            this.btnTeachNozzle4CenterBasePosX.Text = "示教";
            this.btnTeachNozzle4CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle4CenterBasePosX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnMoveNozzle3CenterBasePosY2);
            this.groupBox10.Controls.Add(this.txtNozzle3CenterBasePosX);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.txtNozzle3CenterBasePosY2);
            this.groupBox10.Controls.Add(this.btnMoveNozzle3CenterBasePosX);
            this.groupBox10.Controls.Add(this.btnTeachNozzle3CenterBasePosX);
            this.groupBox10.Controls.Add(this.btnTeachNozzle3CenterBasePosY2);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox10.ForeColor = System.Drawing.Color.Red;
            this.groupBox10.Location = new System.Drawing.Point(3, 317);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(384, 100);
            this.groupBox10.TabIndex = 11;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "2、将吸嘴3移动到基准位置";
            // 
            // btnMoveNozzle3CenterBasePosY2
            // 
            this.btnMoveNozzle3CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle3CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle3CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterBasePosY2.Location = new System.Drawing.Point(260, 58);
            this.btnMoveNozzle3CenterBasePosY2.Name = "btnMoveNozzle3CenterBasePosY2";
            this.btnMoveNozzle3CenterBasePosY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle3CenterBasePosY2.TabIndex = 6;
            this.btnMoveNozzle3CenterBasePosY2.Tag = "";
            this.btnMoveNozzle3CenterBasePosY2.Text = "运动到此";
            this.btnMoveNozzle3CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle3CenterBasePosY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtNozzle3CenterBasePosX
            // 
            this.txtNozzle3CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3CenterBasePosX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3CenterBasePosX.Location = new System.Drawing.Point(34, 25);
            this.txtNozzle3CenterBasePosX.Name = "txtNozzle3CenterBasePosX";
            this.txtNozzle3CenterBasePosX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3CenterBasePosX.TabIndex = 5;
            this.txtNozzle3CenterBasePosX.Tag = "LoadX";
            this.txtNozzle3CenterBasePosX.Text = "0";
            this.txtNozzle3CenterBasePosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3CenterBasePosX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(14, 28);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 1;
            this.label19.Text = "X:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(6, 61);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "Y2:";
            // 
            // txtNozzle3CenterBasePosY2
            // 
            this.txtNozzle3CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3CenterBasePosY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3CenterBasePosY2.Location = new System.Drawing.Point(34, 58);
            this.txtNozzle3CenterBasePosY2.Name = "txtNozzle3CenterBasePosY2";
            this.txtNozzle3CenterBasePosY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3CenterBasePosY2.TabIndex = 5;
            this.txtNozzle3CenterBasePosY2.Tag = "LoadY2";
            this.txtNozzle3CenterBasePosY2.Text = "0";
            this.txtNozzle3CenterBasePosY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3CenterBasePosY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMoveNozzle3CenterBasePosX
            // 
            this.btnMoveNozzle3CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle3CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle3CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterBasePosX.Location = new System.Drawing.Point(260, 25);
            this.btnMoveNozzle3CenterBasePosX.Name = "btnMoveNozzle3CenterBasePosX";
            this.btnMoveNozzle3CenterBasePosX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle3CenterBasePosX.TabIndex = 6;
            this.btnMoveNozzle3CenterBasePosX.Tag = "";
            this.btnMoveNozzle3CenterBasePosX.Text = "运动到此";
            this.btnMoveNozzle3CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle3CenterBasePosX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachNozzle3CenterBasePosX
            // 
            this.btnTeachNozzle3CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle3CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle3CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterBasePosX.Location = new System.Drawing.Point(147, 25);
            this.btnTeachNozzle3CenterBasePosX.Name = "btnTeachNozzle3CenterBasePosX";
            this.btnTeachNozzle3CenterBasePosX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle3CenterBasePosX.TabIndex = 7;
            this.btnTeachNozzle3CenterBasePosX.Tag = "";
            this.btnTeachNozzle3CenterBasePosX.Text = "示教";
            this.btnTeachNozzle3CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle3CenterBasePosX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle3CenterBasePosY2
            // 
            this.btnTeachNozzle3CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle3CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle3CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterBasePosY2.Location = new System.Drawing.Point(147, 58);
            this.btnTeachNozzle3CenterBasePosY2.Name = "btnTeachNozzle3CenterBasePosY2";
            this.btnTeachNozzle3CenterBasePosY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle3CenterBasePosY2.TabIndex = 7;
            this.btnTeachNozzle3CenterBasePosY2.Tag = "";
            this.btnTeachNozzle3CenterBasePosY2.Text = "示教";
            this.btnTeachNozzle3CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle3CenterBasePosY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnMoveNozzle2CenterBasePosY2);
            this.groupBox9.Controls.Add(this.txtNozzle2CenterBasePosX);
            this.groupBox9.Controls.Add(this.label15);
            this.groupBox9.Controls.Add(this.label17);
            this.groupBox9.Controls.Add(this.txtNozzle2CenterBasePosY2);
            this.groupBox9.Controls.Add(this.btnMoveNozzle2CenterBasePosX);
            this.groupBox9.Controls.Add(this.btnTeachNozzle2CenterBasePosX);
            this.groupBox9.Controls.Add(this.btnTeachNozzle2CenterBasePosY2);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.ForeColor = System.Drawing.Color.Red;
            this.groupBox9.Location = new System.Drawing.Point(3, 217);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(384, 100);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "2、将吸嘴2移动到基准位置";
            // 
            // btnMoveNozzle2CenterBasePosY2
            // 
            this.btnMoveNozzle2CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle2CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle2CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterBasePosY2.Location = new System.Drawing.Point(260, 48);
            this.btnMoveNozzle2CenterBasePosY2.Name = "btnMoveNozzle2CenterBasePosY2";
            this.btnMoveNozzle2CenterBasePosY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle2CenterBasePosY2.TabIndex = 6;
            this.btnMoveNozzle2CenterBasePosY2.Tag = "";
            this.btnMoveNozzle2CenterBasePosY2.Text = "运动到此";
            this.btnMoveNozzle2CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle2CenterBasePosY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtNozzle2CenterBasePosX
            // 
            this.txtNozzle2CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2CenterBasePosX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2CenterBasePosX.Location = new System.Drawing.Point(34, 17);
            this.txtNozzle2CenterBasePosX.Name = "txtNozzle2CenterBasePosX";
            this.txtNozzle2CenterBasePosX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2CenterBasePosX.TabIndex = 5;
            this.txtNozzle2CenterBasePosX.Tag = "LoadX";
            this.txtNozzle2CenterBasePosX.Text = "0";
            this.txtNozzle2CenterBasePosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2CenterBasePosX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(14, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "X:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(6, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 12);
            this.label17.TabIndex = 1;
            this.label17.Text = "Y2:";
            // 
            // txtNozzle2CenterBasePosY2
            // 
            this.txtNozzle2CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2CenterBasePosY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2CenterBasePosY2.Location = new System.Drawing.Point(34, 51);
            this.txtNozzle2CenterBasePosY2.Name = "txtNozzle2CenterBasePosY2";
            this.txtNozzle2CenterBasePosY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2CenterBasePosY2.TabIndex = 5;
            this.txtNozzle2CenterBasePosY2.Tag = "LoadY2";
            this.txtNozzle2CenterBasePosY2.Text = "0";
            this.txtNozzle2CenterBasePosY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2CenterBasePosY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMoveNozzle2CenterBasePosX
            // 
            this.btnMoveNozzle2CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle2CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle2CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterBasePosX.Location = new System.Drawing.Point(260, 17);
            this.btnMoveNozzle2CenterBasePosX.Name = "btnMoveNozzle2CenterBasePosX";
            this.btnMoveNozzle2CenterBasePosX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle2CenterBasePosX.TabIndex = 6;
            this.btnMoveNozzle2CenterBasePosX.Tag = "";
            this.btnMoveNozzle2CenterBasePosX.Text = "运动到此";
            this.btnMoveNozzle2CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle2CenterBasePosX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachNozzle2CenterBasePosX
            // 
            this.btnTeachNozzle2CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle2CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle2CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterBasePosX.Location = new System.Drawing.Point(147, 17);
            this.btnTeachNozzle2CenterBasePosX.Name = "btnTeachNozzle2CenterBasePosX";
            this.btnTeachNozzle2CenterBasePosX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle2CenterBasePosX.TabIndex = 7;
            this.btnTeachNozzle2CenterBasePosX.Tag = "";
            this.btnTeachNozzle2CenterBasePosX.Text = "示教";
            this.btnTeachNozzle2CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle2CenterBasePosX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle2CenterBasePosY2
            // 
            this.btnTeachNozzle2CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle2CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle2CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterBasePosY2.Location = new System.Drawing.Point(147, 48);
            this.btnTeachNozzle2CenterBasePosY2.Name = "btnTeachNozzle2CenterBasePosY2";
            this.btnTeachNozzle2CenterBasePosY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle2CenterBasePosY2.TabIndex = 7;
            this.btnTeachNozzle2CenterBasePosY2.Tag = "";
            this.btnTeachNozzle2CenterBasePosY2.Text = "示教";
            this.btnTeachNozzle2CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle2CenterBasePosY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnMoveNozzle1CenterBasePosY2);
            this.groupBox8.Controls.Add(this.txtNozzle1CenterBasePosX);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.txtNozzle1CenterBasePosY2);
            this.groupBox8.Controls.Add(this.btnMoveNozzle1CenterBasePosX);
            this.groupBox8.Controls.Add(this.btnTeachNozzle1CenterBasePosX);
            this.groupBox8.Controls.Add(this.btnTeachNozzle1CenterBasePosY2);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox8.ForeColor = System.Drawing.Color.Red;
            this.groupBox8.Location = new System.Drawing.Point(3, 117);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(384, 100);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "2、将吸嘴1移动到基准位置";
            // 
            // btnMoveNozzle1CenterBasePosY2
            // 
            this.btnMoveNozzle1CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle1CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle1CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterBasePosY2.Location = new System.Drawing.Point(260, 54);
            this.btnMoveNozzle1CenterBasePosY2.Name = "btnMoveNozzle1CenterBasePosY2";
            this.btnMoveNozzle1CenterBasePosY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle1CenterBasePosY2.TabIndex = 6;
            this.btnMoveNozzle1CenterBasePosY2.Tag = "";
            this.btnMoveNozzle1CenterBasePosY2.Text = "运动到此";
            this.btnMoveNozzle1CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle1CenterBasePosY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtNozzle1CenterBasePosX
            // 
            this.txtNozzle1CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1CenterBasePosX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1CenterBasePosX.Location = new System.Drawing.Point(34, 24);
            this.txtNozzle1CenterBasePosX.Name = "txtNozzle1CenterBasePosX";
            this.txtNozzle1CenterBasePosX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1CenterBasePosX.TabIndex = 5;
            this.txtNozzle1CenterBasePosX.Tag = "LoadX";
            this.txtNozzle1CenterBasePosX.Text = "0";
            this.txtNozzle1CenterBasePosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1CenterBasePosX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(14, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "X:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(6, 61);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "Y2:";
            // 
            // txtNozzle1CenterBasePosY2
            // 
            this.txtNozzle1CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1CenterBasePosY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1CenterBasePosY2.Location = new System.Drawing.Point(34, 58);
            this.txtNozzle1CenterBasePosY2.Name = "txtNozzle1CenterBasePosY2";
            this.txtNozzle1CenterBasePosY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1CenterBasePosY2.TabIndex = 5;
            this.txtNozzle1CenterBasePosY2.Tag = "LoadY2";
            this.txtNozzle1CenterBasePosY2.Text = "0";
            this.txtNozzle1CenterBasePosY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1CenterBasePosY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMoveNozzle1CenterBasePosX
            // 
            this.btnMoveNozzle1CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle1CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle1CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterBasePosX.Location = new System.Drawing.Point(260, 24);
            this.btnMoveNozzle1CenterBasePosX.Name = "btnMoveNozzle1CenterBasePosX";
            this.btnMoveNozzle1CenterBasePosX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle1CenterBasePosX.TabIndex = 6;
            this.btnMoveNozzle1CenterBasePosX.Tag = "";
            this.btnMoveNozzle1CenterBasePosX.Text = "运动到此";
            this.btnMoveNozzle1CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle1CenterBasePosX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachNozzle1CenterBasePosX
            // 
            this.btnTeachNozzle1CenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle1CenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle1CenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterBasePosX.Location = new System.Drawing.Point(147, 24);
            this.btnTeachNozzle1CenterBasePosX.Name = "btnTeachNozzle1CenterBasePosX";
            this.btnTeachNozzle1CenterBasePosX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle1CenterBasePosX.TabIndex = 7;
            this.btnTeachNozzle1CenterBasePosX.Tag = "";
            this.btnTeachNozzle1CenterBasePosX.Text = "示教";
            this.btnTeachNozzle1CenterBasePosX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle1CenterBasePosX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle1CenterBasePosY2
            // 
            this.btnTeachNozzle1CenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle1CenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle1CenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterBasePosY2.Location = new System.Drawing.Point(147, 54);
            this.btnTeachNozzle1CenterBasePosY2.Name = "btnTeachNozzle1CenterBasePosY2";
            this.btnTeachNozzle1CenterBasePosY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle1CenterBasePosY2.TabIndex = 7;
            this.btnTeachNozzle1CenterBasePosY2.Tag = "";
            this.btnTeachNozzle1CenterBasePosY2.Text = "示教";
            this.btnTeachNozzle1CenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle1CenterBasePosY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnMoveCameraCenterBasePosY2);
            this.groupBox7.Controls.Add(this.txtCameraCenterBasePosX);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Controls.Add(this.txtCameraCenterBasePosY2);
            this.groupBox7.Controls.Add(this.btnMoveCameraCenterBasePosX);
            this.groupBox7.Controls.Add(this.btnTeachCameraCenterBasePosX);
            this.groupBox7.Controls.Add(this.btnTeachCameraCenterBasePosY2);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.ForeColor = System.Drawing.Color.Red;
            this.groupBox7.Location = new System.Drawing.Point(3, 17);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(384, 100);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "1、将相机中心点移动到基准位置";
            // 
            // btnMoveCameraCenterBasePosY2
            // 
            this.btnMoveCameraCenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveCameraCenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveCameraCenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterBasePosY2.Location = new System.Drawing.Point(260, 57);
            this.btnMoveCameraCenterBasePosY2.Name = "btnMoveCameraCenterBasePosY2";
            this.btnMoveCameraCenterBasePosY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveCameraCenterBasePosY2.TabIndex = 6;
            this.btnMoveCameraCenterBasePosY2.Tag = "";
            this.btnMoveCameraCenterBasePosY2.Text = "运动到此";
            this.btnMoveCameraCenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnMoveCameraCenterBasePosY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtCameraCenterBasePosX
            // 
            this.txtCameraCenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtCameraCenterBasePosX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCameraCenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.txtCameraCenterBasePosX.Location = new System.Drawing.Point(34, 22);
            this.txtCameraCenterBasePosX.Name = "txtCameraCenterBasePosX";
            this.txtCameraCenterBasePosX.Size = new System.Drawing.Size(70, 21);
            this.txtCameraCenterBasePosX.TabIndex = 5;
            this.txtCameraCenterBasePosX.Tag = "LoadX";
            this.txtCameraCenterBasePosX.Text = "0";
            this.txtCameraCenterBasePosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCameraCenterBasePosX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(14, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "X:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(5, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "Y2:";
            // 
            // txtCameraCenterBasePosY2
            // 
            this.txtCameraCenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtCameraCenterBasePosY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCameraCenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.txtCameraCenterBasePosY2.Location = new System.Drawing.Point(34, 56);
            this.txtCameraCenterBasePosY2.Name = "txtCameraCenterBasePosY2";
            this.txtCameraCenterBasePosY2.Size = new System.Drawing.Size(70, 21);
            this.txtCameraCenterBasePosY2.TabIndex = 5;
            this.txtCameraCenterBasePosY2.Tag = "LoadY2";
            this.txtCameraCenterBasePosY2.Text = "0";
            this.txtCameraCenterBasePosY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCameraCenterBasePosY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMoveCameraCenterBasePosX
            // 
            this.btnMoveCameraCenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveCameraCenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveCameraCenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterBasePosX.Location = new System.Drawing.Point(260, 23);
            this.btnMoveCameraCenterBasePosX.Name = "btnMoveCameraCenterBasePosX";
            this.btnMoveCameraCenterBasePosX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveCameraCenterBasePosX.TabIndex = 6;
            this.btnMoveCameraCenterBasePosX.Tag = "";
            this.btnMoveCameraCenterBasePosX.Text = "运动到此";
            this.btnMoveCameraCenterBasePosX.UseVisualStyleBackColor = false;
            this.btnMoveCameraCenterBasePosX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnTeachCameraCenterBasePosX
            // 
            this.btnTeachCameraCenterBasePosX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachCameraCenterBasePosX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterBasePosX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachCameraCenterBasePosX.ForeColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterBasePosX.Location = new System.Drawing.Point(147, 22);
            this.btnTeachCameraCenterBasePosX.Name = "btnTeachCameraCenterBasePosX";
            this.btnTeachCameraCenterBasePosX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachCameraCenterBasePosX.TabIndex = 7;
            this.btnTeachCameraCenterBasePosX.Tag = "";
            this.btnTeachCameraCenterBasePosX.Text = "示教";
            this.btnTeachCameraCenterBasePosX.UseVisualStyleBackColor = false;
            this.btnTeachCameraCenterBasePosX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachCameraCenterBasePosY2
            // 
            this.btnTeachCameraCenterBasePosY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachCameraCenterBasePosY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterBasePosY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachCameraCenterBasePosY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterBasePosY2.Location = new System.Drawing.Point(147, 56);
            this.btnTeachCameraCenterBasePosY2.Name = "btnTeachCameraCenterBasePosY2";
            this.btnTeachCameraCenterBasePosY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachCameraCenterBasePosY2.TabIndex = 7;
            this.btnTeachCameraCenterBasePosY2.Tag = "";
            this.btnTeachCameraCenterBasePosY2.Text = "示教";
            this.btnTeachCameraCenterBasePosY2.UseVisualStyleBackColor = false;
            this.btnTeachCameraCenterBasePosY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnCalcBaseValue
            // 
            this.btnCalcBaseValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnCalcBaseValue.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCalcBaseValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcBaseValue.ForeColor = System.Drawing.Color.White;
            this.btnCalcBaseValue.Location = new System.Drawing.Point(94, 541);
            this.btnCalcBaseValue.Name = "btnCalcBaseValue";
            this.btnCalcBaseValue.Size = new System.Drawing.Size(177, 67);
            this.btnCalcBaseValue.TabIndex = 6;
            this.btnCalcBaseValue.Text = "计算初始值";
            this.btnCalcBaseValue.UseVisualStyleBackColor = false;
            this.btnCalcBaseValue.Click += new System.EventHandler(this.btnCalcBaseValue_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(390, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelEx1.Size = new System.Drawing.Size(523, 860);
            this.panelEx1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(518, 860);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "2、位置示教";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button1);
            this.groupBox6.Controls.Add(this.btnMovePressInkpadNozzle1Z1);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.btnTeachPressInkpadNozzle1Z1);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.btnTeachPressInkpadY2);
            this.groupBox6.Controls.Add(this.txtPressInkpadNozzle1Z1);
            this.groupBox6.Controls.Add(this.btnTeachPressInkpadX);
            this.groupBox6.Controls.Add(this.txtPressInkpadY2);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.btnMovePressInkpadY2);
            this.groupBox6.Controls.Add(this.txtPressInkpadX);
            this.groupBox6.Controls.Add(this.btnMovePressInkpadX);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(3, 160);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(512, 143);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "压印尼位";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(411, 97);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 45;
            this.button1.Tag = "NozzleZ1";
            this.button1.Text = "回安全位";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.GoSafePos_Click);
            // 
            // btnMovePressInkpadNozzle1Z1
            // 
            this.btnMovePressInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMovePressInkpadNozzle1Z1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMovePressInkpadNozzle1Z1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMovePressInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.btnMovePressInkpadNozzle1Z1.Location = new System.Drawing.Point(293, 98);
            this.btnMovePressInkpadNozzle1Z1.Name = "btnMovePressInkpadNozzle1Z1";
            this.btnMovePressInkpadNozzle1Z1.Size = new System.Drawing.Size(90, 24);
            this.btnMovePressInkpadNozzle1Z1.TabIndex = 6;
            this.btnMovePressInkpadNozzle1Z1.Tag = "";
            this.btnMovePressInkpadNozzle1Z1.Text = "运动到此";
            this.btnMovePressInkpadNozzle1Z1.UseVisualStyleBackColor = false;
            this.btnMovePressInkpadNozzle1Z1.Click += new System.EventHandler(this.Move_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(55, 64);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(23, 12);
            this.label28.TabIndex = 1;
            this.label28.Text = "Y2:";
            // 
            // btnTeachPressInkpadNozzle1Z1
            // 
            this.btnTeachPressInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachPressInkpadNozzle1Z1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadNozzle1Z1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachPressInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadNozzle1Z1.Location = new System.Drawing.Point(182, 98);
            this.btnTeachPressInkpadNozzle1Z1.Name = "btnTeachPressInkpadNozzle1Z1";
            this.btnTeachPressInkpadNozzle1Z1.Size = new System.Drawing.Size(87, 24);
            this.btnTeachPressInkpadNozzle1Z1.TabIndex = 7;
            this.btnTeachPressInkpadNozzle1Z1.Tag = "";
            this.btnTeachPressInkpadNozzle1Z1.Text = "示教";
            this.btnTeachPressInkpadNozzle1Z1.UseVisualStyleBackColor = false;
            this.btnTeachPressInkpadNozzle1Z1.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "NozzleZ1:";
            // 
            // btnTeachPressInkpadY2
            // 
            this.btnTeachPressInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachPressInkpadY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachPressInkpadY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadY2.Location = new System.Drawing.Point(182, 61);
            this.btnTeachPressInkpadY2.Name = "btnTeachPressInkpadY2";
            this.btnTeachPressInkpadY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachPressInkpadY2.TabIndex = 7;
            this.btnTeachPressInkpadY2.Tag = "";
            this.btnTeachPressInkpadY2.Text = "示教";
            this.btnTeachPressInkpadY2.UseVisualStyleBackColor = false;
            this.btnTeachPressInkpadY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // txtPressInkpadNozzle1Z1
            // 
            this.txtPressInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtPressInkpadNozzle1Z1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.txtPressInkpadNozzle1Z1.Location = new System.Drawing.Point(83, 102);
            this.txtPressInkpadNozzle1Z1.Name = "txtPressInkpadNozzle1Z1";
            this.txtPressInkpadNozzle1Z1.Size = new System.Drawing.Size(70, 21);
            this.txtPressInkpadNozzle1Z1.TabIndex = 5;
            this.txtPressInkpadNozzle1Z1.Tag = "NozzleZ1";
            this.txtPressInkpadNozzle1Z1.Text = "0";
            this.txtPressInkpadNozzle1Z1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPressInkpadNozzle1Z1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachPressInkpadX
            // 
            this.btnTeachPressInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachPressInkpadX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachPressInkpadX.ForeColor = System.Drawing.Color.White;
            this.btnTeachPressInkpadX.Location = new System.Drawing.Point(182, 17);
            this.btnTeachPressInkpadX.Name = "btnTeachPressInkpadX";
            this.btnTeachPressInkpadX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachPressInkpadX.TabIndex = 7;
            this.btnTeachPressInkpadX.Tag = "";
            this.btnTeachPressInkpadX.Text = "示教";
            this.btnTeachPressInkpadX.UseVisualStyleBackColor = false;
            this.btnTeachPressInkpadX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // txtPressInkpadY2
            // 
            this.txtPressInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtPressInkpadY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressInkpadY2.ForeColor = System.Drawing.Color.White;
            this.txtPressInkpadY2.Location = new System.Drawing.Point(83, 61);
            this.txtPressInkpadY2.Name = "txtPressInkpadY2";
            this.txtPressInkpadY2.Size = new System.Drawing.Size(70, 21);
            this.txtPressInkpadY2.TabIndex = 5;
            this.txtPressInkpadY2.Tag = "LoadY2";
            this.txtPressInkpadY2.Text = "0";
            this.txtPressInkpadY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPressInkpadY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(65, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "X:";
            // 
            // btnMovePressInkpadY2
            // 
            this.btnMovePressInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMovePressInkpadY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMovePressInkpadY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMovePressInkpadY2.ForeColor = System.Drawing.Color.White;
            this.btnMovePressInkpadY2.Location = new System.Drawing.Point(293, 61);
            this.btnMovePressInkpadY2.Name = "btnMovePressInkpadY2";
            this.btnMovePressInkpadY2.Size = new System.Drawing.Size(90, 24);
            this.btnMovePressInkpadY2.TabIndex = 6;
            this.btnMovePressInkpadY2.Tag = "";
            this.btnMovePressInkpadY2.Text = "运动到此";
            this.btnMovePressInkpadY2.UseVisualStyleBackColor = false;
            this.btnMovePressInkpadY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // txtPressInkpadX
            // 
            this.txtPressInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtPressInkpadX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPressInkpadX.ForeColor = System.Drawing.Color.White;
            this.txtPressInkpadX.Location = new System.Drawing.Point(83, 20);
            this.txtPressInkpadX.Name = "txtPressInkpadX";
            this.txtPressInkpadX.Size = new System.Drawing.Size(70, 21);
            this.txtPressInkpadX.TabIndex = 5;
            this.txtPressInkpadX.Tag = "LoadX";
            this.txtPressInkpadX.Text = "0";
            this.txtPressInkpadX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPressInkpadX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnMovePressInkpadX
            // 
            this.btnMovePressInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMovePressInkpadX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMovePressInkpadX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMovePressInkpadX.ForeColor = System.Drawing.Color.White;
            this.btnMovePressInkpadX.Location = new System.Drawing.Point(293, 17);
            this.btnMovePressInkpadX.Name = "btnMovePressInkpadX";
            this.btnMovePressInkpadX.Size = new System.Drawing.Size(90, 24);
            this.btnMovePressInkpadX.TabIndex = 6;
            this.btnMovePressInkpadX.Tag = "";
            this.btnMovePressInkpadX.Text = "运动到此";
            this.btnMovePressInkpadX.UseVisualStyleBackColor = false;
            this.btnMovePressInkpadX.Click += new System.EventHandler(this.Move_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button37);
            this.groupBox5.Controls.Add(this.btnMoveTakeInkpadNozzle1Z1);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtTakeInkpadY2);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.btnTeachTakeInkpadNozzle1Z1);
            this.groupBox5.Controls.Add(this.txtTakeInkpadNozzle1Z1);
            this.groupBox5.Controls.Add(this.btnTeachTakeInkpadY2);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.txtTakeInkpadX);
            this.groupBox5.Controls.Add(this.btnTeachTakeInkpadX);
            this.groupBox5.Controls.Add(this.btnMoveTakeInkpadX);
            this.groupBox5.Controls.Add(this.btnMoveTakeInkpadY2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(3, 17);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(512, 143);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "取印尼位";
            // 
            // button37
            // 
            this.button37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.button37.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button37.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button37.ForeColor = System.Drawing.Color.White;
            this.button37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button37.Location = new System.Drawing.Point(411, 97);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(80, 25);
            this.button37.TabIndex = 45;
            this.button37.Tag = "NozzleZ1";
            this.button37.Text = "回安全位";
            this.button37.UseVisualStyleBackColor = false;
            this.button37.Click += new System.EventHandler(this.GoSafePos_Click);
            // 
            // btnMoveTakeInkpadNozzle1Z1
            // 
            this.btnMoveTakeInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveTakeInkpadNozzle1Z1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadNozzle1Z1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTakeInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadNozzle1Z1.Location = new System.Drawing.Point(293, 98);
            this.btnMoveTakeInkpadNozzle1Z1.Name = "btnMoveTakeInkpadNozzle1Z1";
            this.btnMoveTakeInkpadNozzle1Z1.Size = new System.Drawing.Size(90, 24);
            this.btnMoveTakeInkpadNozzle1Z1.TabIndex = 6;
            this.btnMoveTakeInkpadNozzle1Z1.Tag = "";
            this.btnMoveTakeInkpadNozzle1Z1.Text = "运动到此";
            this.btnMoveTakeInkpadNozzle1Z1.UseVisualStyleBackColor = false;
            this.btnMoveTakeInkpadNozzle1Z1.Click += new System.EventHandler(this.Move_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(55, 60);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(23, 12);
            this.label27.TabIndex = 1;
            this.label27.Text = "Y2:";
            // 
            // txtTakeInkpadY2
            // 
            this.txtTakeInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtTakeInkpadY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakeInkpadY2.ForeColor = System.Drawing.Color.White;
            this.txtTakeInkpadY2.Location = new System.Drawing.Point(83, 57);
            this.txtTakeInkpadY2.Name = "txtTakeInkpadY2";
            this.txtTakeInkpadY2.Size = new System.Drawing.Size(70, 21);
            this.txtTakeInkpadY2.TabIndex = 5;
            this.txtTakeInkpadY2.Tag = "LoadY2";
            this.txtTakeInkpadY2.Text = "0";
            this.txtTakeInkpadY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTakeInkpadY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "NozzleZ1:";
            // 
            // btnTeachTakeInkpadNozzle1Z1
            // 
            this.btnTeachTakeInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachTakeInkpadNozzle1Z1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadNozzle1Z1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachTakeInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadNozzle1Z1.Location = new System.Drawing.Point(182, 97);
            this.btnTeachTakeInkpadNozzle1Z1.Name = "btnTeachTakeInkpadNozzle1Z1";
            this.btnTeachTakeInkpadNozzle1Z1.Size = new System.Drawing.Size(87, 24);
            this.btnTeachTakeInkpadNozzle1Z1.TabIndex = 8;
            this.btnTeachTakeInkpadNozzle1Z1.Tag = "";
            this.btnTeachTakeInkpadNozzle1Z1.Text = "示教";
            this.btnTeachTakeInkpadNozzle1Z1.UseVisualStyleBackColor = false;
            this.btnTeachTakeInkpadNozzle1Z1.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // txtTakeInkpadNozzle1Z1
            // 
            this.txtTakeInkpadNozzle1Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtTakeInkpadNozzle1Z1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakeInkpadNozzle1Z1.ForeColor = System.Drawing.Color.White;
            this.txtTakeInkpadNozzle1Z1.Location = new System.Drawing.Point(83, 95);
            this.txtTakeInkpadNozzle1Z1.Name = "txtTakeInkpadNozzle1Z1";
            this.txtTakeInkpadNozzle1Z1.Size = new System.Drawing.Size(70, 21);
            this.txtTakeInkpadNozzle1Z1.TabIndex = 5;
            this.txtTakeInkpadNozzle1Z1.Tag = "NozzleZ1";
            this.txtTakeInkpadNozzle1Z1.Text = "0";
            this.txtTakeInkpadNozzle1Z1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTakeInkpadNozzle1Z1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachTakeInkpadY2
            // 
            this.btnTeachTakeInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachTakeInkpadY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachTakeInkpadY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadY2.Location = new System.Drawing.Point(182, 59);
            this.btnTeachTakeInkpadY2.Name = "btnTeachTakeInkpadY2";
            this.btnTeachTakeInkpadY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachTakeInkpadY2.TabIndex = 8;
            this.btnTeachTakeInkpadY2.Tag = "";
            this.btnTeachTakeInkpadY2.Text = "示教";
            this.btnTeachTakeInkpadY2.UseVisualStyleBackColor = false;
            this.btnTeachTakeInkpadY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(65, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 1;
            this.label6.Text = "X:";
            // 
            // txtTakeInkpadX
            // 
            this.txtTakeInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtTakeInkpadX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTakeInkpadX.ForeColor = System.Drawing.Color.White;
            this.txtTakeInkpadX.Location = new System.Drawing.Point(83, 19);
            this.txtTakeInkpadX.Name = "txtTakeInkpadX";
            this.txtTakeInkpadX.Size = new System.Drawing.Size(70, 21);
            this.txtTakeInkpadX.TabIndex = 5;
            this.txtTakeInkpadX.Tag = "LoadX";
            this.txtTakeInkpadX.Text = "0";
            this.txtTakeInkpadX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTakeInkpadX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // btnTeachTakeInkpadX
            // 
            this.btnTeachTakeInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachTakeInkpadX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachTakeInkpadX.ForeColor = System.Drawing.Color.White;
            this.btnTeachTakeInkpadX.Location = new System.Drawing.Point(182, 18);
            this.btnTeachTakeInkpadX.Name = "btnTeachTakeInkpadX";
            this.btnTeachTakeInkpadX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachTakeInkpadX.TabIndex = 8;
            this.btnTeachTakeInkpadX.Tag = "";
            this.btnTeachTakeInkpadX.Text = "示教";
            this.btnTeachTakeInkpadX.UseVisualStyleBackColor = false;
            this.btnTeachTakeInkpadX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnMoveTakeInkpadX
            // 
            this.btnMoveTakeInkpadX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveTakeInkpadX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTakeInkpadX.ForeColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadX.Location = new System.Drawing.Point(293, 19);
            this.btnMoveTakeInkpadX.Name = "btnMoveTakeInkpadX";
            this.btnMoveTakeInkpadX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveTakeInkpadX.TabIndex = 6;
            this.btnMoveTakeInkpadX.Tag = "";
            this.btnMoveTakeInkpadX.Text = "运动到此";
            this.btnMoveTakeInkpadX.UseVisualStyleBackColor = false;
            this.btnMoveTakeInkpadX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveTakeInkpadY2
            // 
            this.btnMoveTakeInkpadY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveTakeInkpadY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveTakeInkpadY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveTakeInkpadY2.Location = new System.Drawing.Point(293, 60);
            this.btnMoveTakeInkpadY2.Name = "btnMoveTakeInkpadY2";
            this.btnMoveTakeInkpadY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveTakeInkpadY2.TabIndex = 6;
            this.btnMoveTakeInkpadY2.Tag = "";
            this.btnMoveTakeInkpadY2.Text = "运动到此";
            this.btnMoveTakeInkpadY2.UseVisualStyleBackColor = false;
            this.btnMoveTakeInkpadY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.Add(this.groupBox3);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(913, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelEx3.Size = new System.Drawing.Size(483, 860);
            this.panelEx3.TabIndex = 9;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtNozzle4CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.txtNozzle2CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.txtNozzle4ToNozzle1CenterOffsetX);
            this.groupBox3.Controls.Add(this.txtNozzle3CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.txtNozzle2ToNozzle1CenterOffsetX);
            this.groupBox3.Controls.Add(this.txtNozzle1CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.txtNozzle3ToNozzle1CenterOffsetX);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.txtNozzle1ToNozzle1CenterOffsetX);
            this.groupBox3.Controls.Add(this.txtCameraCenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachNozzle4CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveNozzle4CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveNozzle4CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnMoveNozzle3CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveNozzle3CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnMoveNozzle2CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveNozzle2CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnMoveNozzle1CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveNozzle1CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnMoveCameraCenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnMoveCameraCenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachNozzle4CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachNozzle3CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnTeachNozzle3CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachNozzle2CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnTeachNozzle2CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachNozzle1CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnTeachNozzle1CenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.btnTeachCameraCenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.btnTeachCameraCenterToFixtureCenterX);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.txtNozzle1ToCameraCenterOffsetX);
            this.groupBox3.Controls.Add(this.label34);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label45);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.txtNozzle4CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtNozzle4ToNozzle1CenterOffsetY2);
            this.groupBox3.Controls.Add(this.txtNozzle2CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtNozzle2ToNozzle1CenterOffsetY2);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label44);
            this.groupBox3.Controls.Add(this.txtNozzle3CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtNozzle3ToNozzle1CenterOffsetY2);
            this.groupBox3.Controls.Add(this.txtNozzle1CenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.label38);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtNozzle1ToNozzle1CenterOffsetY2);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.txtCameraCenterToFixtureCenterY2);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtNozzle1ToCameraCenterOffsetY2);
            this.groupBox3.Controls.Add(this.label35);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(5, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(478, 860);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3、吸嘴偏移量";
            // 
            // txtNozzle4CenterToFixtureCenterX
            // 
            this.txtNozzle4CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4CenterToFixtureCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4CenterToFixtureCenterX.Location = new System.Drawing.Point(160, 687);
            this.txtNozzle4CenterToFixtureCenterX.Name = "txtNozzle4CenterToFixtureCenterX";
            this.txtNozzle4CenterToFixtureCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4CenterToFixtureCenterX.TabIndex = 5;
            this.txtNozzle4CenterToFixtureCenterX.Tag = "LoadX";
            this.txtNozzle4CenterToFixtureCenterX.Text = "0";
            this.txtNozzle4CenterToFixtureCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4CenterToFixtureCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle2CenterToFixtureCenterX
            // 
            this.txtNozzle2CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2CenterToFixtureCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2CenterToFixtureCenterX.Location = new System.Drawing.Point(160, 517);
            this.txtNozzle2CenterToFixtureCenterX.Name = "txtNozzle2CenterToFixtureCenterX";
            this.txtNozzle2CenterToFixtureCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2CenterToFixtureCenterX.TabIndex = 5;
            this.txtNozzle2CenterToFixtureCenterX.Tag = "LoadX";
            this.txtNozzle2CenterToFixtureCenterX.Text = "0";
            this.txtNozzle2CenterToFixtureCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2CenterToFixtureCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle4ToNozzle1CenterOffsetX
            // 
            this.txtNozzle4ToNozzle1CenterOffsetX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4ToNozzle1CenterOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4ToNozzle1CenterOffsetX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4ToNozzle1CenterOffsetX.Location = new System.Drawing.Point(160, 187);
            this.txtNozzle4ToNozzle1CenterOffsetX.Name = "txtNozzle4ToNozzle1CenterOffsetX";
            this.txtNozzle4ToNozzle1CenterOffsetX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4ToNozzle1CenterOffsetX.TabIndex = 5;
            this.txtNozzle4ToNozzle1CenterOffsetX.Tag = "LoadX";
            this.txtNozzle4ToNozzle1CenterOffsetX.Text = "0";
            this.txtNozzle4ToNozzle1CenterOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4ToNozzle1CenterOffsetX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle3CenterToFixtureCenterX
            // 
            this.txtNozzle3CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3CenterToFixtureCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3CenterToFixtureCenterX.Location = new System.Drawing.Point(160, 607);
            this.txtNozzle3CenterToFixtureCenterX.Name = "txtNozzle3CenterToFixtureCenterX";
            this.txtNozzle3CenterToFixtureCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3CenterToFixtureCenterX.TabIndex = 5;
            this.txtNozzle3CenterToFixtureCenterX.Tag = "LoadX";
            this.txtNozzle3CenterToFixtureCenterX.Text = "0";
            this.txtNozzle3CenterToFixtureCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3CenterToFixtureCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle2ToNozzle1CenterOffsetX
            // 
            this.txtNozzle2ToNozzle1CenterOffsetX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2ToNozzle1CenterOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2ToNozzle1CenterOffsetX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2ToNozzle1CenterOffsetX.Location = new System.Drawing.Point(160, 109);
            this.txtNozzle2ToNozzle1CenterOffsetX.Name = "txtNozzle2ToNozzle1CenterOffsetX";
            this.txtNozzle2ToNozzle1CenterOffsetX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2ToNozzle1CenterOffsetX.TabIndex = 5;
            this.txtNozzle2ToNozzle1CenterOffsetX.Tag = "LoadX";
            this.txtNozzle2ToNozzle1CenterOffsetX.Text = "0";
            this.txtNozzle2ToNozzle1CenterOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2ToNozzle1CenterOffsetX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle1CenterToFixtureCenterX
            // 
            this.txtNozzle1CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1CenterToFixtureCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1CenterToFixtureCenterX.Location = new System.Drawing.Point(160, 438);
            this.txtNozzle1CenterToFixtureCenterX.Name = "txtNozzle1CenterToFixtureCenterX";
            this.txtNozzle1CenterToFixtureCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1CenterToFixtureCenterX.TabIndex = 5;
            this.txtNozzle1CenterToFixtureCenterX.Tag = "LoadX";
            this.txtNozzle1CenterToFixtureCenterX.Text = "0";
            this.txtNozzle1CenterToFixtureCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1CenterToFixtureCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle3ToNozzle1CenterOffsetX
            // 
            this.txtNozzle3ToNozzle1CenterOffsetX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3ToNozzle1CenterOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3ToNozzle1CenterOffsetX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3ToNozzle1CenterOffsetX.Location = new System.Drawing.Point(160, 149);
            this.txtNozzle3ToNozzle1CenterOffsetX.Name = "txtNozzle3ToNozzle1CenterOffsetX";
            this.txtNozzle3ToNozzle1CenterOffsetX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3ToNozzle1CenterOffsetX.TabIndex = 5;
            this.txtNozzle3ToNozzle1CenterOffsetX.Tag = "LoadX";
            this.txtNozzle3ToNozzle1CenterOffsetX.Text = "0";
            this.txtNozzle3ToNozzle1CenterOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3ToNozzle1CenterOffsetX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(134, 690);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 1;
            this.label37.Text = "X:";
            // 
            // txtNozzle1ToNozzle1CenterOffsetX
            // 
            this.txtNozzle1ToNozzle1CenterOffsetX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1ToNozzle1CenterOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1ToNozzle1CenterOffsetX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1ToNozzle1CenterOffsetX.Location = new System.Drawing.Point(160, 71);
            this.txtNozzle1ToNozzle1CenterOffsetX.Name = "txtNozzle1ToNozzle1CenterOffsetX";
            this.txtNozzle1ToNozzle1CenterOffsetX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1ToNozzle1CenterOffsetX.TabIndex = 5;
            this.txtNozzle1ToNozzle1CenterOffsetX.Tag = "LoadX";
            this.txtNozzle1ToNozzle1CenterOffsetX.Text = "0";
            this.txtNozzle1ToNozzle1CenterOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1ToNozzle1CenterOffsetX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtCameraCenterToFixtureCenterX
            // 
            this.txtCameraCenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtCameraCenterToFixtureCenterX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCameraCenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.txtCameraCenterToFixtureCenterX.Location = new System.Drawing.Point(160, 362);
            this.txtCameraCenterToFixtureCenterX.Name = "txtCameraCenterToFixtureCenterX";
            this.txtCameraCenterToFixtureCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtCameraCenterToFixtureCenterX.TabIndex = 5;
            this.txtCameraCenterToFixtureCenterX.Tag = "LoadX";
            this.txtCameraCenterToFixtureCenterX.Text = "0";
            this.txtCameraCenterToFixtureCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCameraCenterToFixtureCenterX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(134, 190);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(17, 12);
            this.label48.TabIndex = 1;
            this.label48.Text = "X:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(134, 610);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 1;
            this.label36.Text = "X:";
            // 
            // txtNozzle1ToCameraCenterOffsetX
            // 
            this.txtNozzle1ToCameraCenterOffsetX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1ToCameraCenterOffsetX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1ToCameraCenterOffsetX.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1ToCameraCenterOffsetX.Location = new System.Drawing.Point(160, 32);
            this.txtNozzle1ToCameraCenterOffsetX.Name = "txtNozzle1ToCameraCenterOffsetX";
            this.txtNozzle1ToCameraCenterOffsetX.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1ToCameraCenterOffsetX.TabIndex = 5;
            this.txtNozzle1ToCameraCenterOffsetX.Tag = "LoadX";
            this.txtNozzle1ToCameraCenterOffsetX.Text = "0";
            this.txtNozzle1ToCameraCenterOffsetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1ToCameraCenterOffsetX.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(134, 520);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 1;
            this.label34.Text = "X:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(134, 152);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(17, 12);
            this.label47.TabIndex = 1;
            this.label47.Text = "X:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(25, 695);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(101, 12);
            this.label26.TabIndex = 1;
            this.label26.Text = "吸嘴4到治具中心:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(134, 112);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 12);
            this.label40.TabIndex = 1;
            this.label40.Text = "X:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(134, 441);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(17, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "X:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(25, 195);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(83, 12);
            this.label46.TabIndex = 1;
            this.label46.Text = "吸嘴4到吸嘴1:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 615);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "吸嘴3到治具中心:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(134, 74);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(17, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "X:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 525);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "吸嘴2到治具中心:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(25, 157);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(83, 12);
            this.label45.TabIndex = 1;
            this.label45.Text = "吸嘴3到吸嘴1:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(25, 446);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 1;
            this.label18.Text = "吸嘴1到治具中心:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(25, 117);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(83, 12);
            this.label39.TabIndex = 1;
            this.label39.Text = "吸嘴2到吸嘴1:";
            // 
            // txtNozzle4CenterToFixtureCenterY2
            // 
            this.txtNozzle4CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4CenterToFixtureCenterY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4CenterToFixtureCenterY2.Location = new System.Drawing.Point(160, 714);
            this.txtNozzle4CenterToFixtureCenterY2.Name = "txtNozzle4CenterToFixtureCenterY2";
            this.txtNozzle4CenterToFixtureCenterY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4CenterToFixtureCenterY2.TabIndex = 5;
            this.txtNozzle4CenterToFixtureCenterY2.Tag = "LoadY2";
            this.txtNozzle4CenterToFixtureCenterY2.Text = "0";
            this.txtNozzle4CenterToFixtureCenterY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4CenterToFixtureCenterY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(25, 79);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(83, 12);
            this.label30.TabIndex = 1;
            this.label30.Text = "吸嘴1到吸嘴1:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 366);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "相机中心到治具中心:";
            // 
            // txtNozzle4ToNozzle1CenterOffsetY2
            // 
            this.txtNozzle4ToNozzle1CenterOffsetY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle4ToNozzle1CenterOffsetY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle4ToNozzle1CenterOffsetY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle4ToNozzle1CenterOffsetY2.Location = new System.Drawing.Point(302, 187);
            this.txtNozzle4ToNozzle1CenterOffsetY2.Name = "txtNozzle4ToNozzle1CenterOffsetY2";
            this.txtNozzle4ToNozzle1CenterOffsetY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle4ToNozzle1CenterOffsetY2.TabIndex = 5;
            this.txtNozzle4ToNozzle1CenterOffsetY2.Tag = "LoadY2";
            this.txtNozzle4ToNozzle1CenterOffsetY2.Text = "0";
            this.txtNozzle4ToNozzle1CenterOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle4ToNozzle1CenterOffsetY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle2CenterToFixtureCenterY2
            // 
            this.txtNozzle2CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2CenterToFixtureCenterY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2CenterToFixtureCenterY2.Location = new System.Drawing.Point(160, 544);
            this.txtNozzle2CenterToFixtureCenterY2.Name = "txtNozzle2CenterToFixtureCenterY2";
            this.txtNozzle2CenterToFixtureCenterY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2CenterToFixtureCenterY2.TabIndex = 5;
            this.txtNozzle2CenterToFixtureCenterY2.Tag = "LoadY2";
            this.txtNozzle2CenterToFixtureCenterY2.Text = "0";
            this.txtNozzle2CenterToFixtureCenterY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2CenterToFixtureCenterY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 36);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(101, 12);
            this.label31.TabIndex = 1;
            this.label31.Text = "吸嘴1到相机中心:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(132, 717);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "Y2:";
            // 
            // txtNozzle2ToNozzle1CenterOffsetY2
            // 
            this.txtNozzle2ToNozzle1CenterOffsetY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle2ToNozzle1CenterOffsetY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle2ToNozzle1CenterOffsetY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle2ToNozzle1CenterOffsetY2.Location = new System.Drawing.Point(302, 109);
            this.txtNozzle2ToNozzle1CenterOffsetY2.Name = "txtNozzle2ToNozzle1CenterOffsetY2";
            this.txtNozzle2ToNozzle1CenterOffsetY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle2ToNozzle1CenterOffsetY2.TabIndex = 5;
            this.txtNozzle2ToNozzle1CenterOffsetY2.Tag = "LoadY2";
            this.txtNozzle2ToNozzle1CenterOffsetY2.Text = "0";
            this.txtNozzle2ToNozzle1CenterOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle2ToNozzle1CenterOffsetY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(134, 366);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "X:";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(274, 190);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(23, 12);
            this.label44.TabIndex = 1;
            this.label44.Text = "Y2:";
            // 
            // txtNozzle3CenterToFixtureCenterY2
            // 
            this.txtNozzle3CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3CenterToFixtureCenterY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3CenterToFixtureCenterY2.Location = new System.Drawing.Point(160, 634);
            this.txtNozzle3CenterToFixtureCenterY2.Name = "txtNozzle3CenterToFixtureCenterY2";
            this.txtNozzle3CenterToFixtureCenterY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3CenterToFixtureCenterY2.TabIndex = 5;
            this.txtNozzle3CenterToFixtureCenterY2.Tag = "LoadY2";
            this.txtNozzle3CenterToFixtureCenterY2.Text = "0";
            this.txtNozzle3CenterToFixtureCenterY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3CenterToFixtureCenterY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(134, 36);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 1;
            this.label32.Text = "X:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(132, 547);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "Y2:";
            // 
            // txtNozzle3ToNozzle1CenterOffsetY2
            // 
            this.txtNozzle3ToNozzle1CenterOffsetY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle3ToNozzle1CenterOffsetY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle3ToNozzle1CenterOffsetY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle3ToNozzle1CenterOffsetY2.Location = new System.Drawing.Point(302, 149);
            this.txtNozzle3ToNozzle1CenterOffsetY2.Name = "txtNozzle3ToNozzle1CenterOffsetY2";
            this.txtNozzle3ToNozzle1CenterOffsetY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle3ToNozzle1CenterOffsetY2.TabIndex = 5;
            this.txtNozzle3ToNozzle1CenterOffsetY2.Tag = "LoadY2";
            this.txtNozzle3ToNozzle1CenterOffsetY2.Text = "0";
            this.txtNozzle3ToNozzle1CenterOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle3ToNozzle1CenterOffsetY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // txtNozzle1CenterToFixtureCenterY2
            // 
            this.txtNozzle1CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1CenterToFixtureCenterY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1CenterToFixtureCenterY2.Location = new System.Drawing.Point(160, 471);
            this.txtNozzle1CenterToFixtureCenterY2.Name = "txtNozzle1CenterToFixtureCenterY2";
            this.txtNozzle1CenterToFixtureCenterY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1CenterToFixtureCenterY2.TabIndex = 5;
            this.txtNozzle1CenterToFixtureCenterY2.Tag = "LoadY2";
            this.txtNozzle1CenterToFixtureCenterY2.Text = "0";
            this.txtNozzle1CenterToFixtureCenterY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1CenterToFixtureCenterY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(274, 112);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(23, 12);
            this.label38.TabIndex = 1;
            this.label38.Text = "Y2:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(132, 637);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Y2:";
            // 
            // txtNozzle1ToNozzle1CenterOffsetY2
            // 
            this.txtNozzle1ToNozzle1CenterOffsetY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1ToNozzle1CenterOffsetY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1ToNozzle1CenterOffsetY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1ToNozzle1CenterOffsetY2.Location = new System.Drawing.Point(302, 71);
            this.txtNozzle1ToNozzle1CenterOffsetY2.Name = "txtNozzle1ToNozzle1CenterOffsetY2";
            this.txtNozzle1ToNozzle1CenterOffsetY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1ToNozzle1CenterOffsetY2.TabIndex = 5;
            this.txtNozzle1ToNozzle1CenterOffsetY2.Tag = "LoadY2";
            this.txtNozzle1ToNozzle1CenterOffsetY2.Text = "0";
            this.txtNozzle1ToNozzle1CenterOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1ToNozzle1CenterOffsetY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(132, 474);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "Y2:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(274, 152);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(23, 12);
            this.label43.TabIndex = 1;
            this.label43.Text = "Y2:";
            // 
            // txtCameraCenterToFixtureCenterY2
            // 
            this.txtCameraCenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtCameraCenterToFixtureCenterY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCameraCenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.txtCameraCenterToFixtureCenterY2.Location = new System.Drawing.Point(160, 396);
            this.txtCameraCenterToFixtureCenterY2.Name = "txtCameraCenterToFixtureCenterY2";
            this.txtCameraCenterToFixtureCenterY2.Size = new System.Drawing.Size(70, 21);
            this.txtCameraCenterToFixtureCenterY2.TabIndex = 5;
            this.txtCameraCenterToFixtureCenterY2.Tag = "LoadY2";
            this.txtCameraCenterToFixtureCenterY2.Text = "0";
            this.txtCameraCenterToFixtureCenterY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCameraCenterToFixtureCenterY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(274, 74);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(23, 12);
            this.label33.TabIndex = 1;
            this.label33.Text = "Y2:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(132, 399);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Y2:";
            // 
            // txtNozzle1ToCameraCenterOffsetY2
            // 
            this.txtNozzle1ToCameraCenterOffsetY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.txtNozzle1ToCameraCenterOffsetY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNozzle1ToCameraCenterOffsetY2.ForeColor = System.Drawing.Color.White;
            this.txtNozzle1ToCameraCenterOffsetY2.Location = new System.Drawing.Point(302, 32);
            this.txtNozzle1ToCameraCenterOffsetY2.Name = "txtNozzle1ToCameraCenterOffsetY2";
            this.txtNozzle1ToCameraCenterOffsetY2.Size = new System.Drawing.Size(70, 21);
            this.txtNozzle1ToCameraCenterOffsetY2.TabIndex = 5;
            this.txtNozzle1ToCameraCenterOffsetY2.Tag = "LoadY2";
            this.txtNozzle1ToCameraCenterOffsetY2.Text = "0";
            this.txtNozzle1ToCameraCenterOffsetY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNozzle1ToCameraCenterOffsetY2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSysParam_KeyUp);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(274, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(23, 12);
            this.label35.TabIndex = 1;
            this.label35.Text = "Y2:";
            // 
            // panelEx4
            // 
            this.panelEx4.Controls.Add(this.groupBox4);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(1396, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelEx4.Size = new System.Drawing.Size(410, 860);
            this.panelEx4.TabIndex = 10;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnStartClib);
            this.groupBox4.Controls.Add(this.btnCalibCheck);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(5, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(266, 860);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "标定";
            // 
            // btnStartClib
            // 
            this.btnStartClib.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnStartClib.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnStartClib.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartClib.ForeColor = System.Drawing.Color.White;
            this.btnStartClib.Location = new System.Drawing.Point(15, 35);
            this.btnStartClib.Name = "btnStartClib";
            this.btnStartClib.Size = new System.Drawing.Size(234, 56);
            this.btnStartClib.TabIndex = 6;
            this.btnStartClib.Text = "开始标定";
            this.btnStartClib.UseVisualStyleBackColor = false;
            this.btnStartClib.Click += new System.EventHandler(this.btnStartClib_Click);
            // 
            // btnCalibCheck
            // 
            this.btnCalibCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnCalibCheck.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCalibCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalibCheck.ForeColor = System.Drawing.Color.White;
            this.btnCalibCheck.Location = new System.Drawing.Point(15, 114);
            this.btnCalibCheck.Name = "btnCalibCheck";
            this.btnCalibCheck.Size = new System.Drawing.Size(234, 56);
            this.btnCalibCheck.TabIndex = 6;
            this.btnCalibCheck.Text = "标定验证";
            this.btnCalibCheck.UseVisualStyleBackColor = false;
            this.btnCalibCheck.Click += new System.EventHandler(this.btnCalibCheck_Click);
            // 
            // btnTeachCameraCenterToFixtureCenterX
            // 
            this.btnTeachCameraCenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachCameraCenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachCameraCenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterToFixtureCenterX.Location = new System.Drawing.Point(256, 362);
            this.btnTeachCameraCenterToFixtureCenterX.Name = "btnTeachCameraCenterToFixtureCenterX";
            this.btnTeachCameraCenterToFixtureCenterX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachCameraCenterToFixtureCenterX.TabIndex = 8;
            this.btnTeachCameraCenterToFixtureCenterX.Tag = "";
            this.btnTeachCameraCenterToFixtureCenterX.Text = "示教";
            this.btnTeachCameraCenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnTeachCameraCenterToFixtureCenterX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachCameraCenterToFixtureCenterY2
            // 
            this.btnTeachCameraCenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachCameraCenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachCameraCenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachCameraCenterToFixtureCenterY2.Location = new System.Drawing.Point(256, 396);
            this.btnTeachCameraCenterToFixtureCenterY2.Name = "btnTeachCameraCenterToFixtureCenterY2";
            this.btnTeachCameraCenterToFixtureCenterY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachCameraCenterToFixtureCenterY2.TabIndex = 8;
            this.btnTeachCameraCenterToFixtureCenterY2.Tag = "";
            this.btnTeachCameraCenterToFixtureCenterY2.Text = "示教";
            this.btnTeachCameraCenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnTeachCameraCenterToFixtureCenterY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle1CenterToFixtureCenterX
            // 
            this.btnTeachNozzle1CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle1CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle1CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterToFixtureCenterX.Location = new System.Drawing.Point(256, 437);
            this.btnTeachNozzle1CenterToFixtureCenterX.Name = "btnTeachNozzle1CenterToFixtureCenterX";
            this.btnTeachNozzle1CenterToFixtureCenterX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle1CenterToFixtureCenterX.TabIndex = 8;
            this.btnTeachNozzle1CenterToFixtureCenterX.Tag = "";
            this.btnTeachNozzle1CenterToFixtureCenterX.Text = "示教";
            this.btnTeachNozzle1CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle1CenterToFixtureCenterX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle1CenterToFixtureCenterY2
            // 
            this.btnTeachNozzle1CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle1CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle1CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle1CenterToFixtureCenterY2.Location = new System.Drawing.Point(256, 471);
            this.btnTeachNozzle1CenterToFixtureCenterY2.Name = "btnTeachNozzle1CenterToFixtureCenterY2";
            this.btnTeachNozzle1CenterToFixtureCenterY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle1CenterToFixtureCenterY2.TabIndex = 8;
            this.btnTeachNozzle1CenterToFixtureCenterY2.Tag = "";
            this.btnTeachNozzle1CenterToFixtureCenterY2.Text = "示教";
            this.btnTeachNozzle1CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle1CenterToFixtureCenterY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle2CenterToFixtureCenterX
            // 
            this.btnTeachNozzle2CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle2CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle2CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterToFixtureCenterX.Location = new System.Drawing.Point(256, 513);
            this.btnTeachNozzle2CenterToFixtureCenterX.Name = "btnTeachNozzle2CenterToFixtureCenterX";
            this.btnTeachNozzle2CenterToFixtureCenterX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle2CenterToFixtureCenterX.TabIndex = 8;
            this.btnTeachNozzle2CenterToFixtureCenterX.Tag = "";
            this.btnTeachNozzle2CenterToFixtureCenterX.Text = "示教";
            this.btnTeachNozzle2CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle2CenterToFixtureCenterX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle2CenterToFixtureCenterY2
            // 
            this.btnTeachNozzle2CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle2CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle2CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle2CenterToFixtureCenterY2.Location = new System.Drawing.Point(256, 547);
            this.btnTeachNozzle2CenterToFixtureCenterY2.Name = "btnTeachNozzle2CenterToFixtureCenterY2";
            this.btnTeachNozzle2CenterToFixtureCenterY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle2CenterToFixtureCenterY2.TabIndex = 8;
            this.btnTeachNozzle2CenterToFixtureCenterY2.Tag = "";
            this.btnTeachNozzle2CenterToFixtureCenterY2.Text = "示教";
            this.btnTeachNozzle2CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle2CenterToFixtureCenterY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle3CenterToFixtureCenterX
            // 
            this.btnTeachNozzle3CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle3CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle3CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterToFixtureCenterX.Location = new System.Drawing.Point(256, 596);
            this.btnTeachNozzle3CenterToFixtureCenterX.Name = "btnTeachNozzle3CenterToFixtureCenterX";
            this.btnTeachNozzle3CenterToFixtureCenterX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle3CenterToFixtureCenterX.TabIndex = 8;
            this.btnTeachNozzle3CenterToFixtureCenterX.Tag = "";
            this.btnTeachNozzle3CenterToFixtureCenterX.Text = "示教";
            this.btnTeachNozzle3CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle3CenterToFixtureCenterX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle3CenterToFixtureCenterY2
            // 
            this.btnTeachNozzle3CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle3CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle3CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle3CenterToFixtureCenterY2.Location = new System.Drawing.Point(256, 630);
            this.btnTeachNozzle3CenterToFixtureCenterY2.Name = "btnTeachNozzle3CenterToFixtureCenterY2";
            this.btnTeachNozzle3CenterToFixtureCenterY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle3CenterToFixtureCenterY2.TabIndex = 8;
            this.btnTeachNozzle3CenterToFixtureCenterY2.Tag = "";
            this.btnTeachNozzle3CenterToFixtureCenterY2.Text = "示教";
            this.btnTeachNozzle3CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle3CenterToFixtureCenterY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle4CenterToFixtureCenterX
            // 
            this.btnTeachNozzle4CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle4CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle4CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterToFixtureCenterX.Location = new System.Drawing.Point(256, 680);
            this.btnTeachNozzle4CenterToFixtureCenterX.Name = "btnTeachNozzle4CenterToFixtureCenterX";
            this.btnTeachNozzle4CenterToFixtureCenterX.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle4CenterToFixtureCenterX.TabIndex = 8;
            this.btnTeachNozzle4CenterToFixtureCenterX.Tag = "";
            this.btnTeachNozzle4CenterToFixtureCenterX.Text = "示教";
            this.btnTeachNozzle4CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnTeachNozzle4CenterToFixtureCenterX.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnTeachNozzle4CenterToFixtureCenterY2
            // 
            this.btnTeachNozzle4CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnTeachNozzle4CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeachNozzle4CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnTeachNozzle4CenterToFixtureCenterY2.Location = new System.Drawing.Point(256, 714);
            this.btnTeachNozzle4CenterToFixtureCenterY2.Name = "btnTeachNozzle4CenterToFixtureCenterY2";
            this.btnTeachNozzle4CenterToFixtureCenterY2.Size = new System.Drawing.Size(87, 24);
            this.btnTeachNozzle4CenterToFixtureCenterY2.TabIndex = 8;
            this.btnTeachNozzle4CenterToFixtureCenterY2.Tag = "";
            this.btnTeachNozzle4CenterToFixtureCenterY2.Text = "示教";
            this.btnTeachNozzle4CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnTeachNozzle4CenterToFixtureCenterY2.Click += new System.EventHandler(this.btnTeach_Click);
            // 
            // btnMoveCameraCenterToFixtureCenterX
            // 
            this.btnMoveCameraCenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveCameraCenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveCameraCenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterToFixtureCenterX.Location = new System.Drawing.Point(371, 362);
            this.btnMoveCameraCenterToFixtureCenterX.Name = "btnMoveCameraCenterToFixtureCenterX";
            this.btnMoveCameraCenterToFixtureCenterX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveCameraCenterToFixtureCenterX.TabIndex = 6;
            this.btnMoveCameraCenterToFixtureCenterX.Tag = "";
            this.btnMoveCameraCenterToFixtureCenterX.Text = "运动到此";
            this.btnMoveCameraCenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnMoveCameraCenterToFixtureCenterX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveCameraCenterToFixtureCenterY2
            // 
            this.btnMoveCameraCenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveCameraCenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveCameraCenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveCameraCenterToFixtureCenterY2.Location = new System.Drawing.Point(371, 396);
            this.btnMoveCameraCenterToFixtureCenterY2.Name = "btnMoveCameraCenterToFixtureCenterY2";
            this.btnMoveCameraCenterToFixtureCenterY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveCameraCenterToFixtureCenterY2.TabIndex = 6;
            this.btnMoveCameraCenterToFixtureCenterY2.Tag = "";
            this.btnMoveCameraCenterToFixtureCenterY2.Text = "运动到此";
            this.btnMoveCameraCenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnMoveCameraCenterToFixtureCenterY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle1CenterToFixtureCenterX
            // 
            this.btnMoveNozzle1CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle1CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle1CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterToFixtureCenterX.Location = new System.Drawing.Point(371, 434);
            this.btnMoveNozzle1CenterToFixtureCenterX.Name = "btnMoveNozzle1CenterToFixtureCenterX";
            this.btnMoveNozzle1CenterToFixtureCenterX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle1CenterToFixtureCenterX.TabIndex = 6;
            this.btnMoveNozzle1CenterToFixtureCenterX.Tag = "";
            this.btnMoveNozzle1CenterToFixtureCenterX.Text = "运动到此";
            this.btnMoveNozzle1CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle1CenterToFixtureCenterX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle1CenterToFixtureCenterY2
            // 
            this.btnMoveNozzle1CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle1CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle1CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle1CenterToFixtureCenterY2.Location = new System.Drawing.Point(371, 468);
            this.btnMoveNozzle1CenterToFixtureCenterY2.Name = "btnMoveNozzle1CenterToFixtureCenterY2";
            this.btnMoveNozzle1CenterToFixtureCenterY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle1CenterToFixtureCenterY2.TabIndex = 6;
            this.btnMoveNozzle1CenterToFixtureCenterY2.Tag = "";
            this.btnMoveNozzle1CenterToFixtureCenterY2.Text = "运动到此";
            this.btnMoveNozzle1CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle1CenterToFixtureCenterY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle2CenterToFixtureCenterX
            // 
            this.btnMoveNozzle2CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle2CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle2CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterToFixtureCenterX.Location = new System.Drawing.Point(371, 510);
            this.btnMoveNozzle2CenterToFixtureCenterX.Name = "btnMoveNozzle2CenterToFixtureCenterX";
            this.btnMoveNozzle2CenterToFixtureCenterX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle2CenterToFixtureCenterX.TabIndex = 6;
            this.btnMoveNozzle2CenterToFixtureCenterX.Tag = "";
            this.btnMoveNozzle2CenterToFixtureCenterX.Text = "运动到此";
            this.btnMoveNozzle2CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle2CenterToFixtureCenterX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle2CenterToFixtureCenterY2
            // 
            this.btnMoveNozzle2CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle2CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle2CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle2CenterToFixtureCenterY2.Location = new System.Drawing.Point(371, 544);
            this.btnMoveNozzle2CenterToFixtureCenterY2.Name = "btnMoveNozzle2CenterToFixtureCenterY2";
            this.btnMoveNozzle2CenterToFixtureCenterY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle2CenterToFixtureCenterY2.TabIndex = 6;
            this.btnMoveNozzle2CenterToFixtureCenterY2.Tag = "";
            this.btnMoveNozzle2CenterToFixtureCenterY2.Text = "运动到此";
            this.btnMoveNozzle2CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle2CenterToFixtureCenterY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle3CenterToFixtureCenterX
            // 
            this.btnMoveNozzle3CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle3CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle3CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterToFixtureCenterX.Location = new System.Drawing.Point(371, 596);
            this.btnMoveNozzle3CenterToFixtureCenterX.Name = "btnMoveNozzle3CenterToFixtureCenterX";
            this.btnMoveNozzle3CenterToFixtureCenterX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle3CenterToFixtureCenterX.TabIndex = 6;
            this.btnMoveNozzle3CenterToFixtureCenterX.Tag = "";
            this.btnMoveNozzle3CenterToFixtureCenterX.Text = "运动到此";
            this.btnMoveNozzle3CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle3CenterToFixtureCenterX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle3CenterToFixtureCenterY2
            // 
            this.btnMoveNozzle3CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle3CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle3CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle3CenterToFixtureCenterY2.Location = new System.Drawing.Point(371, 630);
            this.btnMoveNozzle3CenterToFixtureCenterY2.Name = "btnMoveNozzle3CenterToFixtureCenterY2";
            this.btnMoveNozzle3CenterToFixtureCenterY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle3CenterToFixtureCenterY2.TabIndex = 6;
            this.btnMoveNozzle3CenterToFixtureCenterY2.Tag = "";
            this.btnMoveNozzle3CenterToFixtureCenterY2.Text = "运动到此";
            this.btnMoveNozzle3CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle3CenterToFixtureCenterY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle4CenterToFixtureCenterX
            // 
            this.btnMoveNozzle4CenterToFixtureCenterX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle4CenterToFixtureCenterX.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterToFixtureCenterX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle4CenterToFixtureCenterX.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterToFixtureCenterX.Location = new System.Drawing.Point(371, 677);
            this.btnMoveNozzle4CenterToFixtureCenterX.Name = "btnMoveNozzle4CenterToFixtureCenterX";
            this.btnMoveNozzle4CenterToFixtureCenterX.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle4CenterToFixtureCenterX.TabIndex = 6;
            this.btnMoveNozzle4CenterToFixtureCenterX.Tag = "";
            this.btnMoveNozzle4CenterToFixtureCenterX.Text = "运动到此";
            this.btnMoveNozzle4CenterToFixtureCenterX.UseVisualStyleBackColor = false;
            this.btnMoveNozzle4CenterToFixtureCenterX.Click += new System.EventHandler(this.Move_Click);
            // 
            // btnMoveNozzle4CenterToFixtureCenterY2
            // 
            this.btnMoveNozzle4CenterToFixtureCenterY2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.btnMoveNozzle4CenterToFixtureCenterY2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterToFixtureCenterY2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveNozzle4CenterToFixtureCenterY2.ForeColor = System.Drawing.Color.White;
            this.btnMoveNozzle4CenterToFixtureCenterY2.Location = new System.Drawing.Point(371, 711);
            this.btnMoveNozzle4CenterToFixtureCenterY2.Name = "btnMoveNozzle4CenterToFixtureCenterY2";
            this.btnMoveNozzle4CenterToFixtureCenterY2.Size = new System.Drawing.Size(90, 24);
            this.btnMoveNozzle4CenterToFixtureCenterY2.TabIndex = 6;
            this.btnMoveNozzle4CenterToFixtureCenterY2.Tag = "";
            this.btnMoveNozzle4CenterToFixtureCenterY2.Text = "运动到此";
            this.btnMoveNozzle4CenterToFixtureCenterY2.UseVisualStyleBackColor = false;
            this.btnMoveNozzle4CenterToFixtureCenterY2.Click += new System.EventHandler(this.Move_Click);
            // 
            // UpCameraAndClampCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1806, 860);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Name = "UpCameraAndClampCalibration";
            this.Text = "UpCameraAndClampCalibration";
            this.Load += new System.EventHandler(this.UpCameraAndClampCalibration_Load);
            this.panelEx2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelEx4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
