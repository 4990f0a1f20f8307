using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using ImageRecords;

namespace FileScanning
{
    // Walks the chosen folders on a background thread and lists the files that pass the mask, size and exclusion filters.
    public class FileScanner
    {
        public delegate void ProgressReportHandler(ref string msg);

        public delegate void ScanCompletedHandler();

        public event ProgressReportHandler ProgressReport;

        public event ScanCompletedHandler ScanCompleted;

        private List<string> locations;
        private bool subFolders;
        private List<string> excludeFolders;
        private long sizeRange1;
        private long sizeRange2;
        private string fileMask;
        private List<ImageRecord> results;
        private int fileCount;

        /// <summary>
        /// Captured by StartScan on the calling thread; both events are posted through it, so a
        /// scan started from the UI thread reports on the UI thread.
        /// </summary>
        private AsyncOperation operation;

        /// <summary>
        /// A new scanner has no folders, no exclusions, no size bounds and an empty mask, so it
        /// keeps nothing until a mask is set.
        /// </summary>
        public FileScanner()
        {
            locations = new List<string>();
            subFolders = true;
            excludeFolders = new List<string>();
            sizeRange1 = 0;
            sizeRange2 = 0;
            fileMask = "";
            results = new List<ImageRecord>();
            fileCount = 0;
        }

        public List<string> Locations
        {
            get
            {
                return locations;
            }
            set
            {
                locations = value;
            }
        }

        public bool SubFolders
        {
            get
            {
                return subFolders;
            }
            set
            {
                subFolders = value;
            }
        }

        /// <summary>
        /// A folder listed here is not entered, so neither its files nor those of its sub-folders
        /// are kept.
        /// </summary>
        public List<string> ExcludeFolders
        {
            get
            {
                return excludeFolders;
            }
            set
            {
                excludeFolders = value;
            }
        }

        /// <summary>
        /// Smallest size in bytes that is kept; 0 or less sets no lower bound.
        /// </summary>
        public long SizeRange1
        {
            get
            {
                return sizeRange1;
            }
            set
            {
                sizeRange1 = value;
            }
        }

        /// <summary>
        /// Largest size in bytes that is kept; 0 or less sets no upper bound, so a maximum left
        /// empty in the options does not drop every file.
        /// </summary>
        public long SizeRange2
        {
            get
            {
                return sizeRange2;
            }
            set
            {
                sizeRange2 = value;
            }
        }

        /// <summary>
        /// The wanted extensions, dot included, joined by any separator. A file is kept when its
        /// extension occurs in this text, whatever the case; the separator itself is never read.
        /// </summary>
        public string FileMask
        {
            get
            {
                return fileMask;
            }
            set
            {
                fileMask = value;
            }
        }

        /// <summary>
        /// Filled by the background walk; read it only after ScanCompleted.
        /// </summary>
        public List<ImageRecord> Results
        {
            get
            {
                return results;
            }
        }

        public int FileCount
        {
            get
            {
                return fileCount;
            }
        }

        /// <summary>
        /// Returns at once. The walk runs on a background thread, and ProgressReport and then
        /// ScanCompleted are posted to the thread that called this method.
        /// </summary>
        public void StartScan()
        {
            results = new List<ImageRecord>();
            fileCount = 0;
            operation = AsyncOperationManager.CreateOperation(null);
            Thread worker = new Thread(new ThreadStart(Walk));
            worker.IsBackground = true;
            worker.Start();
        }

        private void Walk()
        {
            try
            {
                List<string> excluded = new List<string>();
                if (excludeFolders != null)
                {
                    foreach (string folder in excludeFolders)
                    {
                        if (!string.IsNullOrEmpty(folder))
                        {
                            excluded.Add(WithSeparator(folder));
                        }
                    }
                }
                if (locations != null)
                {
                    foreach (string location in locations)
                    {
                        if (!string.IsNullOrEmpty(location))
                        {
                            WalkFolder(location, excluded);
                        }
                    }
                }
            }
            finally
            {
                operation.PostOperationCompleted(new SendOrPostCallback(RaiseScanCompleted), null);
            }
        }

        /// <summary>
        /// Visits the folders with a stack instead of recursion, so deep trees cannot overflow the
        /// thread's stack. A folder that cannot be listed is skipped with what lies below it.
        /// </summary>
        private void WalkFolder(string root, List<string> excluded)
        {
            Stack<string> pending = new Stack<string>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                string folder = pending.Pop();
                if (IsExcluded(folder, excluded))
                {
                    continue;
                }
                operation.Post(new SendOrPostCallback(RaiseProgressReport), folder);
                string[] files;
                try
                {
                    files = Directory.GetFiles(folder);
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (string file in files)
                {
                    if (!MatchesMask(file))
                    {
                        continue;
                    }
                    long size;
                    try
                    {
                        size = new FileInfo(file).Length;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    if (sizeRange1 > 0 && size < sizeRange1)
                    {
                        continue;
                    }
                    if (sizeRange2 > 0 && size > sizeRange2)
                    {
                        continue;
                    }
                    results.Add(new ImageRecord() { Path = file, fSize = size });
                    fileCount = results.Count;
                }
                if (subFolders)
                {
                    string[] children;
                    try
                    {
                        children = Directory.GetDirectories(folder);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                    // Pushed in reverse so the folders are visited in listing order. Linked
                    // folders are not followed, so a link back to a parent cannot loop.
                    for (int i = children.Length - 1; i >= 0; i--)
                    {
                        try
                        {
                            if ((new DirectoryInfo(children[i]).Attributes & FileAttributes.ReparsePoint) == FileAttributes.ReparsePoint)
                            {
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            continue;
                        }
                        pending.Push(children[i]);
                    }
                }
            }
        }

        /// <summary>
        /// An empty extension never matches, since the empty text occurs in every mask.
        /// </summary>
        private bool MatchesMask(string file)
        {
            string extension = Path.GetExtension(file);
            if (string.IsNullOrEmpty(extension) || string.IsNullOrEmpty(fileMask))
            {
                return false;
            }
            return fileMask.IndexOf(extension, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// Both sides end in a separator before the prefix test, so excluding "C:\A" leaves
        /// "C:\AB" alone but drops "C:\A\B".
        /// </summary>
        private static bool IsExcluded(string folder, List<string> excluded)
        {
            string path = WithSeparator(folder);
            foreach (string prefix in excluded)
            {
                if (path.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        private static string WithSeparator(string folder)
        {
            string path = folder.Trim();
            try
            {
                path = Path.GetFullPath(path);
            }
            catch (Exception)
            {
            }
            return path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        private void RaiseProgressReport(object state)
        {
            string msg = (string)state;
            ProgressReportHandler handler = ProgressReport;
            if (handler != null)
            {
                handler(ref msg);
            }
        }

        private void RaiseScanCompleted(object state)
        {
            ScanCompletedHandler handler = ScanCompleted;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
