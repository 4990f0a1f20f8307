/*
 * Paints an image list view's items, column headers, group headers, selection box and insertion
 * caret using system and fixed colours, by overriding the base view renderer's drawing hooks.
 * Outside Details view each item is a thumbnail cell with a border and a caption band beneath it,
 * holding the item text and a second line built from the file size and access date. In Details
 * view the sub-item text of each displayed column is drawn in turn across the row. MeasureItem and
 * DrawItem both use a 4-pixel padding around the thumbnail size, so the height MeasureItem
 * reserves must leave room for the caption band that DrawItem paints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ListColumns;
using HeaderStates;
using Images;
using FileItems;
using ItemStates;
using Microsoft.VisualBasic.CompilerServices;
using TextLookup;
using ViewModes;
using ColumnItem = Controls.ImageListView.ColumnItem;
using ViewRenderer = Controls.ImageListView.ViewRenderer;

namespace ListViewRendering
{
	public class ItemRenderer : ViewRenderer
	{
		/// <summary>
		/// Always false, so callers that check it are told this renderer does not take colour
		/// settings; every brush below is a system or fixed colour.
		/// </summary>
		public override bool CanApplyColors
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Details view keeps the base size. Otherwise, with a 100x100 thumbnail and font height
		/// 15, the width is 100+8=108 and the height is 108 + (15 + max(40, 5) + 4) = 167. The
		/// font/3 term only wins once the font height exceeds 120.
		/// </summary>
		public override Size MeasureItem(ImageListViewMode view)
		{
			int fontHeight = ImageListView.Font.Height;
			if (view == ImageListViewMode.Details)
			{
				return base.MeasureItem(view);
			}
			Size padding = new Size(4, 4);
			Size itemSize = ImageListView.ThumbnailSize + padding + padding;
			// Checked arithmetic makes an oversized result throw OverflowException instead of
			// wrapping.
			checked
			{
				itemSize.Height = (int)Math.Round(itemSize.Height + (fontHeight + Math.Max(40.0, fontHeight / 3.0) + padding.Height));
				return itemSize;
			}
		}

		public override void DrawBackground(Graphics g, Rectangle bounds)
		{
			// g.Clear fills the whole drawing surface, not just bounds.
			if (ImageListView.Enabled)
			{
				g.Clear(SystemColors.Window);
			}
			else
			{
				g.Clear(SystemColors.Control);
			}
		}

		public override void DrawItem(Graphics g, FileItem item, ItemState state, Rectangle bounds)
		{
			// The Control fill is used only when the list is disabled while the item itself is
			// enabled; all other cases get the Window fill.
			if (!ImageListView.Enabled && item.Enabled)
			{
				g.FillRectangle(SystemBrushes.Control, bounds);
			}
			else
			{
				g.FillRectangle(SystemBrushes.Window, bounds);
			}
			if (ImageListView.View != ImageListViewMode.Details)
			{
				Size padding = new Size(4, 4);
				// With no cached thumbnail the image and frame are skipped, but the caption is
				// still drawn.
				Image image = item.GetCachedImage(ImageKind.Thumbnail);
				if (image != null)
				{
					Rectangle frame = new Rectangle(bounds.Location + padding, ImageListView.ThumbnailSize);
					// Fits the image inside the thumbnail area and centres it. The -3 inset that
					// follows keeps the picture clear of the frame line, so a fitted 100x100
					// becomes 94x94.
					Rectangle imageBounds = GetThumbnailBounds(image, frame);
					imageBounds.Inflate(-3, -3);
					g.DrawImage(image, imageBounds);
					// Extends the frame 48 pixels below the thumbnail area so the border also runs
					// down beside the caption band painted later.
					frame.Height = checked(frame.Height + 48);
					// Selected items get a 2-pixel Highlight frame whether or not the list has
					// focus; unselected items get a half-transparent GrayText frame.
					if (ImageListView.Focused && (state & ItemState.Selected) != 0)
					{
						using (Pen pen = new Pen(SystemColors.Highlight, 2f))
						{
							g.DrawRectangle(pen, frame);
						}
					}
					else if (!ImageListView.Focused && (state & ItemState.Selected) != 0)
					{
						using (Pen selectedPen = new Pen(SystemColors.Highlight, 2f))
						{
							g.DrawRectangle(selectedPen, frame);
						}
					}
					else
					{
						using (Pen borderPen = new Pen(Color.FromArgb(128, SystemColors.GrayText)))
						{
							g.DrawRectangle(borderPen, frame);
						}
					}
				}
				SizeF textSize = TextRenderer.MeasureText(g, item.Text, ImageListView.Font);
				using (StringFormat stringFormat = new StringFormat())
				{
					checked
					{
						float left = bounds.Left + padding.Width;
						int top = bounds.Top + 2 * padding.Height;
						Size thumbnailSize = ImageListView.ThumbnailSize;
						// Example: bounds at (0,0), a 100x100 thumbnail and a text height of 15
						// give (4,108,100,47). The +1 width and -1 inset then make it
						// (5,109,99,45).
						RectangleF textBounds = new RectangleF(left, top + thumbnailSize.Height, thumbnailSize.Width, textSize.Height + 32f);
						stringFormat.Alignment = StringAlignment.Near;
						// The caption stays on one line and is cut with an ellipsis instead of
						// wrapping.
						stringFormat.FormatFlags = StringFormatFlags.NoWrap;
						stringFormat.LineAlignment = StringAlignment.Near;
						stringFormat.Trimming = StringTrimming.EllipsisCharacter;
						textBounds.Width += 1f;
						textBounds.Inflate(-1f, -1f);
						if (ImageListView.Focused && (state & ItemState.Selected) != 0)
						{
							g.FillRectangle(SystemBrushes.Highlight, textBounds);
						}
						else if (!ImageListView.Focused && (state & ItemState.Selected) != 0)
						{
							g.FillRectangle(SystemBrushes.Highlight, textBounds);
						}
						else
						{
							// Unselected captions get a light grey band, and checked items get a
							// reddish tint instead. The brush is disposed before being replaced,
							// so only one is alive at a time.
							SolidBrush brush = new SolidBrush(Color.FromArgb(238, 238, 238));
							if (item.Checked)
							{
								brush.Dispose();
								brush = new SolidBrush(Color.FromArgb(241, 169, 160));
							}
							g.FillRectangle(brush, textBounds);
							brush.Dispose();
						}
						textBounds.Inflate(-3f, -3f);
						// Items in the error state show only their text, in GrayText, with no size
						// and date line.
						if ((state & ItemState.Error) != 0)
						{
							g.DrawString(item.Text, ImageListView.Font, SystemBrushes.GrayText, textBounds, stringFormat);
						}
						else
						{
							g.DrawString(item.Text, ImageListView.Font, Brushes.DarkSlateGray, textBounds, stringFormat);
							// The second line starts lower than the first by the measured height
							// of a resource string plus 5 pixels. It joins the formatted size, a
							// resource separator and the access date formatted with a resource
							// pattern.
							float y = textBounds.Y;
							Size lineSize = TextRenderer.MeasureText(ResourceLookup.DfZGExqrKp(420), ImageListView.Font);
							textBounds.Y = y + (lineSize.Height + 5);
							g.DrawString(FormatFileSize(item.FileSize) + ResourceLookup.DfZGExqrKp(424) + item.DateAccessed.ToString(ResourceLookup.DfZGExqrKp(428)), ImageListView.Font, Brushes.DarkSlateGray, textBounds, stringFormat);
						}
					}
				}
				return;
			}
			checked
			{
				// Unselected rows keep the Window fill painted at the top of the method.
				if (ImageListView.Focused && (state & ItemState.Selected) != 0)
				{
					g.FillRectangle(SystemBrushes.Highlight, bounds);
				}
				else if (!ImageListView.Focused && (state & ItemState.Selected) != 0)
				{
					g.FillRectangle(SystemBrushes.GrayText, bounds);
				}
				// Centres the font vertically in the row: a 24-pixel row with a 15-pixel font
				// gives round(4.5)=4, because Math.Round rounds halves to even.
				Size padding = new Size(2, (int)Math.Round(((double)bounds.Height - ImageListView.Font.Height) / 2.0));
				using (StringFormat stringFormat = new StringFormat())
				{
					stringFormat.FormatFlags = StringFormatFlags.NoWrap;
					stringFormat.Alignment = StringAlignment.Near;
					stringFormat.LineAlignment = StringAlignment.Center;
					stringFormat.Trimming = StringTrimming.EllipsisCharacter;
					List<ColumnItem> columns = ImageListView.Columns.GetDisplayedColumns();
					// The first width comes from columns[0], so a list with no displayed columns
					// throws here. The loop then recomputes the width for each column.
					RectangleF textBounds = new RectangleF(bounds.Left + padding.Width, bounds.Top + padding.Height, columns[0].Width - 2 * padding.Width, bounds.Height - 2 * padding.Height);
					foreach (ColumnItem column in columns)
					{
						textBounds.Width = column.Width - 2 * padding.Width;
						int offset = 0;
						// Only the Name column is pushed right: 38 pixels when both checkboxes and
						// file icons show, 20 when only one of them shows.
						if (column.Type == ColumnKeys.Name)
						{
							if (ImageListView.ShowCheckBoxes && ImageListView.ShowFileIcons)
							{
								offset += 38;
							}
							else if (ImageListView.ShowCheckBoxes)
							{
								offset += 20;
							}
							else if (ImageListView.ShowFileIcons)
							{
								offset += 20;
							}
						}
						textBounds.X += offset;
						textBounds.Width -= offset;
						// The error colour takes precedence over the selected text colour.
						Brush brush = SystemBrushes.WindowText;
						if ((state & ItemState.Error) != 0)
						{
							brush = Brushes.Red;
						}
						else if ((state & ItemState.Selected) != 0)
						{
							brush = SystemBrushes.HighlightText;
						}
						// Uses a fixed 9-point font whose family name comes from a resource, not
						// the list's own font. A new font is created and disposed for each column.
						using (Font font = new Font(ResourceLookup.DfZGExqrKp(84), 9f))
						{
							g.DrawString(item.GetSubItemText(column.Type), font, brush, textBounds, stringFormat);
						}
						// Removing the offset before adding the column width makes the next column
						// start exactly at its own left edge.
						textBounds.X -= offset;
						textBounds.X += column.Width;
					}
				}
				if (ImageListView.Focused && (state & ItemState.Focused) != 0)
				{
					ControlPaint.DrawFocusRectangle(g, bounds);
				}
			}
		}

		public override void DrawColumnHeader(Graphics g, ColumnItem column, HeaderState state, Rectangle bounds)
		{
			// The highlight gradient is used only when the list has focus and the header is
			// hovered.
			if (ImageListView.Focused && (state & HeaderState.Hovered) == HeaderState.Hovered)
			{
				using (Brush brush = new LinearGradientBrush(bounds, Color.FromArgb(16, SystemColors.Highlight), Color.FromArgb(64, SystemColors.Highlight), LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, bounds);
				}
			}
			else
			{
				using (Brush brush = new LinearGradientBrush(bounds, Color.FromArgb(32, SystemColors.Control), Color.FromArgb(196, SystemColors.Control), LinearGradientMode.Vertical))
				{
					g.FillRectangle(brush, bounds);
				}
			}
			checked
			{
				using (Brush edgeBrush = new LinearGradientBrush(bounds, Color.FromArgb(196, SystemColors.Control), Color.FromArgb(32, SystemColors.Control), LinearGradientMode.Vertical))
				{
					using (Pen pen = new Pen(edgeBrush))
					{
						g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
						g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
					}
				}
				using (Pen innerPen = new Pen(Color.FromArgb(32, SystemColors.Control)))
				{
					g.DrawLine(innerPen, bounds.Left + 1, bounds.Top + 1, bounds.Left + 1, bounds.Bottom - 2);
					g.DrawLine(innerPen, bounds.Right - 1, bounds.Top + 1, bounds.Right - 1, bounds.Bottom - 2);
				}
				// bounds is a struct copy, so this 4-pixel left inset changes only the local text
				// area, not the caller's rectangle.
				int inset = 4;
				bounds.X += inset;
				bounds.Width -= inset;
			}
			// Header text is skipped when 4 pixels or less of width remain after the inset.
			if (bounds.Width > 4)
			{
				using (StringFormat stringFormat = new StringFormat())
				{
					stringFormat.FormatFlags = StringFormatFlags.NoWrap;
					stringFormat.Alignment = StringAlignment.Near;
					stringFormat.LineAlignment = StringAlignment.Center;
					stringFormat.Trimming = StringTrimming.EllipsisCharacter;
					string text = column.Text;
					Font columnHeaderFont;
					if (ImageListView.ColumnHeaderFont != null)
					{
						columnHeaderFont = ImageListView.ColumnHeaderFont;
					}
					else
					{
						columnHeaderFont = ImageListView.Font;
					}
					g.DrawString(text, columnHeaderFont, SystemBrushes.WindowText, bounds, stringFormat);
				}
			}
		}

		/// <summary>
		/// Uses the same gradient and left and bottom edges as a header that is not hovered, but
		/// has no right inner line and no text.
		/// </summary>
		public override void DrawColumnExtender(Graphics g, Rectangle bounds)
		{
			using (Brush brush = new LinearGradientBrush(bounds, Color.FromArgb(32, SystemColors.Control), Color.FromArgb(196, SystemColors.Control), LinearGradientMode.Vertical))
			{
				g.FillRectangle(brush, bounds);
			}
			checked
			{
				using (Brush edgeBrush = new LinearGradientBrush(bounds, Color.FromArgb(196, SystemColors.Control), Color.FromArgb(32, SystemColors.Control), LinearGradientMode.Vertical))
				{
					using (Pen pen = new Pen(edgeBrush))
					{
						g.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, bounds.Bottom);
						g.DrawLine(pen, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
					}
				}
				using (Pen innerPen = new Pen(Color.FromArgb(32, SystemColors.Control)))
				{
					g.DrawLine(innerPen, bounds.Left + 1, bounds.Top + 1, bounds.Left + 1, bounds.Bottom - 2);
				}
			}
		}

		public override void DrawSelectionRectangle(Graphics g, Rectangle bounds)
		{
			// A half-transparent Highlight fill with a solid Highlight outline.
			using (SolidBrush brush = new SolidBrush(Color.FromArgb(128, SystemColors.Highlight)))
			{
				using (Pen pen = new Pen(SystemColors.Highlight))
				{
					g.FillRectangle(brush, bounds);
					g.DrawRectangle(pen, bounds);
				}
			}
		}

		public override void DrawInsertionCaret(Graphics g, Rectangle bounds)
		{
			g.FillRectangle(SystemBrushes.Highlight, bounds);
		}

		public override void DrawGroupHeader(Graphics g, string name, Rectangle bounds, int position)
		{
			SolidBrush brush = new SolidBrush(Color.FromArgb(238, 238, 238));
			// The pen is as wide as bounds, and its stroke is centred on the outline, so drawing
			// the rectangle covers the whole area and spreads past its edges.
			Pen pen = new Pen(brush, bounds.Width);
			g.DrawRectangle(pen, bounds);
			pen.Dispose();
			brush.Dispose();
			// The text area is shrunk 4 pixels at the top and bottom here, and 5 pixels on each
			// side below.
			bounds.Inflate(0, -4);
			if (bounds.Width > 4)
			{
				using (StringFormat stringFormat = new StringFormat())
				{
					stringFormat.FormatFlags = StringFormatFlags.NoWrap;
					stringFormat.Alignment = StringAlignment.Near;
					stringFormat.LineAlignment = StringAlignment.Center;
					stringFormat.Trimming = StringTrimming.EllipsisCharacter;
					bounds.Inflate(-5, 0);
					// The label joins a resource prefix, the group name, a second resource string
					// and the position number.
					string text = ResourceLookup.DfZGExqrKp(432) + name + ResourceLookup.DfZGExqrKp(436) + Conversions.ToString(position);
					Font groupHeaderFont;
					if (ImageListView.GroupHeaderFont != null)
					{
						groupHeaderFont = ImageListView.GroupHeaderFont;
					}
					else
					{
						groupHeaderFont = ImageListView.Font;
					}
					g.DrawString(text, groupHeaderFont, Brushes.DarkSlateGray, bounds, stringFormat);
				}
			}
		}

		/// <summary>
		/// Divides by 1024 while the value is strictly greater than 1024, counting each step as one
		/// unit up. For example, 1536 becomes 1.5 with index 1, and exactly 1024 stays at index 0.
		/// Zero or negative sizes stay at index 0. Above 1024^6 bytes the index reaches 6 and the
		/// six-entry array lookup throws. The result is rounded to 2 decimals.
		/// </summary>
		public static string FormatFileSize(long bytes)
		{
			double divisor = 1024.0;
			double size = bytes;
			string[] units = new string[6]
			{
				ResourceLookup.DfZGExqrKp(440),
				ResourceLookup.DfZGExqrKp(444),
				ResourceLookup.DfZGExqrKp(448),
				ResourceLookup.DfZGExqrKp(452),
				ResourceLookup.DfZGExqrKp(456),
				ResourceLookup.DfZGExqrKp(460)
			};
			int index = 0;
			while (size > divisor)
			{
				size /= divisor;
				index = checked(index + 1);
			}
			return string.Format(ResourceLookup.DfZGExqrKp(464), Math.Round(size, 2), units[index]);
		}

		public static Rectangle GetThumbnailBounds(Image img, Rectangle r)
		{
			// Centres the image both ways, at 50% of the spare space.
			return GetAlignedBounds(img, r, 50f, 50f);
		}

		internal static Size GetFittedSize(Image image, Size size)
		{
			// The scale is the larger of the width and height ratios, floored at 1, so images are
			// shrunk to fit but never enlarged. For example, 400x200 into 100x100 gives scale 4
			// and a size of 100x50, while 50x30 keeps its size.
			float scale = Math.Max((float)image.Width / size.Width, (float)image.Height / size.Height);
			if (scale < 1f)
			{
				scale = 1f;
			}
			checked
			{
				int w = (int)Math.Round(Math.Round(image.Width / scale));
				int h = (int)Math.Round(Math.Round(image.Height / scale));
				return new Size(w, h);
			}
		}

		public static Rectangle GetAlignedBounds(Image img, Rectangle r, float x, float y)
		{
			// x and y are percentages from 0 to 100 of the spare space; any value outside that
			// range throws ArgumentException.
			if (x < 0f || x > 100f)
			{
				throw new ArgumentException(ResourceLookup.DfZGExqrKp(468), ResourceLookup.DfZGExqrKp(472));
			}
			if (y < 0f || y > 100f)
			{
				throw new ArgumentException(ResourceLookup.DfZGExqrKp(476), ResourceLookup.DfZGExqrKp(480));
			}
			Size size = GetFittedSize(img, r.Size);
			checked
			{
				// Example: r = (0,0,100,100) with a fitted size of 100x50 and x=y=50 gives left 0
				// and top 0 + round(0.5*50) = 25.
				int left = r.Left + (int)Math.Round(x / 100f * (r.Width - size.Width));
				int top = r.Top + (int)Math.Round(y / 100f * (r.Height - size.Height));
				return new Rectangle(left, top, size.Width, size.Height);
			}
		}
	}
}
