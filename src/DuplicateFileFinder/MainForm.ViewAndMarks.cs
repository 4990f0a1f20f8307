#pragma warning disable
namespace DuplicateFileFinder
{
    public partial class MainForm
        : global::BaseForms.BaseForm
    {
        /// <summary>
        /// Pushes the current scan state into the progress circle, the two info labels and the
        /// elapsed-time label; it reads shared fields and the running timer on each call.
        /// </summary>
        private void UpdateProgress(
            object sender,
            global::System.EventArgs e
        )
        {
            CircleProgress1.pValue = progressPercent;
            InfoLabel1.Text = progressText;
            InfoLabel2.Text = detailText;
            string format = global::TextLookup.ResourceLookup.DfZGExqrKp(2352);
            // Hours come from TotalHours, cut to whole hours, so runs longer than a day keep
            // counting up; minutes and seconds use the component values, which wrap at 60.
            global::System.TimeSpan elapsed = elapsedTimer.Elapsed;
            object hours = (int)elapsed.TotalHours;
            elapsed = elapsedTimer.Elapsed;
            object minutes = elapsed.Minutes;
            elapsed = elapsedTimer.Elapsed;
            ElapsedTimeLabel.Text = string.Format(format, hours, minutes, elapsed.Seconds);
        }

        /// <summary>
        /// Switches the list to thumbnails and keeps the two view menu items mutually exclusive.
        /// </summary>
        private void SetThumbnailView(
            object sender,
            global::System.EventArgs e
        )
        {
            ImageListView1.View = global::ViewModes.ImageListViewMode.Thumbnails;
            m_Thumbnail.Checked = true;
            mDetailView.Checked = false;
        }

        /// <summary>
        /// Counterpart of the thumbnail handler; both menu checks are set every time so they can
        /// never both be on.
        /// </summary>
        private void SetDetailView(
            object sender,
            global::System.EventArgs e
        )
        {
            ImageListView1.View = global::ViewModes.ImageListViewMode.Details;
            m_Thumbnail.Checked = false;
            mDetailView.Checked = true;
        }

        /// <summary>
        /// Maps a size index from 1 to 4 to square thumbnails of 120, 150, 200 or 250 pixels, then
        /// redraws the list.
        /// </summary>
        private void SetThumbnailSize(int sizeIndex)
        {
            // Any index outside 1 to 4 leaves the size at 0 by 0, and that empty size is still
            // assigned to the list.
            global::System.Drawing.Size size = default(global::System.Drawing.Size);
            switch (sizeIndex)
            {
                case 1:
                {
                    size = new global::System.Drawing.Size(
                        120,
                        120
                    );
                    break;
                }

                case 2:
                {
                    size = new global::System.Drawing.Size(
                        150,
                        150
                    );
                    break;
                }

                case 3:
                {
                    size = new global::System.Drawing.Size(
                        200,
                        200
                    );
                    break;
                }

                case 4:
                {
                    size = new global::System.Drawing.Size(
                        250,
                        250
                    );
                    break;
                }
            }
            // Refresh after the size change so thumbnails already shown are drawn again at the new
            // size.
            ImageListView1.ThumbnailSize = size;
            ImageListView1.Refresh();
        }

        private void ShowFirstTab(
            object sender,
            global::System.EventArgs e
        )
        {
            TablessControl1.SelectTab(0);
            lblStatus.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(1964);
        }

        private void ToggleSearchOptions(
            object sender,
            global::System.EventArgs e
        )
        {
            // Expanding sets the panel before its caption; collapsing sets the caption first.
            // Either way, the caption always names the action the next click will take.
            if (SplitContainer1.Panel1Collapsed)
            {
                SplitContainer1.Panel1Collapsed = false;
                mHideSearchOptions.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(2100);
            }
            else
            {
                mHideSearchOptions.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(2356);
                SplitContainer1.Panel1Collapsed = true;
            }
        }

        private void TogglePreviewPanel(
            object sender,
            global::System.EventArgs e
        )
        {
            // Same toggle pattern for the preview panel, which is Panel2 of the second split
            // container.
            if (SplitContainer2.Panel2Collapsed)
            {
                SplitContainer2.Panel2Collapsed = false;
                mHidePreview.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(2108);
            }
            else
            {
                mHidePreview.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(2360);
                SplitContainer2.Panel2Collapsed = true;
            }
        }

        private void ShowOptionsDialog(
            object sender,
            global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e
        )
        {
            global::ProjectServices.ProjectHost.Forms.frmOptions.ShowDialog(
                this
            );
        }

        private string FormatFileSize(long bytes)
        {
            // Each step divides by 1024; the unit array index advances once per division, so index
            // 0 is the unscaled byte count.
            double unit = 1024d;
            double size = bytes;
            string[] units = new string[]
            {
                global::TextLookup.ResourceLookup.DfZGExqrKp(2364),
                global::TextLookup.ResourceLookup.DfZGExqrKp(444),
                global::TextLookup.ResourceLookup.DfZGExqrKp(448),
                global::TextLookup.ResourceLookup.DfZGExqrKp(452),
                global::TextLookup.ResourceLookup.DfZGExqrKp(456),
                global::TextLookup.ResourceLookup.DfZGExqrKp(460)
            };
            int index = 0;
            // Strictly greater: exactly 1024 bytes stays at index 0 and prints as 1024 of the
            // first unit, not 1 of the next. Zero and negative sizes never enter the loop. With
            // six units, a value above 1024^5 would push index to 6 and overrun the array.
            while (size > unit)
            {
                size = size / unit;
                index = checked(index + 1);
            }
            // Example: 1536000 bytes divides twice (1500, then about 1.46), giving index 2 and a
            // value rounded to 1.46.
            return string.Format(
                global::TextLookup.ResourceLookup.DfZGExqrKp(464),
                global::System.Math.Round(size, 2),
                units[index]
            );
        }

        /// <summary>
        /// Rewrites the status label with the number of checked items and their combined size,
        /// recomputed from the whole list on every item event.
        /// </summary>
        private void UpdateSelectionSummary(
            object sender,
            global::ItemEvents.ItemEventArgs e
        )
        {
            // Deferred query: the Where filter runs again for both Sum and Count below, so the
            // item list is walked twice per event.
            global::System.Collections.Generic.IEnumerable<global::FileItems.FileItem> checkedItems =
                global::System.Linq.Enumerable.Where<global::FileItems.FileItem>(
                    ImageListView1.Items,
                    DelegateCache.Instance.GetItemChecked
                );
            // Count applies a second predicate on top of the checked filter, so it counts only
            // checked items that also pass that test, while Sum totals every checked item's size.
            var summary = new
            {
                Sum = global::System.Linq.Enumerable.Sum<global::FileItems.FileItem>(
                    checkedItems,
                    DelegateCache.Instance.GetItemFileSize
                ),
                Count = global::System.Linq.Enumerable.Count<global::FileItems.FileItem>(
                    checkedItems,
                    DelegateCache.Instance.GetItemCheckedState
                )
            };
            lblStatus.Text = string.Format(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2368),
                summary.Count,
                FormatFileSize(summary.Sum)
            );
        }

