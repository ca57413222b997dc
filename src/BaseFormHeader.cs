using System;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 带标题栏的窗体: 标题, 最小化, 最大化和关闭按钮
    /// </summary>
    public class BaseFormHeader : BaseForm
    {
        /// <summary>
        /// The header is 36 pixels tall and docked to the top.
        /// </summary>
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 36 };
        private readonly Label lblHead = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = Color.White };
        private readonly Button btnMin = new Button { Text = "_", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat };
        private readonly Button btnMax = new Button { Text = "□", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat };
        private readonly Button btnClose = new Button { Text = "X", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat };

        public BaseFormHeader()
        {
            header.BackColor = Color.FromArgb(19, 52, 104);
            header.Controls.Add(lblHead);
            // Docking runs from the last added control to the first. Close therefore takes the far
            // right, then Max, then Min, and the Fill label gets what is left.
            header.Controls.Add(btnMin);
            header.Controls.Add(btnMax);
            header.Controls.Add(btnClose);
            this.Controls.Add(header);
            btnMin.Click += (s, e) => this.WindowState = FormWindowState.Minimized;
            btnMax.Click += (s, e) => this.WindowState = this.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            btnClose.Click += (s, e) =>
            {
                // The header's X closes the form only when WindowsClose agrees.
                if (WindowsClose()) this.Close();
            };
        }

        /// <summary>
        /// This is done here rather than in the constructor because subclass constructors run
        /// afterwards and add their own docked controls.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The header is docked first, before the controls the form itself adds.
            header.SendToBack();
            base.OnLoad(e);
        }

        public string HeadText
        {
            get { return lblHead.Text; }
            // The form caption gets the same text, so the title also shows outside the borderless
            // header.
            set { lblHead.Text = value; this.Text = value; }
        }

        public Color HeaderBackgroundColor
        {
            get { return header.BackColor; }
            set { header.BackColor = value; }
        }

        public bool ShowMax
        {
            get { return btnMax.Visible; }
            // A hidden button takes no dock space, and the buttons beside it shift over.
            set { btnMax.Visible = value; }
        }

        public bool ShowMin
        {
            get { return btnMin.Visible; }
            set { btnMin.Visible = value; }
        }
    }
}
