using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 主页: 面板按钮, 六个测试治具状态和运行消息
    /// </summary>
    public class FormMain : BaseForm
    {
        /// <summary>
        /// This caps the message list. The oldest lines at the bottom are dropped beyond it.
        /// </summary>
        private const int MaxMessages = 500;

        /// <summary>
        /// Six fixture views are laid out in a 3 by 2 grid.
        /// </summary>
        private readonly UFixture[] fixtures = new UFixture[6];
        private readonly ListBox lstMessage = new ListBox();
        private readonly Timer timer = new Timer { Interval = 500 };

        public FormMain()
        {
            var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 56, Padding = new Padding(4) };
            buttonPanel.Controls.Add(MakePanelButton("btnStart", "Start", ESystemButton.StartPressed, ESystemButton.StartUp, Color.Green));
            buttonPanel.Controls.Add(MakePanelButton("btnStop", "Stop", ESystemButton.StopPressed, ESystemButton.StopUp, Color.Goldenrod));
            buttonPanel.Controls.Add(MakePanelButton("btnReset", "Reset", ESystemButton.ResetPressed, ESystemButton.ResetUp, Color.SteelBlue));
            buttonPanel.Controls.Add(MakePanelButton("btnEStop", "E-Stop", ESystemButton.EStopPressed, ESystemButton.EStopUp, Color.Red));
            var btnHome = MakeButton("btnHome", "Home", Color.DimGray);
            btnHome.Click += (s, e) => Ops.GoHome();
            buttonPanel.Controls.Add(btnHome);

            var fixturePanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 2 };
            for (int i = 0; i < 3; i++)
            {
                fixturePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33F));
            }
            fixturePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            fixturePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            for (int i = 0; i < fixtures.Length; i++)
            {
                // 治具序号从1开始, 与TestFixtureManager一致
                fixtures[i] = new UFixture { Dock = DockStyle.Fill, FixtureName = "TC" + (i + 1) };
                fixtures[i].SetIndex(i + 1);
                // Column is i % 3 and row is i / 3. For example, i = 4 (TC5) goes to column 1, row
                // 1.
                fixturePanel.Controls.Add(fixtures[i], i % 3, i / 3);
            }

            lstMessage.Name = "lstMessage";
            lstMessage.Dock = DockStyle.Bottom;
            lstMessage.Height = 200;
            lstMessage.BackColor = Color.FromArgb(30, 30, 30);
            lstMessage.ForeColor = Color.White;
            lstMessage.DrawMode = DrawMode.OwnerDrawFixed;
            lstMessage.DrawItem += LstMessage_DrawItem;

            // Docking runs from the last added control. The button bar takes the top, the message
            // list the bottom, and the fixtures fill the middle.
            this.Controls.Add(fixturePanel);
            this.Controls.Add(lstMessage);
            this.Controls.Add(buttonPanel);

            timer.Tick += (s, e) => RefreshView();
            timer.Start();
        }

        /// <summary>
        /// 按下和抬起分别发给按钮监控流程, 与机台面板按钮相同
        /// </summary>
        private Button MakePanelButton(string name, string text, ESystemButton pressed, ESystemButton up, Color color)
        {
            var btn = MakeButton(name, text, color);
            // Press and release go out as separate events, as with the physical buttons, so Click
            // is not used.
            btn.MouseDown += (s, e) => MonitorSystemButton.Instance.ButtonPressed(pressed);
            btn.MouseUp += (s, e) => MonitorSystemButton.Instance.ButtonPressed(up);
            return btn;
        }

        private static Button MakeButton(string name, string text, Color color)
        {
            return new Button
            {
                Name = name,
                Text = text,
                Size = new Size(110, 44),
                BackColor = color,
                ForeColor = Color.White,
                FlatStyle = FlatStyle.Flat,
            };
        }

        private void RefreshView()
        {
            for (int i = 0; i < fixtures.Length; i++)
            {
                // Fixture numbers are 1-based. When no fixture is found, its view keeps its last
                // state.
                TestFixture tf = TestFixtureManager.Instance.GetTestFixture(i + 1);
                if (tf != null)
                {
                    fixtures[i].RefreshStatus(tf);
                }
            }

            // Returning early skips BeginUpdate and EndUpdate on ticks with no messages.
            if (!MessageQueue.Instance.TryTake(out QueueMessage m))
            {
                return;
            }
            lstMessage.BeginUpdate();
            // A do-while is used because the first message has already been taken. Each line is
            // inserted at 0, so the last one taken ends up on top.
            do
            {
                // 最新消息在最上面
                lstMessage.Items.Insert(0, new MessageLine(m));
            }
            while (MessageQueue.Instance.TryTake(out m));
            // Lines are removed from the bottom, which holds the oldest. For example, with 499
            // lines and 3 new ones, the last 2 are removed.
            while (lstMessage.Items.Count > MaxMessages)
            {
                lstMessage.Items.RemoveAt(lstMessage.Items.Count - 1);
            }
            lstMessage.EndUpdate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LstMessage_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // DrawItem can be raised with index -1, for example for an empty list.
            if (e.Index >= 0 && e.Index < lstMessage.Items.Count)
            {
                var line = (MessageLine)lstMessage.Items[e.Index];
                Color color = line.IsWarning ? Color.Orange : lstMessage.ForeColor;
                TextRenderer.DrawText(e.Graphics, line.ToString(), e.Font, e.Bounds, color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// 消息列表的一行, 警告用另一种颜色显示
        /// </summary>
        private class MessageLine
        {
            private readonly string text;

            public MessageLine(QueueMessage m)
            {
                // The time is 24-hour with milliseconds, for example "08:15:30.250", followed by
                // two spaces and the text.
                text = m.Time.ToString("HH:mm:ss.fff") + "  " + m.Text;
                IsWarning = m.IsWarning;
            }

            public bool IsWarning { get; }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
