/*
 * Enables file drops on a control and every descendant it has at that moment, and raises
 * ElevatedDragDrop with the registered control as sender. Register walks the tree once, so
 * children added later get no handlers.
 */
using System;
using System.Windows.Forms;
using DropEvents;

namespace DropHandling
{
    // Accepts files dropped on a registered control or any control inside it and reports them through one shared event.
    public static class FileDropTarget
    {
        public static event EventHandler<ElevatedDragDropEventArgs> ElevatedDragDrop;

        public static void Enable(IntPtr hwnd)
        {
            Control target = Control.FromHandle(hwnd);
            // Control.FromHandle returns null for handles that belong to no WinForms control here,
            // so Enable then does nothing.
            if (target != null)
            {
                Register(target, target);
            }
        }

        private static void Register(Control control, Control target)
        {
            control.AllowDrop = true;
            control.DragEnter += (sender, e) => OnDragEnter(e);
            // The captured target makes a drop on any nested child report the top control and its
            // handle.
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
            // The as cast yields null for non-string-array data, which skips raising the event.
            string[] files = e.Data == null ? null : e.Data.GetData(DataFormats.FileDrop) as string[];
            // The local copy keeps an unsubscribe between the null check and the call from leaving
            // a null delegate.
            EventHandler<ElevatedDragDropEventArgs> handler = ElevatedDragDrop;
            if (files != null && handler != null)
            {
                handler(target, new ElevatedDragDropEventArgs(target.Handle, files));
            }
        }
    }
}
