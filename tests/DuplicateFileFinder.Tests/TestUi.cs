using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DuplicateFileFinder;
using ProjectServices;
using Xunit;

// The forms share the program's shared form instances, and one UI thread: Mono runs the work
// that a window posts on the thread that made the first control. The tests run one at a time,
// and xunit.runner.json keeps them on one thread of their own.
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace DuplicateFileFinder.Tests
{
    /// <summary>
    /// Raises a control's own events as a user's click would, makes pictures, and opens the
    /// program's main window; the program's settings go to a folder of the test run's own.
    /// </summary>
    internal static class TestUi
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void UseOwnSettingsFolder()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        }

        public static void Click(Control control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Calls a private member of the main window, such as a menu handler.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>
        /// Answers the next modal dialog of type T once it is shown: the action runs inside the
        /// dialog's own message loop, like a user's click.
        /// </summary>
        public static void WhenDialogOpens<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is T && form.Visible && form.Modal)
                    {
                        timer.Dispose();
                        answer((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A new folder whose name holds no digit: here a hidden separator is its id's number,
        /// which a name must not hold.
        /// </summary>
        public static string NewFolder()
        {
            string name = string.Concat(Guid.NewGuid().ToString("N").Select(c => char.IsDigit(c) ? (char)('g' + c - '0') : c));
            string folder = Path.Combine(Path.GetTempPath(), "dff-" + name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// A picture of stripes and a square whose places follow the seed; the same seed gives the
        /// same picture.
        /// </summary>
        public static string SavePicture(string path, int seed, int width = 64, int height = 48)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bitmap = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                Random random = new Random(seed);
                g.Clear(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                for (int x = 0; x < width; x += 8)
                    g.FillRectangle(new SolidBrush(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256))), x, 0, 4, height);
                g.FillRectangle(Brushes.Black, random.Next(width / 2), random.Next(height / 2), width / 3, height / 3);
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The main window as the program makes it, shown so that its start-up runs, without the
        /// update check (whose address here cannot be reached).
        /// </summary>
        public static MainForm OpenMainWindow()
        {
            Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), "False");
            MainForm window = ProjectHost.Forms.frmMain;
            window.Show();
            Application.DoEvents();
            window.m_action.HideDropDown();
            return window;
        }

        /// <summary>
        /// The Action menu that the window opens at start is shut: under Mono painting that
        /// drop-down can fail, and Mono then ends the whole run's forms.
        /// </summary>
        public static void CloseMainWindow()
        {
            ProjectHost.Forms.frmMain.m_action.HideDropDown();
            ProjectHost.Forms.frmMain.Close();
            ProjectHost.Forms.frmMain = null;
        }
    }
}
