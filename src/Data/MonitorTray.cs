using Seldanor.Controls;
using Seldanor.MotionPlat.Commom;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Data
{
    /// <summary>
    /// 料盘监控: 显示GlobalTray中的各料盘控件. 控件只能有一个父控件, 关闭时移出, 以便再次显示.
    /// </summary>
    public class MonitorTray : BaseForm
    {
        private readonly List<RsTray> trays = new List<RsTray>();
        private readonly List<Panel> cells = new List<Panel>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, so the trays are redrawn there every 500 ms.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 500 };

        public MonitorTray()
        {
            // The grid is 4 by 2, one cell per tray. Skipped null trays move the later ones
            // forward and leave the last cells empty.
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 2 };
            for (int i = 0; i < 4; i++)
            {
                layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            }
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));

            AddTray(layout, "Input", GlobalTray.InputTray);
            AddTray(layout, "OK", GlobalTray.OkTary);
            AddTray(layout, "NG", GlobalTray.NgTray);
            AddTray(layout, "Retest", GlobalTray.RetestTray);
            AddTray(layout, "GRR", GlobalTray.GrrTray);
            AddTray(layout, "Empty", GlobalTray.EmptyTray);
            AddTray(layout, "Nozzle", GlobalTray.NozzleTray);
            AddTray(layout, "Grab", GlobalTray.GrabTray);
            this.Controls.Add(layout);

            // Invalidate only schedules a repaint. The tray controls read their own state when
            // they paint.
            timer.Tick += (s, e) => trays.ForEach(t => t.Invalidate());
            timer.Start();
            // The trays are detached before the form disposes its children, so the shared tray
            // controls survive and can be shown again.
            this.FormClosing += (s, e) => DetachTrays();
        }

        /// <summary>
        /// 料盘放在标题下面; 程序尚未创建的料盘(null)跳过
        /// </summary>
        private void AddTray(TableLayoutPanel layout, string caption, RsTray tray)
        {
            if (tray == null)
            {
                return;
            }
            var cell = new Panel { Dock = DockStyle.Fill, Margin = new Padding(6) };
            tray.Dock = DockStyle.Fill;
            cell.Controls.Add(tray);
            // The label is added after the tray, so it docks first and takes the top 24 pixels.
            // The tray fills the rest.
            cell.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleCenter });
            layout.Controls.Add(cell);
            trays.Add(tray);
            cells.Add(cell);
        }

        /// <summary>
        /// 把料盘控件移出本窗体(仍在本窗体中的才移), 料盘不随窗体释放
        /// </summary>
        private void DetachTrays()
        {
            timer.Stop();
            foreach (RsTray tray in trays)
            {
                // A tray that has since been placed in another form is left there. A parent that
                // is not a Panel gives null, which never matches.
                if (tray.Parent != null && cells.Contains(tray.Parent as Panel))
                {
                    tray.Parent.Controls.Remove(tray);
                }
            }
            // Clearing the list makes the later call from Dispose do nothing after FormClosing has
            // already detached the trays.
            trays.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            // 作为子窗体随父窗体关闭时不会收到FormClosing, 释放子控件前先移出料盘
            if (disposing)
            {
                DetachTrays();
                // The timer was already stopped in DetachTrays.
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
