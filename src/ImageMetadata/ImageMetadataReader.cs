/*
 * Reads pixel size, resolution and a fixed set of EXIF-style photo fields, either from an image
 * file or from an already decoded WPF frame, into the public fields of a new instance. For a file,
 * WPF decoding is tried first; it looks up each field through a list of alternative metadata query
 * paths. If any exception occurs, the file is decoded again through GDI+, which walks the raw
 * property items by tag id. Both routes convert raw bytes or packed numbers through the same
 * static helpers, so rationals, dates and ratings come out in the same form either way. Fields
 * that no source supplies keep their defaults, and on the WPF-first route the caught exception is
 * kept in LastError instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;

namespace ImageMetadata
{
    /// <summary>
    /// The static factories below each create a fresh reader and fill it once; the public fields
    /// then hold the result.
    /// </summary>
    internal class ImageMetadataReader
    {
        /// <summary>
        /// Tag ids matched against PropertyItem.Id in the GDI+ route; the WPF route uses the query
        /// arrays below instead.
        /// </summary>
        private const int EXIF_DESCRIPTION_PROP_ID = 0x010e;
        private const int EXIF_MODEL_PROP_ID = 0x0110;
        private const int EXIF_DATE_PROP_ID = 0x9003;
        private const int EXIF_ARTIST_PROP_ID = 0x013b;
        private const int EXIF_COPYRIGHT_PROP_ID = 0x8298;
        private const int EXIF_EXPTIME_PROP_ID = 0x829a;
        private const int EXIF_FNUMBER_PROP_ID = 0x829d;
        private const int EXIF_ISOSPEED_PROP_ID = 0x8827;
        private const int EXIF_UCOMMENT_PROP_ID = 0x9286;
        private const int EXIF_RATING_PROP_ID = 0x4746;
        private const int EXIF_RATINGPERCENT_PROP_ID = 0x4749;
        private const int EXIF_MAKE_PROP_ID = 0x010f;
        private const int EXIF_FOCALLEN_PROP_ID = 0x920a;
        private const int EXIF_SOFTWARE_PROP_ID = 0x0131;

        /// <summary>
        /// Each array lists alternative metadata query paths, obtained by number from the lookup
        /// when the type initializes; GetFirstAvailableMetadata tries them in order, so earlier
        /// entries take priority.
        /// </summary>
        private static readonly string[] _EXIF_DESCRIPTION_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3528), TextLookup.ResourceLookup.DfZGExqrKp(3532) };
        private static readonly string[] _EXIF_COPYRIGHT_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3536), TextLookup.ResourceLookup.DfZGExqrKp(3540), TextLookup.ResourceLookup.DfZGExqrKp(3544), TextLookup.ResourceLookup.DfZGExqrKp(3548) };
        private static readonly string[] _EXIF_UCOMMENT_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3552), TextLookup.ResourceLookup.DfZGExqrKp(3556), TextLookup.ResourceLookup.DfZGExqrKp(3560) };
        private static readonly string[] _EXIF_SOFTWARE_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3564), TextLookup.ResourceLookup.DfZGExqrKp(3568), TextLookup.ResourceLookup.DfZGExqrKp(3572), TextLookup.ResourceLookup.DfZGExqrKp(3576), TextLookup.ResourceLookup.DfZGExqrKp(3580), TextLookup.ResourceLookup.DfZGExqrKp(3584) };
        private static readonly string[] _EXIF_RATING_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3588), TextLookup.ResourceLookup.DfZGExqrKp(3592) };
        private static readonly string[] _EXIF_RATINGPERCENT_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3596), TextLookup.ResourceLookup.DfZGExqrKp(3600), TextLookup.ResourceLookup.DfZGExqrKp(3604) };
        private static readonly string[] _EXIF_AUTHOR_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3608), TextLookup.ResourceLookup.DfZGExqrKp(3612), TextLookup.ResourceLookup.DfZGExqrKp(3616), TextLookup.ResourceLookup.DfZGExqrKp(3620) };
        private static readonly string[] _EXIF_MAKER_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3624), TextLookup.ResourceLookup.DfZGExqrKp(3628), TextLookup.ResourceLookup.DfZGExqrKp(3632) };
        private static readonly string[] _EXIF_MODEL_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3636), TextLookup.ResourceLookup.DfZGExqrKp(3640), TextLookup.ResourceLookup.DfZGExqrKp(3644) };
        private static readonly string[] _EXIF_DATE_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3648), TextLookup.ResourceLookup.DfZGExqrKp(3652), TextLookup.ResourceLookup.DfZGExqrKp(3656), TextLookup.ResourceLookup.DfZGExqrKp(3660), TextLookup.ResourceLookup.DfZGExqrKp(3652), TextLookup.ResourceLookup.DfZGExqrKp(3664) };
        private static readonly string[] _EXIF_EXPTIME_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3668), TextLookup.ResourceLookup.DfZGExqrKp(3672) };
        private static readonly string[] _EXIF_FNUMBER_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3676), TextLookup.ResourceLookup.DfZGExqrKp(3680) };
        private static readonly string[] _EXIF_ISOSPEED_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3596), TextLookup.ResourceLookup.DfZGExqrKp(3600), TextLookup.ResourceLookup.DfZGExqrKp(3604) };
        private static readonly string[] _EXIF_FOCALLEN_QUERY = new string[] { TextLookup.ResourceLookup.DfZGExqrKp(3684), TextLookup.ResourceLookup.DfZGExqrKp(3688) };

        /// <summary>
        /// Set instead of throwing on the WPF-first route. After a WPF failure it keeps that
        /// exception even if the GDI+ fallback then succeeds, and it is replaced only when the
        /// fallback fails too.
        /// </summary>
        public Exception LastError;

        /// <summary>
        /// Filled by whichever decoder gets far enough; DPI comes from the frame or from the GDI+
        /// resolution.
        /// </summary>
        public int PixelWidth;
        public int PixelHeight;
        public double DpiX;
        public double DpiY;
        /// <summary>
        /// Stays at DateTime.MinValue, the default, when no date is found or the found text does
        /// not parse.
        /// </summary>
        public DateTime DateTaken;

        public string Description;
        public string Make;
        public string Model;
        public string Author;

        public int IsoSpeed;
        public double ExposureTime;
        public double FNumber;

        public string Copyright;
        /// <summary>
        /// Percent-style scale: star ratings 1 to 5 map to 1, 25, 50, 75 and 99, while a percent
        /// tag is stored as it is.
        /// </summary>
        public int Rating;
        public string UserComment;
        public string Software;
        public double FocalLength;

        /// <summary>
        /// Decodes the bytes as ASCII and strips NUL characters from both ends, so "abc" followed
        /// by a NUL becomes "abc". Bytes above 127 come out as '?'. Null or empty input gives an
        /// empty string, never null.
        /// </summary>
        private static string ConvExifString(byte[] exifEntry)
        {
            if ((exifEntry != null) && (exifEntry.Length > 0)) 
            {
                string tmpResult = System.Text.ASCIIEncoding.ASCII.GetString(exifEntry);

                return tmpResult.Trim(new char[] { '\0' });
            }
            else
                return string.Empty;
        }

        private static DateTime ConvExifDateTime(byte[] exifEntry)
        {
            // A null entry becomes an empty string here, which the string overload turns into
            // DateTime.MinValue.
            string dtstr = ConvExifString(exifEntry);

            return ConvExifDateTime(dtstr);
        }

        /// <summary>
        /// Splits on colons and spaces. Six parts give year, month, day, hour, minute and second;
        /// three parts give a date at midnight. Any other count, such as from a doubled space,
        /// gives DateTime.MinValue, and so does a non-numeric or out-of-range part.
        /// </summary>
        private static DateTime ConvExifDateTime(string dtstr)
        {
            
            string[] tmpElems = dtstr.Split(new[] { ':', ' ' });

            try
            {
                if (tmpElems.Length == 6)
                {
                    return new DateTime(int.Parse(tmpElems[0]),
                                        int.Parse(tmpElems[1]),
                                        int.Parse(tmpElems[2]),
                                        int.Parse(tmpElems[3]),
                                        int.Parse(tmpElems[4]),
                                        int.Parse(tmpElems[5]));
                }
                if (tmpElems.Length == 3)
                {
                    return new DateTime(int.Parse(tmpElems[0]),
                                        int.Parse(tmpElems[1]),
                                        int.Parse(tmpElems[2]));
                }
                    return DateTime.MinValue;
            }
            catch
            {
                // Parse failures and impossible dates such as month 13 both end here instead of
                // throwing.
                return DateTime.MinValue;
            }
        }


        /// <summary>
        /// BitConverter reads in the machine's byte order and needs at least 2 bytes; the callers
        /// below check for exactly 2 first.
        /// </summary>
        private static ushort ConvExifWord(byte[] exifEntry)
        {
            return System.BitConverter.ToUInt16(exifEntry, 0);
        }

        /// <summary>
        /// Reads the first 4 bytes as an unsigned value in machine byte order; a shorter array
        /// throws.
        /// </summary>
        private static uint ConvExifDWord(byte[] exifEntry)
        {
            return System.BitConverter.ToUInt32(exifEntry, 0);
        }

        /// <summary>
        /// Signed counterpart of ConvExifDWord with the same 4-byte minimum.
        /// </summary>
        private static int ConvExifSDWord(byte[] exifEntry)
        {
            return System.BitConverter.ToInt32(exifEntry, 0);
        }

        /// <summary>
        /// Formats a rational as text from two unsigned 32-bit halves, e.g. numerator 1 and
        /// denominator 250 give "1/250". There is no reduction and no check for a zero denominator.
        /// </summary>
        private static string ConvExifURational(byte[] exifEntry)
        {
            UInt32 tmpVal;
            string result;

            tmpVal = System.BitConverter.ToUInt32(exifEntry, 0);

            result = tmpVal.ToString() + "/";

            tmpVal = System.BitConverter.ToUInt32(exifEntry, 4);

            result += tmpVal.ToString();

            return result;
        }

        /// <summary>
        /// Signed twin of ConvExifURational, so a negative half keeps its sign, e.g. "-1/3".
        /// </summary>
        private static string ConvExifSRational(byte[] exifEntry)
        {
            Int32 tmpVal;
            string result;

            tmpVal = System.BitConverter.ToInt32(exifEntry, 0);

            result = tmpVal.ToString() + "/";

            tmpVal = System.BitConverter.ToInt32(exifEntry, 4);

            result += tmpVal.ToString();

            return result;
        }

        /// <summary>
        /// Divides the first unsigned 32-bit half by the second, e.g. 28 over 10 gives 2.8. A zero
        /// denominator returns 0 instead of infinity, and the GDI+ route treats 0 as no value.
        /// </summary>
        private static double ConvExifURational2Dec(byte[] exifEntry)
        {
            UInt32 tmpVal;
            UInt32 tmpVal2;

            tmpVal = System.BitConverter.ToUInt32(exifEntry, 0);
            tmpVal2 = System.BitConverter.ToUInt32(exifEntry, 4);

            if (tmpVal2 == 0)
                return 0;
            return ((double)tmpVal) / ((double)tmpVal2);
        }

        /// <summary>
        /// Any exception, including one from opening the file, moves on to GDI+; nothing escapes
        /// this method and errors end up in LastError. Fields set by WPF before a failure stay, and
        /// GDI+ overwrites only what it finds.
        /// </summary>
        private void LoadImageFromPath(string aFilename)
        {
            bool loadFailed = false;

            try
            {

                // FileShare.Read lets other readers open the file while this stream holds it.
                using (FileStream fs = File.Open(aFilename, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read))
                {

                    // With BitmapCacheOption.None the frame keeps reading from the stream, so its
                    // metadata must be read here, before the using block disposes the stream.
                    BitmapFrame tmpImg = BitmapFrame.Create(fs, BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.None);

                    LoadWPFBitmapFrame(tmpImg);
                }
            
            }
            catch (Exception ex)
            {
                LastError = ex;

                loadFailed = true;
            }


            if (loadFailed)
            {
                try
                {
                    // This fallback's own error replaces the WPF one in LastError.
                    LoadGdiFromPath(aFilename);
                }
                catch (Exception ex)
                {
                    LastError = ex;
                }
            }
        }

        /// <summary>
        /// Shared by the file route and FromFrame. Only metadata of type BitmapMetadata is read;
        /// missing or other metadata leaves the EXIF fields untouched while size and DPI are still
        /// copied.
        /// </summary>
        private void LoadWPFBitmapFrame(BitmapFrame aBitmapImg)
        {
            PixelWidth = aBitmapImg.PixelWidth;
            PixelHeight = aBitmapImg.PixelHeight;

            DpiX = aBitmapImg.DpiX;
            DpiY = aBitmapImg.DpiY;

            BitmapMetadata metadata = aBitmapImg.Metadata as BitmapMetadata;

            if (metadata != null)
            {
                LoadWPFMetaIFDfromBitmap(metadata);
            }
        }

        /// <summary>
        /// Opens its own stream, lets the shared type test reject the file, then reads property
        /// items. Nothing here catches exceptions, so when LoadFile calls it directly they reach
        /// the caller.
        /// </summary>
        private void LoadGdiFromPath(string aFilename)
        {
            Image img;

            using (FileStream fileStream = new FileStream(aFilename, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                bool ok = ImageStreamCheck.SimpleIfdFileTypeTest(fileStream);


                // A rejected file returns silently with every field left as it was.
                if (!ok)
                    return;

                // The two false arguments turn off embedded colour management and validation of
                // the image data.
                img = Image.FromStream(fileStream, false, false);

                if (img == null)
                    return;

                try
                {
                    LoadGDIBitmap(img);
                }
                finally
                {
                    // Disposed in finally so the GDI+ image is released even when a conversion
                    // throws; the stream closes after it.
                    img.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies size and resolution, then converts each property item whose tag id it knows;
        /// empty items and unknown ids are skipped. Most cases overwrite a field only with a
        /// non-empty or non-zero value, so a later empty duplicate cannot erase an earlier value.
        /// </summary>
        private void LoadGDIBitmap(Image anImage)
        {
            PixelWidth = anImage.Width;
            PixelHeight = anImage.Height;

            DpiX = anImage.HorizontalResolution;
            DpiY = anImage.VerticalResolution;

            foreach (PropertyItem imgProp in anImage.PropertyItems)
            {
                if ((imgProp.Value != null) && (imgProp.Value.Length > 0))
                {
                    switch(imgProp.Id)
                    {

                        case EXIF_DATE_PROP_ID:
                            {

                                // "YYYY:MM:DD HH:MM:SS".
                                DateTime tmpTime = ConvExifDateTime(imgProp.Value);
                        
                                // An unparsable date leaves DateTaken as it was.
                                if (tmpTime != DateTime.MinValue)
                                    DateTaken = tmpTime;

                                break;
                            }

                        case EXIF_DESCRIPTION_PROP_ID:
                            {
                                // The extra Trim also removes spaces, so a value of only blanks
                                // counts as missing.
                                string tmpStr = ConvExifString(imgProp.Value).Trim();

                                if (tmpStr != string.Empty)
                                    Description = tmpStr;

                                break;
                            }

                        case EXIF_ARTIST_PROP_ID:
                            {
                                string tmpStr = ConvExifString(imgProp.Value).Trim();

                                if (tmpStr != string.Empty)
                                    Author = tmpStr;

                                break;
                            }

                        case EXIF_MAKE_PROP_ID:
                            {
                                string tmpStr = ConvExifString(imgProp.Value).Trim();

                                if (tmpStr != string.Empty)
                                    Make = tmpStr;

                                break;
                            }

                        case EXIF_MODEL_PROP_ID:
                            {
                                string tmpStr = ConvExifString(imgProp.Value).Trim();

                                if (tmpStr != string.Empty)
                                    Model = tmpStr;

                                break;
                            }

                        case EXIF_SOFTWARE_PROP_ID:
                            {
                                string tmpStr = ConvExifString(imgProp.Value).Trim();

                                if (tmpStr != string.Empty)
                                    Software = tmpStr;

                                break;
                            }

                        case EXIF_FNUMBER_PROP_ID:
                            {
                                // Only a single rational of exactly 8 bytes is accepted. A zero
                                // result, from a zero numerator or denominator, is ignored.
                                if (imgProp.Value.Length == 8)
                                {
                                    double tmpRat = ConvExifURational2Dec(imgProp.Value);

                                    if (tmpRat != 0)
                                        FNumber = tmpRat;
                                }
                                break;
                            }

                        case EXIF_EXPTIME_PROP_ID:
                            {
                                if (imgProp.Value.Length == 8)
                                {
                                    // E.g. numerator 1 and denominator 250 give 0.004.
                                    double tmpRat = ConvExifURational2Dec(imgProp.Value);

                                    if (tmpRat != 0)
                                        ExposureTime = tmpRat;
                                }
                                break;
                            }

                        case EXIF_ISOSPEED_PROP_ID:
                            {
                                // Get the ISO speed of the picture:
                                if (imgProp.Value.Length == 2)
                                {
                                    // Only a 2-byte value is read, and zero is treated as missing.
                                    int tmpISO = ConvExifWord(imgProp.Value);

                                    if (tmpISO != 0)
                                        IsoSpeed = tmpISO;
                                }

                                break;
                            }

                        case EXIF_COPYRIGHT_PROP_ID:
                            {
                                // Only NULs are stripped here, so leading or trailing spaces are
                                // kept, unlike the other text fields.
                                string tmpCopyright = ConvExifString(imgProp.Value);

                                if (tmpCopyright != string.Empty)
                                    Copyright = tmpCopyright;

                                break;
                            }

                        case EXIF_RATING_PROP_ID:
                            {
                                // The star tag fills Rating only while it is still 0, so a
                                // non-zero percent tag met earlier wins. A stored 3 becomes 50,
                                // and values outside 1 to 5 leave Rating unchanged.
                                if (Rating == 0)
                                    if (imgProp.Value.Length == 2)
                                    {
                                        ushort tmpVal = ConvExifWord(imgProp.Value);

                                        if (tmpVal == 1)
                                            Rating = 1;
                                        else if (tmpVal == 2)
                                            Rating = 25;
                                        else if (tmpVal == 3)
                                            Rating = 50;
                                        else if (tmpVal == 4)
                                            Rating = 75;
                                        else if (tmpVal == 5)
                                            Rating = 99;

                                    }

                                break;
                            }

                        case EXIF_RATINGPERCENT_PROP_ID:
                            {
                                if (imgProp.Value.Length == 2)
                                {
                                    // Stored directly and always overwrites, including with 0,
                                    // whatever a star tag set before.
                                    ushort tmpNum = ConvExifWord(imgProp.Value);

                                    Rating = tmpNum;
                                }
                                break;
                            }

                        case EXIF_UCOMMENT_PROP_ID:
                            {
                                // The first 8 bytes name the character code of the text after
                                // them; a Unicode comment is UTF-16.
                                byte[] comment = imgProp.Value;
                                // Under 8 bytes, the whole value is read as plain ASCII. Otherwise
                                // any header not starting with "UNICODE" decodes the rest as
                                // ASCII. Only NULs are trimmed, not spaces.
                                string tmpStr = comment.Length < 8 ? ConvExifString(comment)
                                    : (System.Text.Encoding.ASCII.GetString(comment, 0, 8).StartsWith("UNICODE") ? System.Text.Encoding.Unicode : System.Text.Encoding.ASCII).GetString(comment, 8, comment.Length - 8).Trim('\0');


                                if (tmpStr != string.Empty)
                                    UserComment = tmpStr;

                                break;
                            }

                        case EXIF_FOCALLEN_PROP_ID:
                            {
                                // Same exact-8-byte rational rule as the f-number, with 0 ignored.
                                if (imgProp.Value.Length == 8)
                                {
                                    double tmpRat = ConvExifURational2Dec(imgProp.Value);

                                    if (tmpRat != 0)
                                        FocalLength = tmpRat;
                                }
                                break;
                            }
                    }

                }
            }

        }

        /// <summary>
        /// Looks up each field through its path list in a fixed order. Unlike the GDI+ route, a
        /// found value is assigned even when it is empty or zero. The ushort, ulong and string
        /// casts unbox exactly, so a value stored as another type throws InvalidCastException.
        /// Coming from LoadImageFromPath, that triggers the GDI+ fallback; coming from FromFrame,
        /// it reaches the caller.
        /// </summary>
        private void LoadWPFMetaIFDfromBitmap(BitmapMetadata md)
        {
            // try yo get fisrst item which is not null
            object tmpElem;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_DESCRIPTION_QUERY);

            // The as operator yields null for a non-string value, so such a value clears the field
            // rather than being skipped.
            if (tmpElem != null)
                Description = tmpElem as string;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_COPYRIGHT_QUERY);

            if (tmpElem != null)
                Copyright = tmpElem as string;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_UCOMMENT_QUERY);

            if (tmpElem != null)
                UserComment = tmpElem as string;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_SOFTWARE_QUERY);
            // The software used to process the photograph E.g. paint.net
            if (tmpElem != null)
            {
                Software = tmpElem as string;
            }

            // Mapped like the GDI+ route but without the Rating == 0 guard; the percent lookup
            // that follows overrides it when present.
            tmpElem = GetFirstAvailableMetadata(md, _EXIF_RATING_QUERY);
            if (tmpElem != null)
            {
                ushort tmpNum = (ushort)tmpElem;

                if (tmpNum == 1)
                    Rating = 1;
                else if (tmpNum == 2)
                    Rating = 25;
                else if (tmpNum == 3)
                    Rating = 50;
                else if (tmpNum == 4)
                    Rating = 75;
                else if (tmpNum == 5)
                    Rating = 99;
            }

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_RATINGPERCENT_QUERY);
            if (tmpElem != null)
            {
                Rating = (ushort)tmpElem;
            }


            tmpElem = GetFirstAvailableMetadata(md, _EXIF_AUTHOR_QUERY);
            if (tmpElem != null)
            {

                // A single string is used as is, and a list is joined with ", ", so two entries
                // become "first, second". Any other type leaves Author unchanged.
                if (tmpElem is string)
                {
                    Author = (string)tmpElem;
                }
                else if (tmpElem is IEnumerable<string>)
                {
                    int cnt = 0;

                    StringBuilder tmpAr = new StringBuilder();

                    foreach (string tmpStr in (IEnumerable<string>)tmpElem)
                    {

                        if (cnt != 0)
                        {
                            tmpAr.Append(", ");
                        }

                        tmpAr.Append(tmpStr);

                        cnt++;
                    }

                    Author = tmpAr.ToString();
                }
            }

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_MAKER_QUERY);

            if (tmpElem != null)
                Make = tmpElem as string;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_MODEL_QUERY);

            if (tmpElem != null)
                Model = tmpElem as string;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_DATE_QUERY);

            // An unparsable string sets DateTaken to DateTime.MinValue.
            if (tmpElem != null)
                DateTaken = ConvExifDateTime((string)tmpElem);

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_EXPTIME_QUERY);
            // The value is unboxed as a ulong. On a little-endian machine GetBytes puts the low 32
            // bits first, which ConvExifURational2Dec reads as the numerator and the high 32 bits
            // as the denominator, e.g. (10 << 32) | 28 gives 2.8.
            if (tmpElem != null)
                ExposureTime = ConvExifURational2Dec(BitConverter.GetBytes((ulong)tmpElem));

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_FNUMBER_QUERY);
            if (tmpElem != null)
                FNumber = ConvExifURational2Dec(BitConverter.GetBytes((ulong)tmpElem));

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_ISOSPEED_QUERY);
            // Stored as found, including 0.
            if (tmpElem != null)
                IsoSpeed = (ushort)tmpElem;

            tmpElem = GetFirstAvailableMetadata(md, _EXIF_FOCALLEN_QUERY);
            if (tmpElem != null)
                FocalLength = ConvExifURational2Dec(BitConverter.GetBytes((ulong)tmpElem));

        }

        /// <summary>
        /// Returns the first non-null result in query order, or null when every path yields nothing
        /// or the list is empty.
        /// </summary>
        private object GetFirstAvailableMetadata(BitmapMetadata metadata, params string[] query)
        {

            foreach (string tmp in query)
            {

                object result = metadata.GetQuery(tmp);

                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Joins the two 32-bit halves into one 64-bit file time. The low half goes through uint so
        /// that a negative int such as -1 becomes 4294967295 instead of sign-extending over the
        /// high bits. The result is read as UTC.
        /// </summary>
        private DateTime FileTimeToDateTime(System.Runtime.InteropServices.ComTypes.FILETIME fileTime)
        {
            long highBits = (long)fileTime.dwHighDateTime << 32;
            long lowBits = (uint)fileTime.dwLowDateTime;
            long fileTimeAsLong = highBits | lowBits;
            return DateTime.FromFileTimeUtc(fileTimeAsLong);
        }

        /// <summary>
        /// Shortcut for LoadFile with the WPF route preferred, so load failures land in LastError
        /// instead of being thrown.
        /// </summary>
        public static ImageMetadataReader Open(string aFileName)
        {
            return LoadFile(aFileName, true);
        }

        /// <summary>
        /// Loads the EXIF information of a photo (preferably a jpeg) image. Use this method to extract
        /// information about the image without actually loading the image itself.
        /// </summary>
        /// <param name="aFilename"></param>
        /// <param name="preferImageLib"></param>
        /// <exception cref="ArgumentNullException"><paramref name="aFilename"/> is a null reference..</exception>
        /// <exception cref="System.ArgumentException"><paramref name="aFilename"/> is an empty <see cref="System.String"/>, 
        ///  contains one or more of the invalid characters defined in <see cref="System.IO.Path.GetInvalidPathChars"/></exception>
        /// <exception cref="System.PlatformNotSupportedException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.NotSupportedException"></exception>
        /// <exception cref="System.IO.FileNotFoundException">The file specified in <paramref name="aFilename"/> was not found. </exception>
        /// <exception cref="System.ArgumentOutOfRangeException"></exception>
        /// <exception cref="System.Security.SecurityException"></exception>
        /// <exception cref="System.UnauthorizedAccessException"><b>UnauthorizedAccessException</b> is thrown if the caller does not have required 
        /// permission to read to the file specified in <paramref name="aFilename"/>.</exception>
        /// <exception cref="System.IO.PathTooLongException"></exception>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <returns></returns>
        public static ImageMetadataReader LoadFile(string aFileName, bool preferImageLib)
        {
            ImageMetadataReader result = new ImageMetadataReader();

            // True catches every error into LastError and falls back to GDI+. False runs GDI+
            // alone, and its exceptions reach the caller.
            if (preferImageLib)
            {
                result.LoadImageFromPath(aFileName);
            }
            else
            {
                result.LoadGdiFromPath(aFileName);
            }
            return result;
        }

        /// <summary>
        /// Reads an already decoded frame with no file access and no GDI+ fallback; LastError stays
        /// null and exceptions from the metadata casts propagate.
        /// </summary>
        public static ImageMetadataReader FromFrame(BitmapFrame aBitmapImg)
        {
            ImageMetadataReader result = new ImageMetadataReader();

            result.LoadWPFBitmapFrame(aBitmapImg);
            return result;
        }
        
    }
}
