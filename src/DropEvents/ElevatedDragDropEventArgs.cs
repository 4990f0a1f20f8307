using System;

namespace DropEvents
{
    // Carries the files of one drop and the window handle of the control they were dropped on.
    public class ElevatedDragDropEventArgs : EventArgs
    {
        private IntPtr hWnd;
        private string[] files;

        public ElevatedDragDropEventArgs(IntPtr hWnd, string[] files)
        {
            this.hWnd = hWnd;
            this.files = files;
        }

        public IntPtr HWnd
        {
            get
            {
                return hWnd;
            }
        }

        public string[] Files
        {
            get
            {
                return files;
            }
        }
    }
}
