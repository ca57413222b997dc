using Seldanor.Framework;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// GRR扫码失败: 操作员输入读不到的SN. OK回调(1, sn), 取消/重试回调(0, "").
    /// 由流程线程ShowDialog显示, 不依赖其他窗体.
    /// </summary>
    public class GrrScanFailFrm : Form
    {
        /// <summary>
        /// The callback may be null. It is called at most once, from Answer.
        /// </summary>
        private readonly Action<int, string> callback;
        private readonly TextBox txtSN = new TextBox { Name = "txtSN", Location = new Point(20, 50), Width = 340 };

        public GrrScanFailFrm(Action<int, string> callback)
        {
            this.callback = callback;
            this.Text = "Scan fail";
            this.ClientSize = new Size(380, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // TopMost keeps the dialog visible when it is opened from a flow thread without an
            // owner.
            this.TopMost = true;
            this.StartPosition = FormStartPosition.CenterScreen;

            var btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(170, 95), Size = new Size(90, 32) };
            // This button is labelled Retry and answers (0, "").
            var btnCancel = new Button { Name = "btnCancel", Text = "Retry", Location = new Point(270, 95), Size = new Size(90, 32) };
            btnOK.Click += (s, e) =>
            {
                // Surrounding spaces are trimmed, so whitespace-only input counts as empty and the
                // dialog stays open.
                string sn = txtSN.Text.Trim();
                if (string.IsNullOrEmpty(sn))
                {
                    Msg.ShowError("Please enter the SN!");
                    return;
                }
                Answer(1, sn);
            };
            // Closing from the title bar skips Answer, so no callback is made.
            btnCancel.Click += (s, e) => Answer(0, "");

            this.Controls.Add(new Label { Text = "扫码失败, 请输入产品SN / Scan failed, enter the SN:", Location = new Point(20, 20), AutoSize = true });
            this.Controls.Add(txtSN);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
            // Enter presses OK, including the empty-SN check.
            this.AcceptButton = btnOK;
        }

        private void Answer(int act, string sn)
        {
            // The callback runs before Close, on the dialog's thread.
            callback?.Invoke(act, sn);
            this.Close();
        }
    }
}
