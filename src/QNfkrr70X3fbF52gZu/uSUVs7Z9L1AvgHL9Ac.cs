using System;

namespace QNfkrr70X3fbF52gZu
{
    // Carries the files of one drop and the window handle of the control they were dropped on.
    public class uSUVs7Z9L1AvgHL9Ac : EventArgs
    {
        private IntPtr hWnd;
        private string[] files;

        public uSUVs7Z9L1AvgHL9Ac(IntPtr hWnd, string[] files)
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
