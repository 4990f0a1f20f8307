/*
 * Stores byte streams as files in one directory and names each file by an MD5 hex of its key. Once
 * the stored total passes half the configured limit, it deletes the oldest files. Every public
 * member locks syncRoot, and the nested calls (the DirectoryName setter into RecalculateSize,
 * WriteEntry into Trim) take that same lock again, which Monitor allows on one thread. currentSize
 * is a running byte total that WriteEntry, RemoveEntry, Clear and Trim adjust, and that
 * RecalculateSize rebuilds from disk. Until a non-empty directory name is set, reads return empty
 * streams and writes, removals, clears and trims change nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DiskCache
{
    internal class SizeLimitedCache
    {
        public string DirectoryName
        {
            get
            {
                string result;
                lock (this.syncRoot)
                {
                    result = this.directoryName;
                }

                return result;
            }

            // Calls RecalculateSize while still holding the lock, so files already in the new
            // directory can be counted toward the limit before any other call sees the new name.
            set
            {
                lock (this.syncRoot)
                {
                    this.directoryName = value;
                    this.RecalculateSize();
                }
            }
        }

        /// <summary>
        /// Gets or sets the limit maxSize, not the number of bytes stored. A new value only acts at
        /// the next WriteEntry, since that is the only caller of Trim.
        /// </summary>
        public long Size
        {
            get
            {
                long result;
                lock (this.syncRoot)
                {
                    result = this.maxSize;
                }

                return result;
            }

            set
            {
                lock (this.syncRoot)
                {
                    this.maxSize = value;
                }
            }
        }

        /// <summary>
        /// Returns a new MemoryStream holding a copy of the entry's file, read in 4096-byte chunks.
        /// The stream is empty when no directory is set or no file exists for the key, and its
        /// position is left after the last byte copied.
        /// </summary>
        public Stream ReadEntry(string key)
        {
            Stream result;
            lock (this.syncRoot)
            {
                MemoryStream memoryStream = new MemoryStream();
                if (!string.IsNullOrEmpty(this.directoryName))
                {
                    key = this.GetHashedName(key);
                    string path = Path.Combine(this.directoryName, key);
                    if (File.Exists(path))
                    {
                        using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
                        {
                            byte[] buffer = new byte[4096];
                            int read;
                            while ((read = fileStream.Read(buffer, 0, 4096)) > 0)
                            {
                                memoryStream.Write(buffer, 0, read);
                            }
                        }
                    }
                }

                result = memoryStream;
            }

            return result;
        }

        public void WriteEntry(string key, Stream source)
        {
            // Everything below runs only when Q8oGaLLgLF(380) returns true; otherwise the call has
            // no effect.
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(380))
            {
                lock (this.syncRoot)
                {
                    if (!string.IsNullOrEmpty(this.directoryName))
                    {
                        key = this.GetHashedName(key);
                        string path = Path.Combine(this.directoryName, key);
                        long written = 0L;
                        // FileMode.Create truncates an existing file for the same key before
                        // writing.
                        using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
                        {
                            byte[] buffer = new byte[4096];
                            int read;
                            // Rewinds source so the whole stream is stored whatever its current
                            // position; a stream that cannot seek makes this call throw.
                            source.Seek(0L, SeekOrigin.Begin);
                            while ((read = source.Read(buffer, 0, 4096)) > 0)
                            {
                                fileStream.Write(buffer, 0, read);
                                written += read;
                            }
                        }

                        this.currentSize = this.currentSize + written;
                        // Trimming starts above half the limit, not above the limit itself.
                        // Example: with maxSize 1000 and currentSize 450, writing 100 bytes gives
                        // 550 > 500, so Trim deletes the oldest files until 500 or less remain.
                        // With maxSize 0, every non-empty write reaches Trim, which then returns
                        // without deleting anything.
                        if (this.currentSize > this.maxSize / 2L)
                        {
                            this.Trim();
                        }
                    }
                }
            }
        }

        public void RemoveEntry(string key)
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(384))
            {
                lock (this.syncRoot)
                {
                    if (!string.IsNullOrEmpty(this.directoryName))
                    {
                        key = this.GetHashedName(key);
                        string path = Path.Combine(this.directoryName, key);
                        if (File.Exists(path))
                        {
                            FileInfo fileInfo = new FileInfo(path);
                            // Subtracts the file's length before deleting it; the clamp below
                            // keeps currentSize from going negative when the running total was
                            // lower than what was on disk.
                            this.currentSize = this.currentSize - fileInfo.Length;
                            if (this.currentSize < 0L)
                            {
                                this.currentSize = 0L;
                            }

                            File.Delete(path);
                        }
                    }
                }
            }
        }

        public void Clear()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(388))
            {
                lock (this.syncRoot)
                {
                    if (!string.IsNullOrEmpty(this.directoryName))
                    {
                        // Directory.GetFiles without a search option lists only the top directory,
                        // so files in subfolders stay on disk.
                        foreach (string path in Directory.GetFiles(this.directoryName))
                        {
                            File.Delete(path);
                        }

                        this.currentSize = 0L;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a key to a file name. It takes the MD5 of the key's ASCII bytes, which
        /// BitConverter.ToString formats as uppercase hex pairs with separators. The string from
        /// DfZGExqrKp(204) is then replaced with nothing and the rest lowercased. Encoding.ASCII
        /// turns each non-ASCII character into '?', so keys that differ only there share one file.
        /// </summary>
        private string GetHashedName(string key)
        {
            MD5 md5 = MD5.Create();
            string result;
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(key);
                byte[] hash = md5.ComputeHash(bytes);
                result = BitConverter.ToString(hash).Replace(TextLookup.ResourceLookup.DfZGExqrKp(204), "").ToLower();
            }
            finally
            {
                if (md5 != null)
                {
                    md5.Dispose();
                }
            }

            return result;
        }

        /// <summary>
        /// Sums the lengths of the directory's top-level files into currentSize; it returns without
        /// touching currentSize when Q8oGaLLgLF(392) returns true.
        /// </summary>
        private void RecalculateSize()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(392))
            {
                return;
            }

            lock (this.syncRoot)
            {
                this.currentSize = 0L;
                if (!string.IsNullOrEmpty(this.directoryName))
                {
                    foreach (FileInfo fileInfo in new DirectoryInfo(this.directoryName).GetFiles())
                    {
                        this.currentSize = this.currentSize + fileInfo.Length;
                    }
                }
            }
        }

        /// <summary>
        /// The list is sorted oldest first and emptied from its start, so the oldest files are
        /// deleted first. Deletion stops at or below half of maxSize, or when no files remain.
        /// </summary>
        private void Trim()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(396))
            {
                lock (this.syncRoot)
                {
                    if (!string.IsNullOrEmpty(this.directoryName))
                    {
                        // A zero limit turns trimming off entirely, so no file is ever deleted for
                        // size.
                        if (this.maxSize != 0L)
                        {
                            List<FileInfo> list = new List<FileInfo>();
                            foreach (FileInfo item in new DirectoryInfo(this.directoryName).GetFiles())
                            {
                                list.Add(item);
                            }

                            // The comparison delegate is built once and kept in a static field
                            // shared by all instances.
                            if (creationTimeComparison == null)
                            {
                                creationTimeComparison = new Comparison<FileInfo>(CompareByCreationTime);
                            }

                            // List.Sort is unstable, so files with equal creation times are
                            // removed in no fixed order.
                            list.Sort(creationTimeComparison);
                            while (list.Count > 0 & this.currentSize > this.maxSize / 2L)
                            {
                                int index = 0;
                                // Example: maxSize 1000, currentSize 700, oldest files 150 and 100
                                // bytes. The total goes 700 → 550 → 450, and the loop stops
                                // because 450 ≤ 500.
                                this.currentSize = this.currentSize - list[index].Length;
                                File.Delete(list[index].FullName);
                                list.RemoveAt(index);
                            }

                            // Clamps at zero when the deleted files held more bytes than
                            // currentSize had counted.
                            if (this.currentSize < 0L)
                            {
                                this.currentSize = 0L;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Orders files by CreationTime, earliest first, and returns 0 for equal times.
        /// </summary>
        private static int CompareByCreationTime(FileInfo first, FileInfo second)
        {
            DateTime firstTime = first.CreationTime;
            DateTime secondTime = second.CreationTime;
            if (firstTime < secondTime)
            {
                return -1;
            }

            if (firstTime > secondTime)
            {
                return 1;
            }

            return 0;
        }

        private string directoryName;

        private long maxSize;

        /// <summary>
        /// Running byte total of stored entries, compared against maxSize / 2 to decide when to
        /// trim.
        /// </summary>
        private long currentSize;

        /// <summary>
        /// Single lock guarding directoryName, maxSize and currentSize for all members.
        /// </summary>
        private readonly object syncRoot = new object();

        private static Comparison<FileInfo> creationTimeComparison;
    }
}
