// Stand-in for the maker's Seldanor.Framework hot keys (not to be had): the key with its modifiers
// (1 Alt, 2 Control, 4 Shift, as Windows hot keys count them) calls the handler while a window of
// the program is active.
using System;
using System.Windows.Forms;

namespace Seldanor.Framework
{
    public class HotKeyManager : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private readonly Keys key;
        private readonly Keys modifiers;
        private readonly EventHandler handler;

        public HotKeyManager(Keys key, int modifiers, EventHandler handler)
        {
            this.key = key;
            this.modifiers = ((modifiers & 1) != 0 ? Keys.Alt : Keys.None)
                | ((modifiers & 2) != 0 ? Keys.Control : Keys.None)
                | ((modifiers & 4) != 0 ? Keys.Shift : Keys.None);
            this.handler = handler;
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN)
                && (Keys)(m.WParam.ToInt64() & 0xFFFF) == key
                && Control.ModifierKeys == modifiers)
            {
                handler(this, EventArgs.Empty);
                return true;
            }
            return false;
        }
    }
}
