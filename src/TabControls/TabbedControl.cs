/*
 * Tab control that, outside design mode, answers one window message (number parsed as hex from
 * DfZGExqrKp(3300)) with result 1, skipping default handling.
 */
using System;
using System.Windows.Forms;

namespace TabControls
{
    public class TabbedControl : TabControl
    {
        public TabbedControl()
        {
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Convert.ToInt32(TextLookup.ResourceLookup.DfZGExqrKp(3300), 16) & !this.DesignMode)
            {
                m.Result = new IntPtr(1);
                return;
            }
            base.WndProc(ref m);
        }
    }
}
