// Stand-in for the maker's Seldanor.Controls axis panels (not to be had): AxisMove jogs the bound
// axis by a step, moves it to a typed position and homes it; AxisProperty shows its position and
// state, refreshed every 200 ms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Seldanor.Motion;
using Seldanor.Motion.Base;

namespace Seldanor.Controls
{
    public class AxisMove : UserControl
    {
        private IAxis axis;
        private readonly TextBox txtStep = new TextBox { Text = "1", Name = "txtStep" };
        private readonly TextBox txtTarget = new TextBox { Text = "0", Name = "txtTarget" };
        private readonly Label lblResult = new Label { AutoSize = true, ForeColor = Color.White };

        public AxisMove()
        {
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            layout.Controls.Add(new Label { Text = "Step", ForeColor = Color.White, AutoSize = true });
            layout.Controls.Add(txtStep);
            layout.Controls.Add(MakeButton("btnJogPlus", "Jog +", () => Move(Position() + Parse(txtStep))));
            layout.Controls.Add(MakeButton("btnJogMinus", "Jog -", () => Move(Position() - Parse(txtStep))));
            layout.Controls.Add(new Label { Text = "Target", ForeColor = Color.White, AutoSize = true });
            layout.Controls.Add(txtTarget);
            layout.Controls.Add(MakeButton("btnMove", "Move", () => Move(Parse(txtTarget))));
            layout.Controls.Add(MakeButton("btnHome", "Home", () => lblResult.Text = axis.Home().ToString()));
            layout.Controls.Add(MakeButton("btnStop", "Stop", () => lblResult.Text = axis.Stop().ToString()));
            layout.Controls.Add(lblResult);
            Controls.Add(layout);
        }

        public void BindAxis(IAxis axis)
        {
            this.axis = axis;
        }

        private Button MakeButton(string name, string text, Action action)
        {
            var btn = new Button { Name = name, Text = text, Width = 120, Height = 36, ForeColor = Color.White, FlatStyle = FlatStyle.Flat };
            btn.Click += (s, e) =>
            {
                if (axis != null) action();
            };
            return btn;
        }

        private double Position()
        {
            double pos = 0;
            axis.GetPrfPosition(ref pos);
            return pos;
        }

        private static double Parse(TextBox box)
        {
            double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
            return value;
        }

        private void Move(double target)
        {
            lblResult.Text = axis.MovePos(target, 10).ToString();
        }
    }

    public class AxisProperty : UserControl
    {
        private IAxis axis;
        private readonly Label lblState = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, Font = new Font(FontFamily.GenericSansSerif, 12F) };
        private readonly Timer timer = new Timer { Interval = 200 };

        public AxisProperty()
        {
            Controls.Add(lblState);
            timer.Tick += (s, e) => ShowState();
            timer.Start();
        }

        public void BindAxis(IAxis axis)
        {
            this.axis = axis;
            ShowState();
        }

        private void ShowState()
        {
            if (axis == null) return;
            double prf = 0, enc = 0;
            bool stop = false, alarm = false;
            axis.GetPrfPosition(ref prf);
            axis.GetEncoderPosition(ref enc);
            axis.IsStop(ref stop);
            axis.GetAlarmStatus(ref alarm);
            axis.GetOrgStatus(out bool org);
            lblState.Text = $"{axis.Name}\nPrf: {prf:0.000}\nEnc: {enc:0.000}\nHome: {axis.HomeStatus}\n" +
                $"Stop: {stop}\nAlarm: {alarm}\nOrigin: {org}";
        }
    }
}
