using System;
using System.Runtime.InteropServices;

namespace NativeHandles
{
    /// <summary>
    /// The native call that SafeUnmanagedHandle releases its handle with.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        internal static extern bool CloseHandle(IntPtr handle);
    }
}
