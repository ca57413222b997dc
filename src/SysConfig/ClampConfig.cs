/*
 * Drives a settings form for positions and pneumatic valves. On load, six position group boxes are
 * bound through PositionHelper, the two offset text boxes are filled from SysConfigParam, and the
 * 500 ms timer starts. Each tick repaints the input indicators in groupBox3 and the two output
 * buttons. button5 and button6 decide which way to toggle from the colour the last tick painted,
 * so their colour doubles as the state the click reads.
 */
using Seldanor.Controls;
using Seldanor.MotionPlat.Commom;
using Seldanor.Framework;
using Seldanor.Motion;
using System;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.SysConfig
{
    public partial class ClampConfig : BaseForm
    {       
        public ClampConfig()
        {
            InitializeComponent();
        }
        #region 初始化/关闭
        private void ClampConfig_Load(object sender, EventArgs e)
        {
            PositionHelper.BindPosition(groupBox2, "double");
            PositionHelper.BindPosition(groupBox4, "double");
            PositionHelper.BindPosition(groupBox6, "double");
            PositionHelper.BindPosition(groupBox7, "double");
            PositionHelper.BindPosition(groupBox8, "double");
            PositionHelper.BindPosition(groupBox9, "double");

            txtClampCenter2UpCameraCenterX.Text = SysConfigParam.GetValue<string>("ClampCenter2UpCameraCenterX");
            txtClampCenter2UpCameraCenterY.Text = SysConfigParam.GetValue<string>("ClampCenter2UpCameraCenterY");
            // Polling starts only after the controls are bound and filled, so the first tick sees
            // a populated form.
            timer1.Enabled = true;
        }
        #endregion
     /// <summary>
     /// 保存机械手与相机的偏差
     /// </summary>
     /// <param name="sender"></param>
     /// <param name="e"></param>
        private void btnSaveDist_Click(object sender, EventArgs e)
        {
            // The text is stored as typed, with no numeric parsing, so a malformed entry is saved
            // unchanged.
            var clampCenter2UpCameraCenterX  = txtClampCenter2UpCameraCenterX.Text;
            var clampCenter2UpCameraCenterY = txtClampCenter2UpCameraCenterY.Text;
            SysConfigParam.Update("ClampCenter2UpCameraCenterX", clampCenter2UpCameraCenterX, "");
            SysConfigParam.Update("ClampCenter2UpCameraCenterY", clampCenter2UpCameraCenterY, "");
            Msg.ShowInfo("Save ok", MessageBoxButtons.OK);
        }

        private void btnMoveTakePos_Click(object sender, EventArgs e)
        {
         
        }

        public void txtSysParam_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter commits a value; other keys leave the stored parameter untouched.
            if (e.KeyCode == Keys.Enter)
            {
                UpdateSysParam(sender as TextBox);
            }

        }
        /// <summary>
        /// 示教
        /// </summary>
        private void Teach_Click(object sender, EventArgs e)
        {
            // The sender button's Tag, LoadX or LoadY, is passed with it to PositionHelper.
            PositionHelper.Teach(this, sender, "");
        }
        /// <summary>
        /// 移动
        /// </summary>
        private void Move_Click(object sender, EventArgs e)
        {
            PositionHelper.Move2This(this, sender, "", 2);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ReadIn();
            ReadOut();
        }

        /// <summary>
        /// 读IO信号：输入
        /// </summary>
        void ReadIn()
        {
            foreach (Control item in groupBox3.Controls)
            {
                // Each control's Tag is used as the input name to test.
                var tag = item.Tag.ToString() ?? "";
                if (Ops.IsOn(tag, false))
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
        /// 读IO信号：输出
        /// </summary>
        void ReadOut()
        {
            // Lit only when the action output is on and the home output is off; both on or both
            // off show the dark colour.
            if (Ops.IsOutOn("上下气缸电磁阀动位") && Ops.IsOutOff("上下气缸电磁阀原位"))
            {
                button5.BackColor = System.Drawing.Color.Lime;

            }
            else
            {
                button5.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            }

            if (Ops.IsOutOn("夹爪气缸电磁阀"))
            {
                button6.BackColor = System.Drawing.Color.Lime;

            }
            else
            {
                button6.BackColor = System.Drawing.Color.FromArgb(56, 56, 56);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Lime means the last tick saw the action state, so this click drives back to home;
            // the home output is switched on before the action output is switched off.
            if (button5.BackColor == System.Drawing.Color.Lime)
            {
                Ops.On("上下气缸电磁阀原位");
                Ops.Off("上下气缸电磁阀动位");
            }
            else
            {
                Ops.Off("上下气缸电磁阀原位");
                Ops.On("上下气缸电磁阀动位");
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Toggles the single clamp valve output against the state painted by the last tick.
            if (button6.BackColor == System.Drawing.Color.Lime)
            {
                Ops.Off("夹爪气缸电磁阀");
            }
            else
            {
                Ops.On("夹爪气缸电磁阀");
            }
        }
    }
}
