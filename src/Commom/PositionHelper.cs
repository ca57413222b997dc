/*
 * Binds WinForms controls to SysConfigParam values by naming convention. A control's name with its
 * prefix ("txt", "cbox", "tbar", "btnTeach", "btnMove") removed is the parameter key, and a
 * TextBox's Tag holds the axis name. The Bind methods fill controls from stored values. Teach
 * copies an axis's current position into a box and saves it, while Move2This moves the axis to the
 * number typed in a box. Both ask for confirmation first.
 */
using System.Windows.Forms;
using Seldanor.Controls;
using Seldanor.Framework;
using Seldanor.Motion;
using Seldanor.MotionPlat.Flow;

namespace Seldanor.MotionPlat.Commom;

public class PositionHelper
{
    /// <summary>
    /// Only a TextBox is filled; any other control is ignored. Doubles are shown with three
    /// decimals, and an unrecognised dataType leaves the text unchanged. Replace removes every
    /// "txt" in the name, not only the prefix, so "txtLoadX" reads key "LoadX".
    /// </summary>
    public static void BindSinglePosition(Control control, string dataType = "double")
    {
        if (control is TextBox)
        {
            TextBox current = (TextBox)control;
            if (dataType == "double")
            {
                current.Text = SysConfigParam.GetValue<double>(current.Name.Replace("txt", "")).ToString("0.000");
            }
            else if (dataType == "int")
            {
                current.Text = SysConfigParam.GetValue<int>(current.Name.Replace("txt", "")).ToString();
            }
            else if (dataType == "string")
            {
                current.Text = SysConfigParam.GetValue<string>(current.Name.Replace("txt", "")).ToString();
            }
        }
    }


    /// <summary>
    /// Walks only the direct children of control, so controls inside nested containers are not
    /// bound.
    /// </summary>
    public static void BindPosition(Control control, string dataType = "double")
    {
        foreach (Control item in control.Controls)
        {
            if (item is TextBox)
            {
                TextBox current = (TextBox)item;
                // Only "double" and "int" are handled here; with any other dataType the text is
                // left as is but still centred.
                if (dataType == "double")
                {
                    current.Text = SysConfigParam.GetValue<double>(current.Name.Replace("txt", "")).ToString("0.000");
                }
                else if (dataType == "int")
                {
                    current.Text = SysConfigParam.GetValue<int>(current.Name.Replace("txt", "")).ToString();
                }

                current.TextAlign = HorizontalAlignment.Center;
                current.Invalidate();
            }
            else if (item is CheckBox)
            {
                CheckBox cb = (CheckBox)item;
                // A CheckBox named "cbox" plus key is checked exactly when the stored bool is
                // true.
                string flag = SysConfigParam.GetValue<bool>(item.Name.Replace("cbox", "")).ToString().ToLower();
                if (flag == "true")
                {
                    cb.Checked = true;
                }
                else
                {
                    cb.Checked = false;
                }
            }
            else if (item is TrackBar)
            {
                TrackBar tb = (TrackBar)item;
                // A stored 0 is shown as 1. A stored value outside the TrackBar's Minimum..Maximum
                // makes this assignment throw.
                tb.Value = SysConfigParam.GetValue<int>(item.Name.Replace("tbar", "")) == 0
                    ? 1
                    : SysConfigParam.GetValue<int>(item.Name.Replace("tbar", ""));
            }
        }
    }


