/*
 * Loads alarm texts from the first sheet of an Excel workbook and serves them by numeric ID or by
 * title. The static constructor creates both dictionaries and calls Load, so the workbook is read
 * the first time the class is used; calling Load again clears and rereads it. Each data row gives
 * the ID, title, CN, EN and KO text in columns 0 to 4. alarmDic maps ID to entity and names2id
 * maps title to ID. GetAlarm joins the languages enabled in GlobalVar into a single display
 * string.
 */
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Seldanor.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Seldanor.MotionPlat.Entitys
{
    public static class AlarmCollection
    {
        /// <summary>
        /// 报警ID和报警实体的集合
        /// </summary>
        private static Dictionary<int, AlarmEntity> alarmDic;

        /// <summary>
        /// 报警名称和ID对应
        /// </summary>
        private static Dictionary<string, int> names2id;

        static AlarmCollection()
        {
            alarmDic = new Dictionary<int, AlarmEntity>();
            names2id = new Dictionary<string, int>();
            Load();
        }

        /// <summary>  
        /// 加载报警文本  
        /// </summary>  
        public static void Load()
        {
            alarmDic.Clear();
            names2id.Clear();
            XSSFWorkbook xssfworkbook;
            // The path is relative, so it resolves against the process's current directory. A
            // missing file makes Load throw; when Load runs from the static constructor, that
            // surfaces as a TypeInitializationException on first use of the class.
            FileStream file = File.Open("Taltelor 报警文本(中英韩).xlsx", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            try
            {
                // The whole workbook is read into memory here, which is why the stream can be
                // closed straight afterwards.
                xssfworkbook = new XSSFWorkbook(file);
            }
            finally
            {
                file.Close();//关闭打开的报警文件，防止打开后不关闭导致加载不到报警信息。
            }
            if (xssfworkbook != null)
            {
                ISheet sheet = xssfworkbook.GetSheetAt(0);//读取第一个sheet，当然也可以循环读取每个sheet  
                if (sheet != null)
                {
                    // LastRowNum is zero-based, so adding one gives the row count. For example,
                    // LastRowNum 10 means rows 0 to 10: a header and ten alarms.
                    int rowcount = sheet.LastRowNum + 1;//总行数   
                    // Row 0 is a header, so the sheet needs at least the header and one data row.
                    if (rowcount > 1)//如果Excel中没数据不处理   
                    {
                        // j 表示从哪行开始进行读取  
                        int j = 1;
                        for (int i = j; i < rowcount; i++)
                        {
                            try
                            {
                                AlarmEntity alarm = new AlarmEntity();
                                IRow row = sheet.GetRow(i);
                                if (row != null)
                                {
                                    ICell cell = row.GetCell(0);
                                    if (cell != null)
                                    {
                                        // Numeric cells come back as double. A whole value such as
                                        // 1001 parses, but 1001.5 makes int.Parse throw, and the
                                        // catch below reports and skips that row. A cell of any
                                        // other type leaves AlarmID at 0.
                                        if (cell.CellType == CellType.Numeric)
                                        {
                                            alarm.AlarmID = int.Parse(cell.NumericCellValue.ToString().Trim());
                                        }
                                        else if (cell.CellType == CellType.String)
                                        {
                                            alarm.AlarmID = int.Parse(cell.StringCellValue.Trim());
                                        }
                                        cell = row.GetCell(1);
                                        if (cell != null)
                                            alarm.Titile = cell.StringCellValue;

                                        cell = row.GetCell(2);
                                        if (cell != null)
                                            alarm.CN = cell.StringCellValue;

                                        cell = row.GetCell(3);
                                        if (cell != null)
                                            alarm.EN = cell.StringCellValue;
                                        cell = row.GetCell(4);
                                        if (cell != null)
                                            alarm.KO = cell.StringCellValue;
                                        // For a repeated ID, the first row is kept. For a repeated
                                        // title, the name lookup keeps the first ID, while the
                                        // later ID can still be found by number.
                                        if (!alarmDic.ContainsKey(alarm.AlarmID))
                                        {
                                            alarmDic.Add(alarm.AlarmID, alarm);
                                            if (!names2id.ContainsKey(alarm.Titile))
                                            {
                                                names2id.Add(alarm.Titile, alarm.AlarmID);
                                            }
                                        }
                                    }

                                }
                            }
                            catch (Exception ex)
                            {
                                // The reported row number is one-based to match the sheet view: i
                                // = 4 is reported as row 5.
                                MessageQueue.Instance.Warn($"报警文本第{i + 1}行读取失败:{ex.Message}");
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 根据报警ID获取对应的上下文 
        /// </summary>
        /// <param name="_alarmID"></param>
        /// <returns></returns>
        public static AlarmEntity Get(int _alarmID)
        {
            // Returns the stored entity itself, so a caller that changes it changes what later
            // lookups see. Transform returns a separate copy with the text formatted.
            if (alarmDic.Count > 0 && alarmDic.ContainsKey(_alarmID))
                return alarmDic[_alarmID];
            else
                return null;

        }

        /// <summary>
        /// 根据报警名称获取对应的上下文 
        /// </summary>
        /// <param name="_alarmName"></param>
        /// <returns></returns>
        public static AlarmEntity Get(string _alarmName)
        {
            // An unknown title returns null. A known title resolves through its ID to the entity
            // in alarmDic.
            if (names2id.ContainsKey(_alarmName))
            {
                return Get(names2id[_alarmName]);
            }
            return null;
        }

        public static string GetAlarm(int _alarmID)
        {
            StringBuilder alarm = new StringBuilder();
            AlarmEntity alarmInfo = Get(_alarmID);
            if (alarmInfo != null)
            {
                // Example: with CN and EN enabled and KO off, the result is the CN text, a blank
                // line, the EN text and a trailing blank line.
                if (GlobalVar.MsgShowCn)
                {
                    alarm.Append(alarmInfo.CN).Append("\r\n\r\n");
                }

                if (GlobalVar.MsgShowEn)
                {
                    alarm.Append(alarmInfo.EN).Append("\r\n\r\n");
                }

                if (GlobalVar.MsgShowKo)
                {
                    alarm.Append(alarmInfo.KO);
                }

                return alarm.ToString();
            }
            // An unknown ID gives an empty string, not null.
            return "";
        }
    }
}