        private void ClearAllChecks(
            object sender,
            global::System.EventArgs e
        )
        {
            // Only a Yes answer clears anything; any other result leaves every check as it was.
            if (global::Diagnostics.Messages.ShowMessage(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2372),
                global::Diagnostics.Messages.MessageOptions.YesNo,
                global::TextLookup.ResourceLookup.DfZGExqrKp(2376),
                ""
            ) == global::System.Windows.Forms.DialogResult.Yes)
            {
                // Unchecks every item in the list, not just the selection, then redraws once after
                // the loop.
                foreach (global::FileItems.FileItem item in ImageListView1.Items)
                    item.Checked = false;
                ImageListView1.Refresh();
            }
        }

        private void CheckSelectedItems(
            object sender,
            global::System.EventArgs e
        )
        {
            // Acts only on selected items; items not selected keep their check state.
            foreach (global::FileItems.FileItem item in ImageListView1.SelectedItems)
                item.Checked = true;
            ImageListView1.Refresh();
        }

        private void UncheckSelectedItems(
            object sender,
            global::System.EventArgs e
        )
        {
            foreach (global::FileItems.FileItem item in ImageListView1.SelectedItems)
                item.Checked = false;
            ImageListView1.Refresh();
        }

        private void ClearMarks(
            object sender,
            global::System.EventArgs e
        )
        {
            // Reuses the toolbar button's click handler so both entry points run the same code.
            tsClearMark.PerformClick();
        }

        private void InvertCheckedItems(
            object sender,
            global::System.EventArgs e
        )
        {
            // Flips every item, selected or not; running it twice restores the starting state.
            foreach (global::FileItems.FileItem item in ImageListView1.Items)
            {
                item.Checked = !item.Checked;
            }
            ImageListView1.Refresh();
        }

        /// <summary>
        /// Every mark-rule handler routes through ApplyMarkRule with a looked-up key string, so that
        /// key must match what ApplyMarkRule expects.
        /// </summary>
        private void MarkAllDupes(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2380)
            );
        }

        private void MarkNewer(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2384)
            );
        }

        private void MarkOlder(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2388)
            );
        }

        private void MarkBigFiles(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2392)
            );
        }

        private void MarkSmallFiles(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2396)
            );
        }

        private void MarkShortFiles(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2400)
            );
        }

        private void MarkLongFiles(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2404)
            );
        }

        private void MarkShortPaths(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2408)
            );
        }

        private void MarkLongPaths(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyMarkRule(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2412)
            );
        }

        /// <summary>
        /// Mark and unmark handlers for one folder pass the same key and differ only in the boolean,
        /// so the key pairs must stay in step.
        /// </summary>
        private void MarkSelectedFolder1(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyCheckState(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2416),
                true
            );
        }

        private void MarkSelectedFolder2(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyCheckState(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2420),
                true
            );
        }

        private void UnmarkSelectedFolder1(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyCheckState(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2416),
                false
            );
        }

        private void UnmarkSelectedFolder2(
            object sender,
            global::System.EventArgs e
        )
        {
            ApplyCheckState(
                global::TextLookup.ResourceLookup.DfZGExqrKp(2420),
                false
            );
        }
    }
}
#pragma warning restore
