/*
 * Form that, when loaded, hosts a MonitorTray form as a child control filling its whole client
 * area.
 */
using System;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Data
{
    public partial class RunDataMonitor : BaseForm
    {
        public RunDataMonitor()
        {
            InitializeComponent();
        }

        private void RunDataMonitor_Load(object sender, EventArgs e)
        {
            MonitorTray monitorTray=new MonitorTray();
            // A Form can be added to another control's Controls only when it is not top-level.
            monitorTray.TopLevel = false;
            monitorTray.Show();
            monitorTray.Dock = DockStyle.Fill;
            this.Controls.Add(monitorTray);
        }
    }
}
