using System;
using System.Reflection;
using System.Windows.Forms;

namespace DuplicateFileFinder.Tests
{
    /// <summary>
    /// Raises a control's own events as a user's click or key would.
    /// </summary>
    internal static class TestUi
    {
        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }
    }
}
