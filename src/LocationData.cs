using Seldanor.MotionPlat.Entitys;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 定位数据: 料仓一拍十六的定位结果(OneGrabSixteenManager), 定时刷新
    /// </summary>
    public class LocationData : TimedGridForm
    {
        /// <summary>
        /// Columns are given as name and header pairs. The names must match the cell keys used in
        /// RefreshView.
        /// </summary>
        public LocationData()
            : base("dgvLocation", 1000, "colIndex", "Index", "colSlotIndex", "Slot", "colResult", "Result", "colSN", "SN",
                "colOffsetX", "OffsetX", "colOffsetY", "OffsetY")
        {
            this.HeadText = "LocationData";
            this.Size = new Size(700, 520);
            // The grid is filled right away; otherwise it stays empty until the first 1000 ms
            // tick.
            RefreshView();
        }

        protected override void RefreshView()
        {
            ProductLocationResult[] results = OneGrabSixteenManager.Instance.GetResults();
            // Rows are rebuilt only when the result count changes.
            DataGridViewCellCollection[] rows = Rows(results.Length);
            for (int i = 0; i < results.Length; i++)
            {
                ProductLocationResult r = results[i];
                DataGridViewCellCollection cells = rows[i];
                cells["colIndex"].Value = r.Index;
                cells["colSlotIndex"].Value = r.SlotIndex;
                cells["colResult"].Value = r.Result.ToString();
                cells["colSN"].Value = r.SN;
                // Offsets show three decimals, so 1.5 appears as "1.500".
                cells["colOffsetX"].Value = r.OffsetX.ToString("0.000");
                cells["colOffsetY"].Value = r.OffsetY.ToString("0.000");
            }
        }
    }
}
