// Stand-in for the maker's Seldanor.Framework message boxes (not to be had): plain MessageBoxes.
using System.Windows.Forms;

namespace Seldanor.Framework
{
    public static class Msg
    {
        public static DialogResult ShowError(string msg, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            LogHelper.Error(msg);
            return MessageBox.Show(msg, "Error", buttons, MessageBoxIcon.Error);
        }

        public static DialogResult ShowInfo(string msg, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            return MessageBox.Show(msg, "Info", buttons, MessageBoxIcon.Information);
        }

        public static DialogResult ShowQuestion(string msg, MessageBoxButtons buttons = MessageBoxButtons.YesNo)
        {
            return MessageBox.Show(msg, "Question", buttons, MessageBoxIcon.Question);
        }
    }
}
