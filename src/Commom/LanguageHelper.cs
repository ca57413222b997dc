/*
 * Switches the UI language and reapplies localized resources to a form and the controls inside it.
 * SetDefaultLanguage sets the current thread's culture and UI culture, keeps the name, and saves
 * it to application settings. LoadLanguage applies the form's own resources under "$this" and then
 * walks the control tree: each child control recursively and, inside a MenuStrip, its menu items
 * and their drop-down items. Resources are looked up by each control's Name, so resource keys must
 * match control names.
 */
using Seldanor.MotionPlat.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Seldanor.MotionPlat.Commom
{
    public class LanguageHelper
    {
        public static string DefaultLanguage = "zh-CN";//默认语言 

        /// <summary>
        /// 设置默认语言
        /// </summary>
        /// <param name="lang"></param>
        public static void SetDefaultLanguage(string lang)
        {
            // Only the calling thread's cultures change. CreateSpecificCulture turns a neutral
            // name into a specific culture for number and date formatting.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(lang);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            DefaultLanguage = lang;
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        /// <summary>
        /// 加载语言资源文件 
        /// </summary>
        /// <param name="form"></param>
        /// <param name="formType"></param>
        public static void LoadLanguage(Form form, Type formType)
        {
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(formType);
                // If the form type has no resources, MissingManifestResourceException is caught
                // and the method returns without touching any child control.
                try { resources.ApplyResources(form, "$this"); } catch (System.Resources.MissingManifestResourceException) { return; }
                Loading(form, resources);
            }
        }

        private static void Loading(System.Windows.Forms.Control control, ComponentResourceManager resources)
        {
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);//菜单
                MenuStrip m = (MenuStrip)control;
                if (m.Items.Count > 0)
                {
                    // OfType keeps only ToolStripMenuItem entries, so separators and other item
                    // types are skipped.
                    foreach (ToolStripMenuItem item in m.Items.OfType<ToolStripMenuItem>())
                    {
                        Loading(item, resources);
                    }
                }
            }
            foreach (Control ctl in control.Controls)
            {
                // An exception for one child is swallowed, which also skips that child's own
                // children; its siblings are still processed.
                try
                {
                    resources.ApplyResources(ctl, ctl.Name);
                    Loading(ctl, resources);
                }
                catch (Exception)
                {

                }
            }

        }

        private static void Loading(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);
                if (item.DropDownItems.Count > 0)
                {
                    foreach (ToolStripMenuItem mitem in item.DropDownItems.OfType<ToolStripMenuItem>())
                    {
                        Loading(mitem, resources);
                    }
                }

            }

        }

    }
}
