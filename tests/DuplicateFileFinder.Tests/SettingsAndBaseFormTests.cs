/*
 * Tests that settings survive a save and reload, that the disk cache drops its oldest entry when
 * full, and that the base form's maximise button toggles its bounds.
 */
using System;
using System.IO;
using System.Linq;
using DiskCache;
using System.Drawing;
using System.Windows.Forms;
using BaseForms;
using SettingsPersistence;
using Xunit;

namespace DuplicateFileFinder.Tests
{
    public class SettingsAndBaseFormTests
    {
        [Fact]
        public void SettingsStoreSavesValuesThatANewStoreLoadsBack()
        {
            SettingsStore store = new SettingsStore();
            store.Load("settings-test");
            store.SetValue("folder", "/pictures");
            // The second value replaces the first, and a new store reads it back only if Save
            // wrote it. A missing key returns the given default.
            store.SetValue("folder", "/photos");
            store.Save();

            SettingsStore reloaded = new SettingsStore();
            reloaded.Load("settings-test");
            Assert.Equal("/photos", reloaded.GetValue("folder"));
            Assert.Equal("none", reloaded.GetValue("missing", "none"));
        }

        [Fact]
        public void TheDiskCacheDeletesItsOldestEntryWhenAWriteTakesItPastHalfItsSize()
        {
            string folder = TestUi.NewFolder();
            // With Size 300 the limit is 150, so the second 100-byte write (200 in total) goes
            // past it.
            SizeLimitedCache cache = new SizeLimitedCache { DirectoryName = folder, Size = 300 };
            cache.WriteEntry("old", new MemoryStream(new byte[100]));
            // Moving the first file back an hour makes "old" clearly the oldest, even if both
            // writes happen in the same instant.
            File.SetLastWriteTime(Directory.GetFiles(folder).Single(), DateTime.Now.AddHours(-1));
            cache.WriteEntry("new", new MemoryStream(new byte[100]));

            // A deleted entry reads back with length 0.
            Assert.Equal(0, cache.ReadEntry("old").Length);
            Assert.Equal(100, cache.ReadEntry("new").Length);
        }

        [Fact]
        public void MaximiseButtonFillsTheWorkingAreaAndRestoresTheBoundsOnTheSecondClick()
        {
            using (BaseForm form = new BaseForm())
            {
                // Manual placement keeps the bounds set on the next lines instead of letting
                // Windows choose them.
                form.StartPosition = FormStartPosition.Manual;
                form.Show();
                Rectangle normal = new Rectangle(50, 60, 400, 300);
                form.Bounds = normal;

                TestUi.Click(form.btnMax);
                Assert.Equal(Screen.FromRectangle(normal).WorkingArea, form.Bounds);

                TestUi.Click(form.btnMax);
                Assert.Equal(normal, form.Bounds);
            }
        }
    }
}
