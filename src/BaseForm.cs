using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 所有界面的基础窗体
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            this.BackColor = Color.FromArgb(46, 46, 46);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// 保存文本框对应的系统参数, 参数名为文本框名去掉前缀txt
        /// </summary>
        public void UpdateSysParam(TextBox textBox)
        {
            // Replace removes every "txt" in the name, not only the prefix, so "txtSpeed" is saved
            // as "Speed". The description argument is always empty here.
            SysConfigParam.Update(textBox.Name.Replace("txt", ""), textBox.Text, "");
        }

        /// <summary>
        /// 未登录或操作员只能查看, 厂商和管理员可以修改
        /// </summary>
        public void CheckPermission()
        {
            bool canEdit = GlobalUser.IsVender() || GlobalUser.IsSuper();
            // Only direct children are switched, but a disabled container also disables everything
            // inside it.
            foreach (Control control in this.Controls)
            {
                control.Enabled = canEdit;
            }
        }

        /// <summary>
        /// 关闭窗体前的确认, 返回true时关闭
        /// </summary>
        public virtual bool WindowsClose()
        {
            // By default the form always closes. Forms that need to confirm first override this.
            return true;
        }
    }
}
