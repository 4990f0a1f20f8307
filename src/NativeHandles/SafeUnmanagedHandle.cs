/*
 * Wraps an owned native handle that the runtime closes with CloseHandle on release; zero and minus
 * one count as invalid and are never closed.
 */
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

namespace NativeHandles
{
    internal sealed class SafeUnmanagedHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        internal SafeUnmanagedHandle() : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return NativeHandles.NativeMethods.CloseHandle(handle);
        }
    }
}
