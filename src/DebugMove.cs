using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion.Base;
using Seldanor.MotionPlat.Flow;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 调试窗口: 选择AxisControl中的轴, 点动, 定位和查看轴状态
    /// </summary>
    public class DebugMove : BaseFormHeader
    {
        /// <summary>
        /// DropDownList allows only listed names, so GetAxis always receives one of the property
        /// names.
        /// </summary>
        private readonly ComboBox cboAxis = new ComboBox { Name = "cboAxis", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly AxisMove axisMove = new AxisMove { Dock = DockStyle.Left, Width = 200 };
        private readonly AxisProperty axisProperty = new AxisProperty { Dock = DockStyle.Fill };

        /// <param name="callback">窗口关闭时以"DebugMove"回调, 主界面据此恢复调试按钮</param>
        public DebugMove(Action<string> callback)
        {
            this.HeadText = "DebugMove";
            this.Size = new Size(520, 420);

            // 与AxisControl.GetAllAxis相同, 轴即AxisControl的公共静态属性
            foreach (PropertyInfo item in typeof(AxisControl).GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(p => typeof(IAxis).IsAssignableFrom(p.PropertyType)))
            {
                // The property name is the key that GetAxis looks up.
                cboAxis.Items.Add(item.Name);
            }
            cboAxis.SelectedIndexChanged += CboAxis_SelectedIndexChanged;

            var topPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            topPanel.Controls.Add(new Label { Text = "Axis", AutoSize = true, Margin = new Padding(3, 8, 3, 3) });
            topPanel.Controls.Add(cboAxis);

            // Docking runs from the last added control. The top bar spans the full width, axisMove
            // takes the left below it, and axisProperty fills the rest.
            this.Controls.Add(axisProperty);
            this.Controls.Add(axisMove);
            this.Controls.Add(topPanel);

            // The callback may be null. It runs once, after the window has closed.
            this.FormClosed += (s, e) => callback?.Invoke("DebugMove");
        }

        private void CboAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboAxis.SelectedItem == null)
            {
                return;
            }
            // A failed lookup or bind is shown to the user instead of escaping the event handler.
            try
            {
                IAxis axis = AxisControl.GetAxis(cboAxis.SelectedItem.ToString());
                axisMove.BindAxis(axis);
                axisProperty.BindAxis(axis);
            }
            catch (Exception ex)
            {
                Msg.ShowError(ex.Message);
            }
        }
    }
}