    /// <summary>
    /// btnSource must be a Button. With xy empty, button "btnTeachLoad" targets box "txtLoad". With
    /// xy "X,Y", it targets "txtLoadX" and then "txtLoadY", and each asks for its own confirmation.
    /// Boxes that are not found are skipped without a message.
    /// </summary>
    public static void Teach(Form form, object btnSource, string xy = "")
    {
        Button button = (Button)btnSource;
        if (string.IsNullOrEmpty(xy))
        {
            string name = "txt" + button.Name.Replace("btnTeach", "");
            Control control = ControlManager.FindControl(form, name);
            if (control != null)
            {
                string tag = ((TextBox)control).Tag.ToString();
                // The box's Tag names the axis whose position is read. The value is saved under
                // the box name without "txt", at full precision, even though the box shows three
                // decimals.
                var pos = Ops.GetCurPosition(tag);
                DialogResult dr = Msg.ShowQuestion(
                    string.Format("Are you sure teach {0} axis position at {1}?", name.Replace("txt", ""), pos),
                    MessageBoxButtons.OKCancel);
                if (dr == DialogResult.OK)
                {
                    ((TextBox)control).Text = pos.ToString("0.000");
                    SysConfigParam.Update(((TextBox)control).Name.Replace("txt", ""), pos.ToString());
                }
            }
        }
        else
        {
            var xys = xy.Split(',');
            foreach (var s in xys)
            {
                string name = "txt" + button.Name.Replace("btnTeach", "")+s;
                Control control = ControlManager.FindControl(form, name);
                if (control != null)
                {
                    string tag = ((TextBox)control).Tag.ToString();
                    var pos = Ops.GetCurPosition(tag);
                    DialogResult dr = Msg.ShowQuestion(
                        string.Format("Are you sure teach {0} axis position at {1}?", name.Replace("txt", ""), pos),
                        MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        ((TextBox)control).Text = pos.ToString("0.000");
                        SysConfigParam.Update(((TextBox)control).Name.Replace("txt", ""), pos.ToString());
                    }
                }
            }
        }
    }


    /// <summary>
    /// Box lookup follows the same naming as Teach, with "btnMove". double.Parse throws if the box
    /// text is not a number.
    /// </summary>
    public static void Move2This(Form form, object btnSource, string xy = "", int speed = 2)
    {
        Button button = (Button)btnSource;
        if (string.IsNullOrEmpty(xy))
        {
            string name = "txt" + button.Name.Replace("btnMove", "");
            Control control = ControlManager.FindControl(form, name);
            if (control != null)
            {
                string tag = ((TextBox)control).Tag.ToString();
                double newPos = double.Parse(((TextBox)control).Text);
                EButtonType rt = Msgbox.ShowDialog(EButtonType.OkCancel,
                    $"Are you sure to move {tag} to postion at: {newPos}", "");
                if (rt == EButtonType.Ok)
                {
                    // The single-box path moves at the speed argument and reports a failed MovePos
                    // in a dialog.
                    var ret = AxisControl.GetAxis(tag).MovePos(newPos, speed);
                    if (ret > ErrorCode.Success)
                    {
                        Msgbox.ShowDialog(EButtonType.Ok, $"axis {tag} move fail {ret}", "move", true);
                    }
                }
            }
        }
        else
        {
            var xys = xy.Split(',');
            foreach (var s in xys)
            {
                string name = "txt" + button.Name.Replace("btnMove", "")+s;
                Control control = ControlManager.FindControl(form, name);
                if (control != null)
                {
                    string tag = ((TextBox)control).Tag.ToString();
                    double newPos = double.Parse(((TextBox)control).Text);
                    DialogResult dr = Msg.ShowQuestion(
                        string.Format("Are you sure to move {0} to postion at: {1}", tag, newPos),
                        MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.OK)
                    {
                        // The xy path always moves at speed 2 and does not check the MovePos
                        // result.
                        AxisControl.GetAxis(tag).MovePos(newPos, 2);
                    }
                }
            }
        }
    }
    

    /// <summary>
    /// 停止电机运行
    /// </summary>
    /// <param name="sender">源</param>
    public static void Stop(object sender)
    {
        // sender must be a TextBox whose Tag names the axis, as in Teach and Move2This.
        TextBox textBox = (TextBox)sender;
        string tag = textBox.Tag.ToString();
        AxisControl.GetAxis(tag).Stop();
    }
}
