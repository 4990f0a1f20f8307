using System.IO;

namespace ImageMetadata
{
    /// <summary>
    /// A quick look at the first bytes of a stream, before GDI+ is asked to read it.
    /// </summary>
    internal static class ImageStreamCheck
    {
        /// <summary>
        /// True when the stream starts with the signature of a picture format that GDI+ reads and
        /// that carries its size, resolution and properties in its header: JPEG, TIFF (either
        /// byte order), PNG, GIF or BMP. The stream is put back where it was, so the caller reads
        /// it from the same place.
        /// </summary>
        public static bool SimpleIfdFileTypeTest(Stream stream)
        {
            if (!stream.CanRead || !stream.CanSeek)
            {
                return false;
            }
            long start = stream.Position;
            byte[] header = new byte[8];
            int count = 0;
            int read;
            while (count < header.Length && (read = stream.Read(header, count, header.Length - count)) > 0)
            {
                count += read;
            }
            stream.Position = start;
            if (count < 4)
            {
                return false;
            }
            // JPEG: FF D8 FF.
            if (header[0] == 0xFF && header[1] == 0xD8 && header[2] == 0xFF)
            {
                return true;
            }
            // TIFF: "II" then 42 little-endian, or "MM" then 42 big-endian.
            if (header[0] == 0x49 && header[1] == 0x49 && header[2] == 0x2A && header[3] == 0x00)
            {
                return true;
            }
            if (header[0] == 0x4D && header[1] == 0x4D && header[2] == 0x00 && header[3] == 0x2A)
            {
                return true;
            }
            // PNG: 89 "PNG".
            if (header[0] == 0x89 && header[1] == 0x50 && header[2] == 0x4E && header[3] == 0x47)
            {
                return true;
            }
            // GIF: "GIF8".
            if (header[0] == 0x47 && header[1] == 0x49 && header[2] == 0x46 && header[3] == 0x38)
            {
                return true;
            }
            // BMP: "BM".
            return header[0] == 0x42 && header[1] == 0x4D;
        }
    }
}
