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
    public class NozzleStatusFrm : BaseFormHeader
    {
        private readonly DataGridView dgvNozzle = new DataGridView
        {
            Name = "dgvNozzle",
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            ForeColor = Color.Black,
        };
        private readonly Timer timer = new Timer { Interval = 500 };

        public NozzleStatusFrm()
        {
            this.HeadText = "Nozzle status";
            this.ShowMax = false;
            this.Size = new Size(600, 260);
            this.StartPosition = FormStartPosition.CenterScreen;

            dgvNozzle.Columns.Add("colIndex", "Nozzle");
            dgvNozzle.Columns.Add("colEnable", "Enable");
            dgvNozzle.Columns.Add("colStatus", "Status");
            dgvNozzle.Columns.Add("colSN", "SN");
            dgvNozzle.Columns.Add("colFrom", "From");
            dgvNozzle.Columns.Add("colSlot", "Slot");
            dgvNozzle.Columns["colSN"].FillWeight = 250;
            this.Controls.Add(dgvNozzle);

            timer.Tick += (s, e) => RefreshView();
            timer.Start();
            RefreshView();
        }

        private void RefreshView()
        {
            List<Nozzle> nozzles;
            try
            {
                // 列表由NozzleManager.Init重建, 复制一份再显示
                nozzles = NozzleManager.GetAllNozzles().OrderBy(n => n.NozzleIndex).ToList();
            }
            catch (InvalidOperationException)
            {
                return;
            }

            if (dgvNozzle.Rows.Count != nozzles.Count)
            {
                dgvNozzle.Rows.Clear();
                if (nozzles.Count > 0)
                {
                    dgvNozzle.Rows.Add(nozzles.Count);
                }
            }
            for (int i = 0; i < nozzles.Count; i++)
            {
                Nozzle nozzle = nozzles[i];
                var product = nozzle.Product;
                DataGridViewCellCollection cells = dgvNozzle.Rows[i].Cells;
                cells["colIndex"].Value = nozzle.NozzleIndex;
                cells["colEnable"].Value = nozzle.Enable;
                cells["colStatus"].Value = nozzle.Status.ToString();
                cells["colSN"].Value = product?.SN;
                cells["colFrom"].Value = product?.From;
                cells["colSlot"].Value = product == null ? "" : product.FromSlotIndex.ToString();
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
