/*
 * Shows operator message and alarm dialogs built on FrmDialog and ties them to the buzzer and the
 * signal light. The ShowDialog overloads wait for the dialog and return the pressed button; the
 * Show overloads open a dialog without waiting. Alarm dialogs are tracked by AlarmID in the shared
 * boxList, so a second dialog is not opened for an ID that is already showing. CloseBox closes a
 * non-modal dialog by running the close through Invoke on that form's thread.
 */
using Seldanor.Framework;
using Seldanor.MotionPlat.Entitys;
using Seldanor.MotionPlat.Flow;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Commom
{
    public static class Msgbox
    {
        /// <summary>
        /// 显示消息  
        /// </summary>
        /// <param name="buttons">1.需要显示的按钮类型</param>
        /// <param name="content">2.需要显示的消息内容</param>
        /// <param name="title">3.需要显示的标题</param>
        /// <param name="warning">4.弹窗提示的时候是否亮灯</param>
        /// <returns></returns>
        public static EButtonType ShowDialog(EButtonType buttons, string content, string title = "", bool warning = false)
        {
            // The buzzer sounds only while this dialog is open and only when warning is true. The
            // title is passed on and the English text slot is left empty.
            if (warning)
            {
                BuzzerManager.Instance.On();
            }
            LogHelper.Debug(content);
            EButtonType type2 = EButtonType.None;
            FrmDialog frm = new FrmDialog();
            type2 = frm.ShowMessage(buttons, content, "", title, true);
            if (warning)
            {
                BuzzerManager.Instance.Off();
            }
            return type2;
        }

        /// <summary>
        /// 显示消息框
        /// </summary>
        /// <param name="alarmInfo"></param>
        /// <param name="buttons"></param>
        /// <returns></returns>
        public static EButtonType ShowDialog(AlarmEntity alarmInfo, EButtonType buttons)
        {
            // The buzzer and red light are set before the duplicate check, so a repeated ID still
            // switches them on but returns None without showing a dialog. The light is not reset
            // in this method.
            BuzzerManager.Instance.On();
            LightManger.Instance.SetStatus(ELightStatus.Red);
            // A null CN is logged as an empty string.
            string strMsg = alarmInfo.CN ?? "";
            LogHelper.Debug(strMsg);
            EButtonType type2 = EButtonType.None;
            // The entry is removed only after the modal dialog returns, so a nested call with the
            // same AlarmID while it is open returns None.
            if (!boxList.ContainsKey(alarmInfo.AlarmID))
            {
                FrmDialog frm = new FrmDialog();
                boxList.Add(alarmInfo.AlarmID, frm);
                type2 = frm.ShowMessage(buttons, alarmInfo.CN, alarmInfo.EN, "", true);
                boxList.Remove(alarmInfo.AlarmID);
                BuzzerManager.Instance.Off();
            }
            return type2;

        }

        #region  非动态模态显示
        /// <summary>
        /// 显示消息
        /// </summary>
        /// <param name="content"></param>
        /// <param name="buttons"></param>
        public static void Show(string content, EButtonType buttons)
        {
            FrmDialog dlgMsg = new FrmDialog();
            dlgMsg.ShowMessage(buttons, content, "", "", false);
            // Application.Run starts a message loop for this dialog and blocks until the dialog
            // closes.
            Application.Run(dlgMsg);
        }
        /// <summary>
        /// 显示消息框
        /// </summary>
        /// <param name="alarmInfo"></param>
        /// <param name="buttons"></param>
        public static void Show(AlarmEntity alarmInfo, EButtonType buttons)
        {
            // The form stays in boxList until it closes (by CloseBox or by the operator), so the
            // same ID cannot be shown again before that.
            if (!boxList.ContainsKey(alarmInfo.AlarmID))
            {
                FrmDialog frm = new FrmDialog();
                boxList.Add(alarmInfo.AlarmID, frm);
                frm.FormClosed += (s, e) => boxList.Remove(alarmInfo.AlarmID);
                frm.ShowMessage(buttons, alarmInfo.CN, alarmInfo.EN, "", false);
            }
        }

        /// <summary>
        /// 专门用于关闭非模式窗体
        /// </summary>
        /// <param name="msgID"></param>
        public static void CloseBox(int msgID)
        {
            if (boxList.ContainsKey(msgID))
            {
                // Invoke runs the close on the form's UI thread and waits for it to finish. The
                // FormClosed handler added in Show also removes the same key.
                boxList[msgID].Invoke(new Action(() =>
                {
                    boxList[msgID].Close();
                    boxList.Remove(msgID);
                }));

            }
        }

        /// <summary>
        /// Shared by ShowDialog(AlarmEntity), Show(AlarmEntity) and CloseBox, and keyed by AlarmID.
        /// </summary>
        private static Dictionary<int, Form> boxList = new Dictionary<int, Form>();
        #endregion
    }
}
