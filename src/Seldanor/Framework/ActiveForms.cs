using Seldanor.MotionPlat;
using System.Collections.Generic;

namespace Seldanor.Framework
{
    /// <summary>
    /// 保留的窗体实例, 按窗体名查找
    /// </summary>
    public static class ActiveForms
    {
        private static readonly Dictionary<string, BaseForm> forms = new Dictionary<string, BaseForm>();

        public static BaseForm Get(string name)
        {
            // This returns null when no form has been added under that name.
            forms.TryGetValue(name, out BaseForm form);
            return form;
        }

        public static void Add(BaseForm form)
        {
            // Forms are keyed by Name, so a later form with the same name replaces the earlier
            // one.
            forms[form.Name] = form;
        }
    }
}
