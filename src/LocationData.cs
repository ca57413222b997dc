using Seldanor.MotionPlat.Entitys;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 定位数据: 料仓一拍十六的定位结果(OneGrabSixteenManager), 定时刷新
    /// </summary>
    public class LocationData : BaseFormHeader
    {
        private readonly DataGridView dgvLocation = new DataGridView
        {
            Name = "dgvLocation",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            ForeColor = Color.Black,
        };
        private readonly Timer timer = new Timer { Interval = 1000 };

        public LocationData()
        {
            this.HeadText = "LocationData";
            this.Size = new Size(700, 520);

            dgvLocation.Columns.Add("colIndex", "Index");
            dgvLocation.Columns.Add("colSlotIndex", "Slot");
            dgvLocation.Columns.Add("colResult", "Result");
            dgvLocation.Columns.Add("colSN", "SN");
            dgvLocation.Columns.Add("colOffsetX", "OffsetX");
            dgvLocation.Columns.Add("colOffsetY", "OffsetY");
            dgvLocation.Columns["colSN"].FillWeight = 250;
            this.Controls.Add(dgvLocation);

            timer.Tick += (s, e) => RefreshView();
            timer.Start();
            RefreshView();
        }

        private void RefreshView()
        {
            ProductLocationResult[] results = OneGrabSixteenManager.Instance.GetResults();
            if (dgvLocation.Rows.Count != results.Length)
            {
                dgvLocation.Rows.Clear();
                dgvLocation.Rows.Add(results.Length);
            }
            for (int i = 0; i < results.Length; i++)
            {
                ProductLocationResult r = results[i];
                DataGridViewCellCollection cells = dgvLocation.Rows[i].Cells;
                cells["colIndex"].Value = r.Index;
                cells["colSlotIndex"].Value = r.SlotIndex;
                cells["colResult"].Value = r.Result.ToString();
                cells["colSN"].Value = r.SN;
                cells["colOffsetX"].Value = r.OffsetX.ToString("0.000");
                cells["colOffsetY"].Value = r.OffsetY.ToString("0.000");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
