// Stand-in for the maker's Seldanor.Controls IO panel (not to be had): the inputs and outputs of
// one IO card, refreshed every 200 ms. Clicking an output switches it; clicking an input sets the
// level the simulated sensor reads.
using System;
using System.Drawing;
using System.Windows.Forms;
using Seldanor.Motion;

namespace Seldanor.Controls
{
    public class InAndOut : UserControl
    {
        private readonly FlowLayoutPanel inputs = new FlowLayoutPanel { Dock = DockStyle.Left, AutoScroll = true };
        private readonly FlowLayoutPanel outputs = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
        private readonly Timer timer = new Timer { Interval = 200 };

        public InAndOut()
        {
            BackColor = Color.Black;
            Controls.Add(outputs);
            Controls.Add(inputs);
            Resize += (s, e) => inputs.Width = Width / 2;
            timer.Tick += (s, e) => RefreshLevels();
            timer.Start();
        }

        public void LoadIO(IIOCard card, int buttonSize, string user)
        {
            inputs.Controls.Clear();
            outputs.Controls.Clear();
            foreach (var point in card.Inputs)
            {
                inputs.Controls.Add(MakeButton(point, buttonSize, () => IoManager.Instance.SetIn(point.Name, (short)(1 - point.Value))));
            }
            foreach (var point in card.Outputs)
            {
                outputs.Controls.Add(MakeButton(point, buttonSize, () => IoManager.Instance.WriteOut(point.Name, (short)(1 - point.Value))));
            }
            RefreshLevels();
        }

        private static Button MakeButton(IoPoint point, int buttonSize, Action toggle)
        {
            var btn = new Button
            {
                Text = point.Name,
                Tag = point,
                Width = Math.Max(buttonSize, 120),
                Height = 40,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.White,
            };
            btn.Click += (s, e) => toggle();
            return btn;
        }

        private void RefreshLevels()
        {
            foreach (var panel in new[] { inputs, outputs })
            {
                foreach (Control c in panel.Controls)
                {
                    c.BackColor = ((IoPoint)c.Tag).Value == 1 ? Color.Green : Color.FromArgb(64, 64, 64);
                }
            }
        }
    }
}
