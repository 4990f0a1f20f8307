/*
 * Makes a System.Drawing thumbnail from an image file by decoding it with WPF. LoadThumbnail opens
 * the file and passes its first frame to CreateThumbnail. CreateThumbnail tries the frame's
 * embedded thumbnail, then the decoder's preview, then the first full frame, and stops at the
 * first one that yields an image. TransformBitmap rotates and shrinks each candidate to fit the
 * requested box, and ToBitmap copies the result into a new Bitmap.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Image = System.Drawing.Image;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;


namespace ImageThumbnails
{
    public partial class ThumbnailLoader
    {
        /// <summary>
        /// Width and height form a bounding box, and the aspect ratio is kept. Returns null when no
        /// source could be converted. Errors from opening the file or creating the frame reach the
        /// caller.
        /// </summary>
        public static Image LoadThumbnail(string path, int width = 200, int height = 200)
        {
            Image thumbnail;
            // With BitmapCacheOption.None, pixels are read from this stream on demand. All
            // decoding therefore has to finish inside the try, before the stream is disposed.
            // ToBitmap copies the pixels, so the returned image no longer depends on the stream.
            FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read);
            try
            {
                Size maxSize = new Size(width, height);
                thumbnail = CreateThumbnail(BitmapFrame.Create(stream, BitmapCreateOptions.IgnoreColorProfile, BitmapCacheOption.None), maxSize, ScaleMode.TwoTimesOrTenTimesDiffs, 0);
            }
            finally
            {
                if (stream != null)
                {
                    stream.Dispose();
                }
            }
            return thumbnail;
        }

        /// <summary>
        /// A stage runs only while result is still null. An exception in any stage is swallowed and
        /// leaves result null, so the next stage gets its turn.
        /// </summary>
        private static Image CreateThumbnail(BitmapFrame frame, Size maxSize, ScaleMode mode, int rotation)
        {
            Image result = null;
            if (frame.Thumbnail != null)
            {
                try
                {
                    BitmapSource thumbnail = frame.Thumbnail;
                    double thumbnailScale;
                    // At 90 or 270 degrees the output width comes from the source height, so the
                    // two limits are swapped. Example: a 160x120 thumbnail in a 200x200 box gives
                    // min(200/160, 200/120) = 1.25.
                    if ((rotation % 180) != 0)
                    {
                        thumbnailScale = Math.Min((double)maxSize.Height / (double)thumbnail.PixelWidth, (double)maxSize.Width / (double)thumbnail.PixelHeight);
                    }
                    else
                    {
                        thumbnailScale = Math.Min((double)maxSize.Width / (double)thumbnail.PixelWidth, (double)maxSize.Height / (double)thumbnail.PixelHeight);
                    }
                    // The thumbnail is used outright in three cases: there is no decoder, the
                    // decoder has neither a preview nor frames, or the mode is Always. Otherwise,
                    // in TwoTimesOrTenTimesDiffs mode, it is used only when its scale is at most
                    // 1. A thumbnail that would need enlarging, like the 1.25 case, is skipped in
                    // favour of the preview or the full frame.
                    if (((((frame.Decoder == null) || (((frame.Decoder.Preview == null) & (frame.Decoder.Frames == null))))) || (mode == ScaleMode.Always)))
                    {
                        result = ToBitmap(TransformBitmap(thumbnail, thumbnailScale, rotation));
                    }
                    else if (((mode == ScaleMode.TwoTimesOrTenTimesDiffs) && ((float)thumbnailScale <= 1.0f)))
                    {
                        result = ToBitmap(TransformBitmap(thumbnail, thumbnailScale, rotation));
                    }
                }
                catch (Exception ex)
                {
                    // Any partly built bitmap is disposed and result is reset to null, so the
                    // later stages start fresh.
                    ProjectData.SetProjectError(ex);
                    if (result != null)
                    {
                        result.Dispose();
                        result = null;
                    }
                    ProjectData.ClearProjectError();
                }
            }
            if (((frame.Decoder != null) && ((frame.Decoder.Preview != null)) && (result == null)))
            {
                try
                {
                    BitmapSource preview = frame.Decoder.Preview;
                    double previewScale;
                    if ((rotation % 180) != 0)
                    {
                        previewScale = Math.Min((double)maxSize.Height / (double)preview.PixelWidth, (double)maxSize.Width / (double)preview.PixelHeight);
                    }
                    else
                    {
                        previewScale = Math.Min((double)maxSize.Width / (double)preview.PixelWidth, (double)maxSize.Height / (double)preview.PixelHeight);
                    }
                    // The preview follows the same rule as the thumbnail. It is taken outright
                    // when there are no frames or the mode is Always, and otherwise only when it
                    // needs no enlarging.
                    if ((((frame.Decoder.Frames == null) || (mode == ScaleMode.Always))))
                    {
                        result = ToBitmap(TransformBitmap(preview, previewScale, rotation));
                    }
                    else if (((mode == ScaleMode.TwoTimesOrTenTimesDiffs) && ((float)previewScale <= 1.0f)))
                    {
                        result = ToBitmap(TransformBitmap(preview, previewScale, rotation));
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (result != null)
                    {
                        result.Dispose();
                        result = null;
                    }
                    ProjectData.ClearProjectError();
                }
            }

            if (((frame.Decoder != null) && ((frame.Decoder.Frames != null)) && (result == null)))
            {
                try
                {
                    // This is the last resort, so the first frame is used at any scale. An empty
                    // Frames collection throws here, the exception is caught, and result stays
                    // null.
                    BitmapSource firstFrame = frame.Decoder.Frames[0];
                    double frameScale;
                    if ((rotation % 180) != 0)
                    {
                        frameScale = Math.Min((double)maxSize.Height / (double)firstFrame.PixelWidth, (double)maxSize.Width / (double)firstFrame.PixelHeight);
                    }
                    else
                    {
                        frameScale = Math.Min((double)maxSize.Width / (double)firstFrame.PixelWidth, (double)maxSize.Height / (double)firstFrame.PixelHeight);
                    }
                    result = ToBitmap(TransformBitmap(firstFrame, frameScale, rotation));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    if (result != null)
                    {
                        result.Dispose();
                        result = null;
                    }
                    ProjectData.ClearProjectError();
                }
            }
            return result;
        }

        /// <summary>
        /// Only multiples of 90 degrees are accepted. A negative rotation rotates by its absolute
        /// value and also mirrors the image horizontally.
        /// </summary>
        private static BitmapSource TransformBitmap(BitmapSource source, double scale, int rotation)
        {
            if ((rotation % 90) != 0)
            {
                throw new ArgumentException(TextLookup.ResourceLookup.DfZGExqrKp(240), TextLookup.ResourceLookup.DfZGExqrKp(244));
            }
            // When no shrinking or rotation is needed, the source is returned unchanged, so images
            // are never enlarged.
            if (((float)scale >= 1.0f) && (rotation == 0))
            {
                return source;
            }

            TransformedBitmap transformedBitmap = new TransformedBitmap();
            transformedBitmap.BeginInit();
            transformedBitmap.Source = source;
            TransformGroup transformGroup = new TransformGroup();
            if ((Math.Abs(rotation) % 360) != 0)
            {
                transformGroup.Children.Add(new RotateTransform(Math.Abs(rotation)));
            }
            if (((float)scale < 1.0f || rotation < 0))
            {
                // Each factor is kept at most 1 and at least one pixel's worth, so an axis can't
                // shrink to zero. Example: a 4000x3000 frame in a 200x200 box has scale min(0.05,
                // 0.0667) = 0.05, which gives 200x150.
                double scaleX = Math.Min(1.0, Math.Max(1.0 / (double)source.PixelWidth, scale));
                double scaleY = Math.Min(1.0, Math.Max(1.0 / (double)source.PixelHeight, scale));
                // When only mirroring is needed, both factors are 1 and scaleX becomes -1.
                if (rotation < 0)
                {
                    scaleX = -scaleX;
                }
                transformGroup.Children.Add(new ScaleTransform(scaleX, scaleY));
            }

            transformedBitmap.Transform = transformGroup;
            transformedBitmap.EndInit();
            return transformedBitmap;
        }

        /// <summary>
        /// Picks a GDI+ format whose memory layout matches the WPF source, so pixels copy byte for
        /// byte. Bgr24 maps to Format24bppRgb, Pbgra32 to Format32bppPArgb, and Bgra32 keeps the
        /// default Format32bppArgb.
        /// </summary>
        private static Bitmap ToBitmap(BitmapSource source)
        {
            BitmapSource converted = source;
            PixelFormat format = PixelFormat.Format32bppArgb;
            if (source.Format == PixelFormats.Bgr24)
            {
                format = PixelFormat.Format24bppRgb;
            }
            else if (source.Format == PixelFormats.Pbgra32)
            {
                format = PixelFormat.Format32bppPArgb;
            }
            else if (source.Format != PixelFormats.Bgra32)
            {
                // Any other format is converted to Bgra32 first, which matches the default
                // Format32bppArgb chosen above.
                FormatConvertedBitmap formatConverted = new FormatConvertedBitmap();
                formatConverted.BeginInit();
                formatConverted.Source = source;
                formatConverted.DestinationFormat = PixelFormats.Bgra32;
                formatConverted.EndInit();
                converted = formatConverted;
            }

            Bitmap bitmap = new Bitmap(converted.PixelWidth, converted.PixelHeight, format);
            Rectangle bounds = new Rectangle(Point.Empty, bitmap.Size);
            BitmapData data = bitmap.LockBits(bounds, ImageLockMode.WriteOnly, format);
            // Int32Rect.Empty copies the whole image. The buffer size is computed with checked
            // arithmetic, so height times stride overflowing int throws instead of
            // underallocating.
            // A source that fails to decode while its pixels are copied releases the new bitmap.
            try
            {
                converted.CopyPixels(Int32Rect.Empty, data.Scan0, checked(data.Height * data.Stride), data.Stride);
            }
            catch
            {
                bitmap.UnlockBits(data);
                bitmap.Dispose();
                throw;
            }
            // Unlocking commits the copied pixels. The caller receives a new Bitmap and is
            // responsible for disposing it.
            bitmap.UnlockBits(data);
            return bitmap;
        }
    }
}
