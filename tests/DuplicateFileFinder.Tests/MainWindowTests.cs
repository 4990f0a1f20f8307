using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AppStartup;
using Diagnostics;
using Nfx7AMy0SAsKCtnPU2o;
using ProjectServices;
using SettingsPersistence;
using Xunit;

namespace DuplicateFileFinder.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void TheProgramCreatesItsMainWindowWhichStartsAndCloses()
        {
            Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), "False");
            StartupApplication application = new StartupApplication();
            TestUi.Call(application, "OnCreateMainForm");
            Form window = (Form)typeof(StartupApplication).GetProperty("MainForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(application);

            Assert.Same(ProjectHost.Forms.frmMain, window);
            window.Show();
            Assert.Equal(ImageListViewMode.Thumbnails, ProjectHost.Forms.frmMain.ImageListView1.View);
            TestUi.CloseMainWindow();
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void OptionsSavedOnClosingComeBackOnTheNextStart()
        {
            string folder = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            window.optSamePics.Checked = true;
            window.chkRotate.Checked = false;
            window.PathList.ListBox1.Items.Add(folder);
            TestUi.Click(window.btnListview);
            window.Zoom1.TrackBar1.Value = 3;
            TestUi.CloseMainWindow();

            Messages.AppConfig = new SettingsStore();
            window = TestUi.OpenMainWindow();
            try
            {
                Assert.True(window.optSamePics.Checked);
                Assert.False(window.chkRotate.Checked);
                Assert.Contains(folder, window.PathList.ListBox1.Items.Cast<string>());
                Assert.Equal(ImageListViewMode.Details, window.ImageListView1.View);
                Assert.Equal(3, window.Zoom1.TrackBar1.Value);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void TheWindowStartsOnTopAsItsMenuTickSaysAndTheFirstClickTakesItOff()
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                Assert.True(window.m_AlwaysOnTop.Checked && window.TopMost);
                window.m_AlwaysOnTop.PerformClick();
                Assert.False(window.m_AlwaysOnTop.Checked || window.TopMost);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void ThePreviewShowsTheClickedItemsNameAndDimensions()
        {
            string folder = TestUi.NewFolder();
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                window.TablessControl1.SelectTab(2);
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "first.png"), 1), null, 1);
                window.ImageListView1.Items.AddItem(TestUi.SavePicture(Path.Combine(folder, "beach.png"), 2, 80, 60), null, 1);
                Application.DoEvents();

                Rectangle bounds = window.ImageListView1.GetItemBounds(window.ImageListView1.Items[1]);
                MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0);
                TestUi.Raise(window.ImageListView1, "OnMouseDown", click);
                TestUi.Raise(window.ImageListView1, "OnMouseUp", click);

                string[] shown = window.PreviewPage1.ListView1.Items.Cast<ListViewItem>().Select(row => row.SubItems[1].Text).ToArray();
                Assert.Contains("beach.png", shown);
                Assert.Contains("80 x 60", shown);
                Assert.Equal(new Size(80, 60), window.PreviewPage1.PictureBox1.Image.Size);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }
    }
}
