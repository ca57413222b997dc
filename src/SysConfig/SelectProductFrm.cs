using Seldanor.DataAccess;
using Seldanor.Framework;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.SysConfig
{
    /// <summary>
    /// 选择产品: 从TrayPoints表已有的配方中选择当前配方(GlobalVar.CurRecipe)并保存
    /// </summary>
    public class SelectProductFrm : BaseFormHeader
    {
        private readonly ComboBox cboRecipe = new ComboBox { Name = "cboRecipe", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };

        public SelectProductFrm()
        {
            this.HeadText = "Select product";
            this.ShowMax = false;
            this.ShowMin = false;
            this.Size = new Size(360, 170);
            this.StartPosition = FormStartPosition.CenterScreen;

            // 点位按配方保存, 表中出现过的配方即可选的产品
            DataTable dt = new SqliteHelper(false).GetDataTable("select distinct recipename from TrayPoints order by recipename");
            // Without points in TrayPoints the list stays empty, and OK only shows an error.
            foreach (DataRow row in dt.Rows)
            {
                cboRecipe.Items.Add(row["recipename"].ToString());
            }
            // When CurRecipe is not in the list, nothing is selected.
            cboRecipe.SelectedItem = GlobalVar.CurRecipe;

            var btnOK = new Button { Name = "btnOK", Text = "OK", Size = new Size(90, 32), FlatStyle = FlatStyle.Flat };
            btnOK.Click += BtnOK_Click;

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(new Label { Text = "Recipe", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            panel.Controls.Add(cboRecipe);
            panel.Controls.Add(btnOK);
            this.Controls.Add(panel);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (cboRecipe.SelectedItem == null)
            {
                Msg.ShowError("Please select a recipe!");
                return;
            }
            string recipe = cboRecipe.SelectedItem.ToString();
            // The third argument is the parameter's description.
            SysConfigParam.Update("CurRecipe", recipe, "当前配方");
            MessageQueue.Instance.Insert("当前配方切换为 " + recipe);
            // The form closes only after a recipe has been saved.
            this.Close();
        }
    }
}
