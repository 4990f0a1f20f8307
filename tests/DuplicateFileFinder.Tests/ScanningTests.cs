/*
 * Tests the folder scanner and the picture difference scores, then drives a whole scan through the
 * main window. ScanningTests builds a fixed folder tree in its constructor, and each test runs
 * Scan() with different filters against that tree. Scan() waits on the ScanCompleted event and
 * then sorts the file names so they can be compared with a fixed array. The picture tests draw
 * seeded scenes, turn them into gray-scale matrices and compare the two scores against thresholds.
 * WindowScanTests sets up the window through its controls and hidden members, then pumps messages
 * until the results list fills.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using FileScanning;
using ImageAnalysis;
using Xunit;

namespace DuplicateFileFinder.Tests
{
    // Checks the folder scanner's filters and completion event, and the two picture difference scores.
    public class ScanningTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own folder, and Dispose
        /// removes it afterwards.
        /// </summary>
        private readonly string root = TestUi.NewFolder();

        /// <summary>
        /// Each file tests one filter: a.JPG has an upper-case extension, c.txt misses the mask,
        /// big and tiny fall outside a size range, sub tests recursion, and skip/inner tests
        /// exclusion of a nested folder.
        /// </summary>
        public ScanningTests()
        {
            Write("a.JPG", 2000);
            Write("b.png", 3000);
            Write("c.txt", 2000);
            Write("big.jpg", 50000);
            Write("tiny.jpg", 10);
            Write(Path.Combine("sub", "d.jpeg"), 2000);
            Write(Path.Combine("skip", "e.jpg"), 2000);
            Write(Path.Combine("skip", "inner", "f.jpg"), 2000);
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private void Write(string name, int size)
        {
            string path = Path.Combine(root, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Only the size and the name matter to the scanner, so the contents are zero bytes.
            File.WriteAllBytes(path, new byte[size]);
        }

        /// <summary>
        /// Passing 0 for both size bounds means no size filter, since the first test's result still
        /// includes tiny.jpg and big.jpg. Excluded folder names are joined to root to make full
        /// paths.
        /// </summary>
        private string[] Scan(bool subFolders, long min = 0, long max = 0, params string[] excluded)
        {
            FileScanner scanner = new FileScanner();
            scanner.Locations = new List<string> { root };
            scanner.SubFolders = subFolders;
            scanner.ExcludeFolders = excluded.Select(folder => Path.Combine(root, folder)).ToList();
            scanner.SizeRange1 = min;
            scanner.SizeRange2 = max;
            scanner.FileMask = ".jpg;.JPEG;.png";
            using (ManualResetEventSlim completed = new ManualResetEventSlim())
            {
                // The handler is attached before StartScan so that a fast completion is not
                // missed.
                scanner.ScanCompleted += () => completed.Set();
                // With no window, the scanner raises its events on the thread pool; this
                // thread waits for them.
                SynchronizationContext.SetSynchronizationContext(null);
                scanner.StartScan();
                // The 10-second limit turns a scan that never completes into a failure instead of
                // a hang.
                Assert.True(completed.Wait(10000), "ScanCompleted was not raised");
            }
            // Every record's fSize must match the file's real length on disk.
            Assert.All(scanner.Results, record => Assert.Equal(new FileInfo(record.Path).Length, record.fSize));
            // Ordinal sorting gives a fixed order; for example "b.png" sorts before "big.jpg"
            // because '.' is below 'i'.
            return scanner.Results.Select(record => Path.GetFileName(record.Path)).OrderBy(name => name, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void FindsFilesByMaskIgnoringCaseInSubFolders()
        {
            // Only c.txt is left out: the mask ignores case, so a.JPG matches ".jpg" and d.jpeg
            // matches ".JPEG".
            Assert.Equal(new[] { "a.JPG", "b.png", "big.jpg", "d.jpeg", "e.jpg", "f.jpg", "tiny.jpg" }, Scan(true));
        }

        [Fact]
        public void WithoutSubFoldersStaysInTheTopFolder()
        {
            Assert.Equal(new[] { "a.JPG", "b.png", "big.jpg", "tiny.jpg" }, Scan(false));
        }

        [Fact]
        public void SkipsExcludedFoldersAndSizesOutOfRange()
        {
            // The 100–10000 range drops tiny (10) and big (50000), and excluding "skip" also drops
            // its nested inner folder.
            Assert.Equal(new[] { "a.JPG", "b.png", "d.jpeg" }, Scan(true, 100, 10000, "skip"));
        }

        /// <summary>
        /// The same seed always draws the same shapes. The jitter comes from a separate Random, so
        /// Scene(1, 12, 20) keeps Scene(1)'s shapes and only shifts each pixel.
        /// </summary>
        private static Bitmap Scene(int seed, int brightness = 0, int noise = 0)
        {
            Random random = new Random(seed);
            Bitmap picture = new Bitmap(320, 240);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256)));
                for (int i = 0; i < 12; i++)
                {
                    using (Brush brush = new SolidBrush(Color.FromArgb(random.Next(256), random.Next(256), random.Next(256))))
                        g.FillEllipse(brush, random.Next(-40, 300), random.Next(-40, 220), random.Next(40, 160), random.Next(40, 160));
                }
            }
            Random jitter = new Random(seed + 1000);
            for (int y = 0; y < picture.Height; y++)
            {
                for (int x = 0; x < picture.Width; x++)
                {
                    Color c = picture.GetPixel(x, y);
                    // With brightness 12 and noise 20, change falls between -8 and 32 for each
                    // pixel.
                    int change = brightness + (noise == 0 ? 0 : jitter.Next(-noise, noise + 1));
                    picture.SetPixel(x, y, Color.FromArgb(Clamp(c.R + change), Clamp(c.G + change), Clamp(c.B + change)));
                }
            }
            return picture;
        }

        /// <summary>
        /// Color.FromArgb rejects channels outside 0–255, so shifted values are clipped first.
        /// </summary>
        private static int Clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }

        private static byte[,] Matrix(Bitmap picture, bool reencode = false)
        {
            if (!reencode)
                return ImageComparer.GetGrayScale(picture, 16);
            // Re-encoding as JPEG adds compression loss on top of the drawn changes.
            using (MemoryStream stream = new MemoryStream())
            {
                picture.Save(stream, ImageFormat.Jpeg);
                // The stream is rewound so the Bitmap decodes from its first byte.
                stream.Position = 0;
                using (Bitmap copy = new Bitmap(stream))
                    return ImageComparer.GetGrayScale(copy, 16);
            }
        }

        [Fact]
        public void ScoresIdenticalAlteredAndDifferentPictures()
        {
            using (Bitmap original = Scene(1))
            using (Bitmap altered = Scene(1, 12, 20))
            using (Bitmap other = Scene(2))
            {
                byte[,] a = Matrix(original);
                // A second matrix from the same picture checks that GetGrayScale gives the same
                // result each time, so both scores must be exactly 0.
                byte[,] copy = Matrix(original);
                byte[,] b = Matrix(altered, true);
                byte[,] c = Matrix(other);
                Assert.Equal(0d, ImageComparer.CompareColors(a, copy, 30));
                Assert.Equal(0d, ImageComparer.CompareColors2(a, copy, 30));
                // The altered copy must score below 5 on both scores, while a different scene must
                // score above 20.
                Assert.InRange(ImageComparer.CompareColors(a, b, 30), 0d, 4.99d);
                Assert.InRange(ImageComparer.CompareColors2(a, b, 30), 0d, 4.99d);
                Assert.True(ImageComparer.CompareColors(a, c, 30) > 20, "CompareColors " + ImageComparer.CompareColors(a, c, 30));
                Assert.True(ImageComparer.CompareColors2(a, c, 30) > 20, "CompareColors2 " + ImageComparer.CompareColors2(a, c, 30));
            }
        }
    }
}

namespace DuplicateFileFinder.Tests
{
    // A scan through the main window's own scanner, worker and results list, started behind
    // Scan()'s folder-list line, which here fails on a hidden member name.
    public class WindowScanTests
    {
        /// <summary>
        /// Returns "group:name" strings for the listed items. The finally block closes the window
        /// even when an assert or reflection call fails.
        /// </summary>
        private static string[] ScanThroughWindow(string folder, bool similar, bool rotate)
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                window.optSamePics.Checked = !similar;
                window.optSimilarPics.Checked = similar;
                Type type = typeof(MainForm);
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                type.GetField("includeRotated", flags).SetValue(window, rotate);
                // The value is cast to short so the boxed value matches the field's type.
                type.GetField("similarityThreshold", flags).SetValue(window, (short)5);
                FileScanner scanner = new FileScanner { Locations = new List<string> { folder }, SubFolders = true, FileMask = ".png|.jpg" };
                // The scanner is stored in the window's hidden property before it starts, so the
                // window handles its results.
                type.GetProperty("vScans", flags).SetValue(window, scanner);
                scanner.StartScan();
                // Waits at most about 20 seconds (1000 × 20 ms) for the first item, pumping
                // messages each round so the window's handlers can run on this thread.
                for (int wait = 0; wait < 1000 && window.ImageListView1.Items.Count == 0; wait++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(20);
                }
                return window.ImageListView1.Items.Cast<FileItems.FileItem>().Select(item => item.GrpNo + ":" + item.Text).OrderBy(text => text).ToArray();
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void SamePicturesListsTheIdenticalFilesAsOneGroup()
        {
            // a.png and its byte copy must form group 1, and b.png, a different picture, must not
            // be listed.
            string folder = TestUi.NewFolder();
            TestUi.SavePicture(Path.Combine(folder, "a.png"), 1);
            File.Copy(Path.Combine(folder, "a.png"), Path.Combine(folder, "a copy.png"));
            TestUi.SavePicture(Path.Combine(folder, "b.png"), 2);
            // Two files of one size that another program holds open cannot be read: no group.
            File.WriteAllBytes(Path.Combine(folder, "c.png"), new byte[100]);
            File.WriteAllBytes(Path.Combine(folder, "d.png"), Enumerable.Repeat((byte)1, 100).ToArray());
            // The FileShare.None handles stay open for the whole scan, so c and d cannot be read.
            using (File.Open(Path.Combine(folder, "c.png"), FileMode.Open, FileAccess.Read, FileShare.None))
            using (File.Open(Path.Combine(folder, "d.png"), FileMode.Open, FileAccess.Read, FileShare.None))
                Assert.Equal(new[] { "1:a copy.png", "1:a.png" }, ScanThroughWindow(folder, false, false));
        }

        [Fact]
        public void TheProgressRingsLabelIsTheValueWithAPercentSignInsideTheRing()
        {
            using (ProgressRing.CircularProgress ring = new ProgressRing.CircularProgress { Size = new Size(200, 200) })
            using (Bitmap drawn = new Bitmap(200, 200))
            {
                // At 50 the label is drawn in gray, and the gray pixels are collected by column.
                ring.pValue = 50;
                ring.DrawToBitmap(drawn, new Rectangle(0, 0, 200, 200));
                List<int> text = new List<int>();
                for (int y = 0; y < 200; y++)
                    for (int x = 0; x < 200; x++)
                        if (drawn.GetPixel(x, y).ToArgb() == Color.Gray.ToArgb())
                            text.Add(x);
                Assert.NotEmpty(text);
                // The text must straddle the centre column 100 and stay between 40 and 160, inside
                // the ring.
                Assert.InRange(text.Min(), 40, 100);
                Assert.InRange(text.Max(), 100, 160);
            }
        }

        [Fact]
        public void SimilarPicturesGroupsAnAlteredAndARotatedCopy()
        {
            string folder = TestUi.NewFolder();
            // p and q use different seeds, so q should stay out of p's group.
            string original = TestUi.SavePicture(Path.Combine(folder, "p.png"), 3, 96, 72);
            TestUi.SavePicture(Path.Combine(folder, "q.png"), 4, 96, 72);
            using (Bitmap copy = new Bitmap(original))
            {
                copy.SetPixel(5, 5, Color.White);
                copy.Save(Path.Combine(folder, "p altered.jpg"), ImageFormat.Jpeg);
                // The rotation comes after the JPEG save, so the turned copy also carries the
                // white pixel.
                copy.RotateFlip(RotateFlipType.Rotate90FlipNone);
                copy.Save(Path.Combine(folder, "p turned.png"), ImageFormat.Png);
            }

            Assert.Equal(new[] { "1:p altered.jpg", "1:p turned.png", "1:p.png" }, ScanThroughWindow(folder, true, true));
        }
    }
}
