/*
 * Collects candidate files for a scan. StartScan clears the previous results and runs Walk on a
 * background thread. Walk normalizes the exclusion list once, then goes through each location
 * folder by folder using an explicit stack. Each visited folder is announced through
 * ProgressReport, and each file that passes the extension mask and the size bounds becomes an
 * ImageRecord in Results. Both events are posted through an AsyncOperation created in StartScan,
 * so handlers run on the synchronization context of the thread that started the scan.
 * ScanCompleted is posted once, even when the walk throws.
 */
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
        /// <summary>
        /// The message arrives by reference, but RaiseProgressReport passes a local copy, so a
        /// change a handler makes to it is not read back.
        /// </summary>
        public delegate void ProgressReportHandler(ref string msg);

        public delegate void ScanCompletedHandler();

        public event ProgressReportHandler ProgressReport;

        public event ScanCompletedHandler ScanCompleted;

        private List<string> locations;
        private bool subFolders;
        private List<string> excludeFolders;
        /// <summary>
        /// Inclusive lower and upper file-size bounds in bytes; a value of 0 or less turns that
        /// bound off.
        /// </summary>
        private long sizeRange1;
        private long sizeRange2;
        /// <summary>
        /// Extensions are looked up as substrings of this text, so a form such as "*.jpg;*.png"
        /// works; an empty mask matches no file at all.
        /// </summary>
        private string fileMask;
        private List<ImageRecord> results;
        private int fileCount;

        /// <summary>
        /// Captures the synchronization context that is current when StartScan runs; the worker
        /// posts both events through it.
        /// </summary>
        private AsyncOperation operation;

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

        public void StartScan()
        {
            // A fresh list is made for each scan, so a list taken from Results before this call
            // keeps its old contents.
            results = new List<ImageRecord>();
            fileCount = 0;
            operation = AsyncOperationManager.CreateOperation(null);
            Thread worker = new Thread(new ThreadStart(Walk));
            // As a background thread it does not keep the process alive if the application exits
            // mid-scan.
            worker.IsBackground = true;
            worker.Start();
        }

        private void Walk()
        {
            try
            {
                // Exclusions are normalized once here, so IsExcluded only needs a prefix
                // comparison for each folder.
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
                // This sits in finally so ScanCompleted is posted even if the walk throws; it also
                // ends the operation, which takes no further posts after this.
                operation.PostOperationCompleted(new SendOrPostCallback(RaiseScanCompleted), null);
            }
        }

        private void WalkFolder(string root, List<string> excluded)
        {
            // An explicit stack instead of recursion, so a deep folder tree cannot overflow the
            // call stack.
            Stack<string> pending = new Stack<string>();
            pending.Push(root);
            while (pending.Count > 0)
            {
                string folder = pending.Pop();
                // The check is made on pop, so an excluded location root is skipped as well as an
                // excluded subfolder.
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
                    // An unreadable folder is skipped whole, and its subfolders are not visited
                    // either, because continue also skips the child listing below.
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
                    // Example: with SizeRange1 = 1024 and SizeRange2 = 0, a 500-byte file is
                    // dropped and every file of 1024 bytes or more is kept.
                    if (sizeRange1 > 0 && size < sizeRange1)
                    {
                        continue;
                    }
                    if (sizeRange2 > 0 && size > sizeRange2)
                    {
                        continue;
                    }
                    results.Add(new ImageRecord() { Path = file, fSize = size });
                    // Tracks Results.Count as each file is added.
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
                    // Children are pushed last to first, so they are popped and walked in the
                    // order GetDirectories returned them.
                    for (int i = children.Length - 1; i >= 0; i--)
                    {
                        try
                        {
                            // Reparse points such as junctions and symbolic links are not
                            // followed, so a link back to a parent cannot loop the walk; a folder
                            // whose attributes cannot be read is also skipped.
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

        private bool MatchesMask(string file)
        {
            // Path.GetExtension keeps the dot: for "a.JPG" it gives ".JPG", which is found
            // case-insensitively in "*.jpg;*.png". A file without an extension never matches.
            string extension = Path.GetExtension(file);
            if (string.IsNullOrEmpty(extension) || string.IsNullOrEmpty(fileMask))
            {
                return false;
            }
            return fileMask.IndexOf(extension, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static bool IsExcluded(string folder, List<string> excluded)
        {
            // Both sides end in a separator, so "C:\Photos\" excludes "C:\Photos\2020\" but not
            // "C:\PhotosOld\"; the comparison ignores case.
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
                // If the path cannot be made absolute, the trimmed text is used as it stands.
                path = Path.GetFullPath(path);
            }
            catch (Exception)
            {
            }
            // Example: " C:\Photos\\ " becomes "C:\Photos\", so exactly one trailing separator is
            // left.
            return path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        }

        private void RaiseProgressReport(object state)
        {
            string msg = (string)state;
            // The handler is copied to a local, so an unsubscribe between the null check and the
            // call cannot leave a null delegate.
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
