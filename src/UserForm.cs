using Seldanor.DataAccess;
using Seldanor.Framework;
using Seldanor.MotionPlat.Commom;
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Seldanor.MotionPlat
{
    /// <summary>
    /// 用户登录: 按users表校验用户名和密码
    /// </summary>
    public class UserForm : Form
    {
        private readonly TextBox txtUserName = new TextBox { Name = "txtUserName", Location = new Point(110, 20), Width = 180 };
        /// <summary>
        /// PasswordChar masks the typed password.
        /// </summary>
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Location = new Point(110, 60), Width = 180, PasswordChar = '*' };

        /// <summary>
        /// 登录成功, 参数为用户名
        /// </summary>
        public event Action<string> OnloginSuccessEvent;

        public UserForm()
        {
            this.Text = "Login";
            this.ClientSize = new Size(320, 160);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            var btnLogin = new Button { Name = "btnLogin", Text = "OK", Location = new Point(110, 105), Size = new Size(85, 32) };
            // The Cancel DialogResult closes a modal dialog without a handler. As CancelButton, it
            // also answers Esc.
            var btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(205, 105), Size = new Size(85, 32), DialogResult = DialogResult.Cancel };
            // The user name is trimmed, but the password is passed exactly as typed.
            btnLogin.Click += (s, e) => Login(txtUserName.Text.Trim(), txtPassword.Text);

            this.Controls.Add(new Label { Text = "User", Location = new Point(20, 23), AutoSize = true });
            this.Controls.Add(txtUserName);
            this.Controls.Add(new Label { Text = "Password", Location = new Point(20, 63), AutoSize = true });
            this.Controls.Add(txtPassword);
            this.Controls.Add(btnLogin);
            this.Controls.Add(btnCancel);
            this.AcceptButton = btnLogin;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// 校验用户名和密码. 成功时设置GlobalUser, 触发OnloginSuccessEvent并以OK关闭; 失败时提示并返回false
        /// </summary>
        public bool Login(string userName, string password)
        {
            // An empty user name is rejected before the query. An empty password is allowed.
            if (string.IsNullOrEmpty(userName))
            {
                Msg.ShowError("Please enter the user name!");
                return false;
            }

            // Both values are sent as parameters. A row must match name and password exactly, and
            // a null password is sent as "".
            DataTable dt = new SqliteHelper(false).GetDataTable("select * from users where username=@username and password=@password",
                new SQLiteParameter("@username", userName), new SQLiteParameter("@password", password ?? ""));
            // When several rows match, only the first is used.
            if (dt == null || dt.Rows.Count == 0)
            {
                Msg.ShowError("Wrong user name or password!");
                return false;
            }

            // level列存EUserLevel的数值, 也接受枚举名; 无法识别时按操作员
            if (!Enum.TryParse(dt.Rows[0]["level"].ToString(), out EUserLevel level))
            {
                // Enum.TryParse also accepts a number that is not a defined member. Only
                // unparsable text falls back to Op.
                level = EUserLevel.Op;
            }
            // GlobalUser is set before the event, so handlers already see the new user.
            GlobalUser.UserName = userName;
            GlobalUser.UserLevel = level;
            LogHelper.Info("用户登录: " + userName);
            OnloginSuccessEvent?.Invoke(userName);
            // Callers using ShowDialog get OK only after a successful login.
            this.DialogResult = DialogResult.OK;
            this.Close();
            return true;
        }
    }
}
