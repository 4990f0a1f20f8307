using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using Images;
using ImageMetadata;
using ListColumns;
using Controls.ImageListView;

namespace FileItems
{
    /// <summary>
    /// One file in the results list. The file's size and dates are read from the disk on first
    /// use, its dimensions, resolution and date taken from its image header (the GDI path of
    /// ImageMetadataReader); both are read once and then kept. A value that cannot be read stays
    /// at its default: 0, an empty size or DateTime.MinValue.
    /// </summary>
    public class FileItem
    {
        private readonly Image image;
        private FileInfo fileInfo;
        private ImageMetadataReader metadata;

        internal ImageListView Owner;

        internal FileItem(string fileName, Image image, int group)
        {
            FileName = fileName;
            this.image = image;
            GrpNo = group;
            Enabled = true;
        }

        /// <summary>
        /// The full path of the file.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// The file's name without its folder.
        /// </summary>
        public string Text
        {
            get
            {
                return Path.GetFileName(FileName);
            }
        }

        /// <summary>
        /// The folder that holds the file.
        /// </summary>
        public string FilePath
        {
            get
            {
                return Path.GetDirectoryName(FileName);
            }
        }

        /// <summary>
        /// The file's extension in capitals without its dot, e.g. "JPG".
        /// </summary>
        public string FileType
        {
            get
            {
                return Path.GetExtension(FileName).TrimStart('.').ToUpperInvariant();
            }
        }

        public long FileSize
        {
            get
            {
                FileInfo info = GetFileInfo();
                return info == null ? 0L : info.Length;
            }
        }

        public DateTime DateModified
        {
            get
            {
                FileInfo info = GetFileInfo();
                return info == null ? DateTime.MinValue : info.LastWriteTime;
            }
        }

        public DateTime DateAccessed
        {
            get
            {
                FileInfo info = GetFileInfo();
                return info == null ? DateTime.MinValue : info.LastAccessTime;
            }
        }

        public DateTime DateTaken
        {
            get
            {
                return GetMetadata().DateTaken;
            }
        }

        /// <summary>
        /// Width and height in pixels.
        /// </summary>
        public Size Dimensions
        {
            get
            {
                ImageMetadataReader reader = GetMetadata();
                return new Size(reader.PixelWidth, reader.PixelHeight);
            }
        }

        /// <summary>
        /// Horizontal and vertical resolution in dots per inch.
        /// </summary>
        public SizeF Resolution
        {
            get
            {
                ImageMetadataReader reader = GetMetadata();
                return new SizeF((float)reader.DpiX, (float)reader.DpiY);
            }
        }

        /// <summary>
        /// The number of the duplicate set that the file belongs to.
        /// </summary>
        public int GrpNo { get; private set; }

        public bool Checked { get; set; }

        public bool Selected { get; internal set; }

        /// <summary>
        /// A disabled item can be neither selected nor checked with the mouse.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The item's position in the list's Items.
        /// </summary>
        public int Index { get; internal set; }

        public object Tag { get; set; }

        /// <summary>
        /// The image given when the item was added; without one, a thumbnail of the file made
        /// with System.Drawing at the list's thumbnail size and kept by the list until its cache
        /// is cleared. Null when the file cannot be read as an image.
        /// </summary>
        public Image GetCachedImage(ImageKind kind)
        {
            if (image != null)
            {
                return image;
            }
            if (Owner == null)
            {
                return null;
            }
            return Owner.GetThumbnail(this);
        }

        /// <summary>
        /// The text that the details view shows in the given column.
        /// </summary>
        public string GetSubItemText(ColumnKeys type)
        {
            switch (type)
            {
                case ColumnKeys.Name:
                    return Text;
                case ColumnKeys.FilePath:
                    return FilePath;
                case ColumnKeys.FileType:
                    return FileType;
                case ColumnKeys.FileSize:
                    return FormatSize(FileSize);
                case ColumnKeys.DateModified:
                    return FormatDate(DateModified);
                case ColumnKeys.DateTaken:
                    return FormatDate(DateTaken);
                case ColumnKeys.Dimensions:
                    Size dimensions = Dimensions;
                    return dimensions.IsEmpty ? "" : string.Format(CultureInfo.CurrentCulture, "{0} x {1}", dimensions.Width, dimensions.Height);
                case ColumnKeys.Resolution:
                    SizeF resolution = Resolution;
                    return resolution.IsEmpty ? "" : string.Format(CultureInfo.CurrentCulture, "{0:0.#} x {1:0.#}", resolution.Width, resolution.Height);
                default:
                    return GrpNo.ToString(CultureInfo.CurrentCulture);
            }
        }

        private static string FormatDate(DateTime date)
        {
            return date == DateTime.MinValue ? "" : date.ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Bytes up to 1023, then KB, MB or GB with at most two decimals: 1536 gives "1.5 KB".
        /// </summary>
        private static string FormatSize(long bytes)
        {
            string[] units = new string[] { "B", "KB", "MB", "GB" };
            double size = bytes;
            int unit = 0;
            while (size >= 1024.0 && unit < units.Length - 1)
            {
                size /= 1024.0;
                unit++;
            }
            return string.Format(CultureInfo.CurrentCulture, "{0} {1}", Math.Round(size, 2), units[unit]);
        }

        private FileInfo GetFileInfo()
        {
            if (fileInfo == null)
            {
                FileInfo info = new FileInfo(FileName);
                if (!info.Exists)
                {
                    return null;
                }
                fileInfo = info;
            }
            return fileInfo;
        }

        private ImageMetadataReader GetMetadata()
        {
            if (metadata == null)
            {
                try
                {
                    metadata = ImageMetadataReader.LoadFile(FileName, false);
                }
                catch (Exception)
                {
                    // The GDI path passes its errors on; an unreadable file keeps the defaults.
                    metadata = new ImageMetadataReader();
                }
            }
            return metadata;
        }
    }
}
