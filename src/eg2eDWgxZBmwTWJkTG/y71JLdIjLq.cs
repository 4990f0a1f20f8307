using System;
using System.Windows.Forms;
using QNfkrr70X3fbF52gZu;

namespace eg2eDWgxZBmwTWJkTG.QS5spUQtjK0u7m17c2
{
    // Accepts files dropped on a registered control or any control inside it and reports them through one shared event.
    public static class y71JLdIjLq
    {
        public static event EventHandler<uSUVs7Z9L1AvgHL9Ac> ElevatedDragDrop;

        public static void SGNJ8wPGHc(IntPtr hwnd)
        {
            Control target = Control.FromHandle(hwnd);
            if (target != null)
            {
                Register(target, target);
            }
        }

        private static void Register(Control control, Control target)
        {
            control.AllowDrop = true;
            control.DragEnter += (sender, e) => OnDragEnter(e);
            control.DragDrop += (sender, e) => OnDragDrop(target, e);
            foreach (Control child in control.Controls)
            {
                Register(child, target);
            }
        }

        private static void OnDragEnter(DragEventArgs e)
        {
            if (e.Data != null && e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private static void OnDragDrop(Control target, DragEventArgs e)
        {
            string[] files = e.Data == null ? null : e.Data.GetData(DataFormats.FileDrop) as string[];
            EventHandler<uSUVs7Z9L1AvgHL9Ac> handler = ElevatedDragDrop;
            if (files != null && handler != null)
            {
                handler(target, new uSUVs7Z9L1AvgHL9Ac(target.Handle, files));
            }
        }
    }
}
