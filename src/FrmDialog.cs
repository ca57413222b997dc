using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 消息对话框: 中英文消息, 每个按钮类型一个按钮, 返回按下的按钮
    /// </summary>
    public class FrmDialog : Form
    {
        /// <summary>
        /// This stays None when the window is closed without a button, for example from the title
        /// bar.
        /// </summary>
        private EButtonType pressed = EButtonType.None;

        public FrmDialog()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Size = new Size(560, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        /// <summary>
        /// 模态时等待按钮并返回按下的按钮, 非模态时显示后返回None. 可在流程线程中调用, 窗体在界面线程显示.
        /// </summary>
        public EButtonType ShowMessage(EButtonType buttons, string cn, string en, string title, bool modal)
        {
            // The first open form serves as the UI-thread anchor. With no form open, the dialog is
            // shown on the calling thread.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner != this && owner.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread returns. In modal mode that
                // means until a button is pressed.
                return (EButtonType)owner.Invoke(new Func<EButtonType>(() => ShowMessage(buttons, cn, en, title, modal)));
            }
            this.Text = title;
            // RightToLeft places the first button from the enum order at the far right.
            var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 50, FlowDirection = FlowDirection.RightToLeft };
            foreach (EButtonType type in Enum.GetValues(typeof(EButtonType)))
            {
                // Only single-bit values get a button, so combined members are skipped. Zero also
                // passes IsSingleFlag, hence the explicit None check.
                if (type != EButtonType.None && IsSingleFlag(type) && buttons.HasFlag(type))
                {
                    var btn = new Button { Text = type.ToString(), Name = "btn" + type, Size = new Size(100, 40) };
                    // pressed is set before Close, so ShowDialog returns with it already filled
                    // in.
                    btn.Click += (s, e) => { pressed = type; this.DialogResult = DialogResult.OK; this.Close(); };
                    buttonPanel.Controls.Add(btn);
                }
            }
            // Without English text, only the Chinese line is shown.
            var lblMessage = new Label { Dock = DockStyle.Fill, Text = string.IsNullOrEmpty(en) ? cn : cn + Environment.NewLine + en, Font = new Font(this.Font.FontFamily, 12F) };
            this.Controls.Add(lblMessage);
            this.Controls.Add(buttonPanel);
            if (modal)
            {
                this.ShowDialog();
                return pressed;
            }
            this.Show();
            return EButtonType.None;
        }

        private static bool IsSingleFlag(EButtonType type)
        {
            int value = (int)type;
            // value & (value - 1) clears the lowest set bit. For example, 4 & 3 = 0 is a single
            // flag, while 6 & 5 = 4 is not.
            return (value & (value - 1)) == 0;
        }
    }
}
