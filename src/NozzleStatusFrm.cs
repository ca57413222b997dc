using Seldanor.MotionPlat.Commom;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 吸嘴状态: NozzleManager中各吸嘴的使能, 状态和产品, 定时刷新, 只读
    /// </summary>
    public class NozzleStatusFrm : TimedGridForm
    {
        /// <summary>
        /// The table refreshes every 500 ms.
        /// </summary>
        public NozzleStatusFrm()
            : base("dgvNozzle", 500, "colIndex", "Nozzle", "colEnable", "Enable", "colStatus", "Status", "colSN", "SN",
                "colFrom", "From", "colSlot", "Slot")
        {
            this.HeadText = "Nozzle status";
            this.ShowMax = false;
            this.Size = new Size(600, 260);
            this.StartPosition = FormStartPosition.CenterScreen;
            RefreshView();
        }

        protected override void RefreshView()
        {
            List<Nozzle> nozzles;
            try
            {
                // 列表由NozzleManager.Init重建, 复制一份再显示
                nozzles = NozzleManager.GetAllNozzles().OrderBy(n => n.NozzleIndex).ToList();
            }
            catch (InvalidOperationException)
            {
                // The copy fails when the list changes during enumeration. This tick is then
                // skipped and the next one tries again.
                return;
            }

            DataGridViewCellCollection[] rows = Rows(nozzles.Count);
            for (int i = 0; i < nozzles.Count; i++)
            {
                Nozzle nozzle = nozzles[i];
                // The product is read once, so every column shows the same product.
                var product = nozzle.Product;
                DataGridViewCellCollection cells = rows[i];
                cells["colIndex"].Value = nozzle.NozzleIndex;
                cells["colEnable"].Value = nozzle.Enable;
                cells["colStatus"].Value = nozzle.Status.ToString();
                cells["colSN"].Value = product?.SN;
                cells["colFrom"].Value = product?.From;
                // The slot column is empty when the nozzle holds no product.
                cells["colSlot"].Value = product == null ? "" : product.FromSlotIndex.ToString();
            }
        }
    }
}
