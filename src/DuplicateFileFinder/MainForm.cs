/*
 * Part of MainForm that wires designer controls, two BackgroundWorkers, a FileScanner and a timer
 * to their handlers, and that restores and saves the form's options through
 * Diagnostics.Messages.AppConfig. Each wrapper property keeps a private field; its setter detaches
 * the handlers from the old object, stores the new one, then attaches the same handlers to it, so
 * swapping an object never leaves the old one raising into the form. InitializeForm loads the
 * store, records the licence state, may start the update worker, builds the detail columns,
 * restores saved options and then picks a view by clicking a button. SaveSettingsOnClose writes
 * the same keys back and saves the store. The two methods must agree key for key, since each key
 * one writes is read back by the other.
 */
namespace DuplicateFileFinder {
    using FileScanning;
    using ListColumns;
    using ListViewRendering;
    using ViewModes;
    using PhotoGallery;
    using QuantityInput;
    using SelectionEvents;
    using Controls.ImageListView;
    public partial class MainForm {
        /// <summary>
        /// Every event-wiring property below follows this shape, and Click on this item runs
        /// MarkSelectedFolder1. Reading the property just returns the field; only assignment
        /// changes subscriptions.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSelFolder1 {
            get {
                return this.markFolder1MenuItem;
            }
            // MethodImplOptions.Synchronized makes an instance method lock on this form, so all
            // these setters share one lock and the detach, assign and attach steps of two
            // assignments cannot interleave.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // A new delegate is built on every set, yet -= still removes the earlier one
                // because delegates compare equal when their target and method match.
                System.EventHandler handler = new System.EventHandler(this.MarkSelectedFolder1);
                if ((this.markFolder1MenuItem != null)) {
                    this.markFolder1MenuItem.Click -= handler;
                }
                // If value is the item already stored, it is detached above and attached again
                // below, leaving exactly one subscription; a null value leaves no item wired.
                this.markFolder1MenuItem = value;
                if ((this.markFolder1MenuItem != null)) {
                    this.markFolder1MenuItem.Click += handler;
                }
            }
        }
        /// <summary>
        /// Same pattern for the second folder; Click runs MarkSelectedFolder2.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSelFolder2 {
            get {
                return this.markFolder2MenuItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.MarkSelectedFolder2);
                if ((this.markFolder2MenuItem != null)) {
                    this.markFolder2MenuItem.Click -= handler;
                }
                this.markFolder2MenuItem = value;
                if ((this.markFolder2MenuItem != null)) {
                    this.markFolder2MenuItem.Click += handler;
                }
            }
        }
        /// <summary>
        /// Unlike the other menu wrappers this hooks DropDownOpened, so UpdateUnmarkFolderMenuText
        /// runs each time the submenu opens, before any of its entries can be clicked.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mUnMark {
            get {
                return this.unmarkItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.UpdateUnmarkFolderMenuText);
                if ((this.unmarkItem != null)) {
                    this.unmarkItem.DropDownOpened -= handler;
                }
                this.unmarkItem = value;
                if ((this.unmarkItem != null)) {
                    this.unmarkItem.DropDownOpened += handler;
                }
            }
        }
        /// <summary>
        /// Click runs UnmarkSelectedFolder1; mUnMarkSelFolder2 below pairs it with
        /// UnmarkSelectedFolder2.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mUnMarkSelFolder1 {
            get {
                return this.unmarkFolder1MenuItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.UnmarkSelectedFolder1);
                if ((this.unmarkFolder1MenuItem != null)) {
                    this.unmarkFolder1MenuItem.Click -= handler;
                }
                this.unmarkFolder1MenuItem = value;
                if ((this.unmarkFolder1MenuItem != null)) {
                    this.unmarkFolder1MenuItem.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.ToolStripMenuItem mUnMarkSelFolder2 {
            get {
                return this.unmarkFolder2MenuItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.UnmarkSelectedFolder2);
                if ((this.unmarkFolder2MenuItem != null)) {
                    this.unmarkFolder2MenuItem.Click -= handler;
                }
                this.unmarkFolder2MenuItem = value;
                if ((this.unmarkFolder2MenuItem != null)) {
                    this.unmarkFolder2MenuItem.Click += handler;
                }
            }
        }
        /// <summary>
        /// A Label, not a link control, so its plain Click event drives OnActivationClick.
        /// InitializeForm hides it once the licence check passes.
        /// </summary>
        internal virtual System.Windows.Forms.Label lnkActivatePro {
            get {
                return this.activateProLink;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.OnActivationClick);
                if ((this.activateProLink != null)) {
                    this.activateProLink.Click -= handler;
                }
                this.activateProLink = value;
                if ((this.activateProLink != null)) {
                    this.activateProLink.Click += handler;
                }
            }
        }
        /// <summary>
        /// No handler is wired, so the setter only stores the field, though it still takes the
        /// shared lock.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblIntro {
            get {
                return this.introLabel;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this.introLabel = value;
            }
        }
        /// <summary>
        /// Click runs SetThumbnailView; InitializeForm calls PerformClick on this or on btnListview
        /// to restore the saved view.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnThumb {
            get {
                return this.thumbButton;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.SetThumbnailView);
                if ((this.thumbButton != null)) {
                    this.thumbButton.Click -= handler;
                }
                this.thumbButton = value;
                if ((this.thumbButton != null)) {
                    this.thumbButton.Click += handler;
                }
            }
        }
        /// <summary>
        /// Click runs SetDetailView, the counterpart of btnThumb.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnListview {
            get {
                return this.listViewButton;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.SetDetailView);
                if ((this.listViewButton != null)) {
                    this.listViewButton.Click -= handler;
                }
                this.listViewButton = value;
                if ((this.listViewButton != null)) {
                    this.listViewButton.Click += handler;
                }
            }
        }
        /// <summary>
        /// The zoom control raises its own Thumbnail event, so the handler is a
        /// ThumbnailChangedHandler and SetThumbnailSize must match that delegate's signature rather
        /// than EventHandler's.
        /// </summary>
        internal virtual ImageZoomControl Zoom1 {
            get {
                return this.thumbnailZoom;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                ImageZoomControl.ThumbnailChangedHandler handler = new ImageZoomControl.ThumbnailChangedHandler(this.SetThumbnailSize);
                if ((this.thumbnailZoom != null)) {
                    this.thumbnailZoom.Thumbnail -= handler;
                }
                this.thumbnailZoom = value;
                if ((this.thumbnailZoom != null)) {
                    this.thumbnailZoom.Thumbnail += handler;
                }
            }
        }
        /// <summary>
        /// Click runs TogglePreviewPanel.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mHidePreview {
            get {
                return this.hidePreviewItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.TogglePreviewPanel);
                if ((this.hidePreviewItem != null)) {
                    this.hidePreviewItem.Click -= handler;
                }
                this.hidePreviewItem = value;
                if ((this.hidePreviewItem != null)) {
                    this.hidePreviewItem.Click += handler;
                }
            }
        }
        /// <summary>
        /// Click runs CheckSelectedItems; mUnMarkSel below is its counterpart with
        /// UncheckSelectedItems.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem mMarkSel {
            get {
                return this.markSelItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.CheckSelectedItems);
                if ((this.markSelItem != null)) {
                    this.markSelItem.Click -= handler;
                }
                this.markSelItem = value;
                if ((this.markSelItem != null)) {
                    this.markSelItem.Click += handler;
                }
            }
        }
        internal virtual System.Windows.Forms.ToolStripMenuItem mUnMarkSel {
            get {
                return this.unmarkSelItem;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.UncheckSelectedItems);
                if ((this.unmarkSelItem != null)) {
                    this.unmarkSelItem.Click -= handler;
                }
                this.unmarkSelItem = value;
                if ((this.unmarkSelItem != null)) {
                    this.unmarkSelItem.Click += handler;
                }
            }
        }
        /// <summary>
        /// Plain storage setter; no events are attached.
        /// </summary>
        internal virtual System.Windows.Forms.SplitContainer SplitContainer2 {
            get {
                return this.previewSplit;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this.previewSplit = value;
            }
        }
        /// <summary>
        /// Three handlers are swapped together here. All must be removed before the field changes,
        /// or the old view keeps raising them into this form.
        /// </summary>
        internal virtual ImageListView ImageListView1 {
            get {
                return this.imageBrowser;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // KeyUp is hooked even though the handler is named HandleNavigationKeyDown, so it
                // runs when a key is released, not when it is pressed.
                System.Windows.Forms.KeyEventHandler handler = new System.Windows.Forms.KeyEventHandler(this.HandleNavigationKeyDown);
                // ItemClick runs OnItemsSelectionChanged; a checkbox click on an item runs
                // UpdateSelectionSummary instead.
                ItemClickHandler itemClickHandler = new ItemClickHandler(this.OnItemsSelectionChanged);
                System.EventHandler<ItemEvents.ItemEventArgs> checkHandler = new System.EventHandler<ItemEvents.ItemEventArgs>(this.UpdateSelectionSummary);
                if ((this.imageBrowser != null)) {
                    this.imageBrowser.KeyUp -= handler;
                    this.imageBrowser.ItemClick -= itemClickHandler;
                    this.imageBrowser.ItemCheckBoxClick -= checkHandler;
                }
                this.imageBrowser = value;
                if ((this.imageBrowser != null)) {
                    this.imageBrowser.KeyUp += handler;
                    this.imageBrowser.ItemClick += itemClickHandler;
                    this.imageBrowser.ItemCheckBoxClick += checkHandler;
                }
            }
        }
        internal virtual PreviewPage PreviewPage1 {
            get {
                return this.previewPage;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this.previewPage = value;
            }
        }
        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem1 {
            get {
                return this.menuSeparator;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this.menuSeparator = value;
            }
        }
        /// <summary>
        /// The scanner reports through two events: ProgressReport goes to UpdateProgress and
        /// ScanCompleted to OnScanCompleted. Assigning a new scanner strips both handlers from the
        /// old one, so it stops feeding the form.
        /// </summary>
        private FileScanner vScans {
            get {
                return this.scanner;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                FileScanner.ProgressReportHandler handler = new FileScanner.ProgressReportHandler(this.UpdateProgress);
                FileScanner.ScanCompletedHandler completedHandler = new FileScanner.ScanCompletedHandler(this.OnScanCompleted);
                if ((this.scanner != null)) {
                    this.scanner.ProgressReport -= handler;
                    this.scanner.ScanCompleted -= completedHandler;
                }
                this.scanner = value;
                if ((this.scanner != null)) {
                    this.scanner.ProgressReport += handler;
                    this.scanner.ScanCompleted += completedHandler;
                }
            }
        }
        /// <summary>
        /// DoWork runs ScanWorker_DoWork on a thread-pool thread, so that handler must not touch
        /// controls directly; RunWorkerCompleted is raised through the synchronization context
        /// captured at RunWorkerAsync, the UI thread when started from the form.
        /// </summary>
        private System.ComponentModel.BackgroundWorker ScanWorker {
            get {
                return this.scanWorker;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.ComponentModel.DoWorkEventHandler handler = new System.ComponentModel.DoWorkEventHandler(this.ScanWorker_DoWork);
                System.ComponentModel.RunWorkerCompletedEventHandler completedHandler = new System.ComponentModel.RunWorkerCompletedEventHandler(this.ScanWorker_RunWorkerCompleted);
                if ((this.scanWorker != null)) {
                    this.scanWorker.DoWork -= handler;
                    this.scanWorker.RunWorkerCompleted -= completedHandler;
                }
                this.scanWorker = value;
                if ((this.scanWorker != null)) {
                    this.scanWorker.DoWork += handler;
                    this.scanWorker.RunWorkerCompleted += completedHandler;
                }
            }
        }
        /// <summary>
        /// InitializeForm starts this worker; DownloadVersionInfo runs in the background and
        /// OnVersionInfoDownloaded receives its result. RunWorkerAsync throws
        /// InvalidOperationException if called while the worker is still busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bkgUpdates {
            get {
                return this.updateWorker;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.ComponentModel.DoWorkEventHandler handler = new System.ComponentModel.DoWorkEventHandler(this.DownloadVersionInfo);
                System.ComponentModel.RunWorkerCompletedEventHandler completedHandler = new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnVersionInfoDownloaded);
                if ((this.updateWorker != null)) {
                    this.updateWorker.DoWork -= handler;
                    this.updateWorker.RunWorkerCompleted -= completedHandler;
                }
                this.updateWorker = value;
                if ((this.updateWorker != null)) {
                    this.updateWorker.DoWork += handler;
                    this.updateWorker.RunWorkerCompleted += completedHandler;
                }
            }
        }
        /// <summary>
        /// Each tick pushes the scan state into the progress controls through UpdateProgress.
        /// </summary>
        private System.Windows.Forms.Timer vTimer {
            get {
                return this.refreshTimer;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // UpdateProgress is bound here as an EventHandler and above as the scanner's
                // ProgressReportHandler, so that method name must offer signatures matching both
                // delegate types.
                System.EventHandler handler = new System.EventHandler(this.UpdateProgress);
                if ((this.refreshTimer != null)) {
                    this.refreshTimer.Tick -= handler;
                }
                this.refreshTimer = value;
                if ((this.refreshTimer != null)) {
                    this.refreshTimer.Tick += handler;
                }
            }
        }

        /// <summary>
        /// Takes FormClosingEventArgs and does not set Cancel. Nothing is written unless
        /// ResourceLookup.Q8oGaLLgLF(192) is true. Each key fetched through DfZGExqrKp matches one
        /// read in InitializeForm, so changing a key on only one side loses that setting on the
        /// next start.
        /// </summary>
        private void SaveSettingsOnClose(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(192)) {
                // Booleans are stored as the strings True or False via Conversions.ToString;
                // InitializeForm turns them back with Conversions.ToBoolean, which throws
                // InvalidCastException on text it cannot parse.
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1892), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.optSamePics.Checked));
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1908), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.optSimilarPics.Checked));
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1916), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.chkRotate.Checked));
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1900), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.chkFlipped.Checked));
                // Paths is stored as its raw string with no conversion; InitializeForm reads it
                // back with an empty-string default.
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(1928), this.PathList.Paths);
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2232), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.PathList.SubFolders));
                // The view choice is saved from m_Thumbnail.Checked, but on load the same key
                // decides whether btnThumb or btnListview is clicked.
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2236), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.m_Thumbnail.Checked));
                // The zoom is saved as the track bar's integer value, so a value of 3 is stored as
                // the string 3 and restored through Conversions.ToInteger.
                Diagnostics.Messages.AppConfig.SetValue(TextLookup.ResourceLookup.DfZGExqrKp(2240), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this.Zoom1.TrackBar1.Value));
                // Save is called once, after all eight values have been set.
                Diagnostics.Messages.AppConfig.Save();
            }
        }

        /// <summary>
        /// The whole body is skipped unless Q8oGaLLgLF(196) is true. Order matters: the store is
        /// loaded before any GetValue, the licence flag is set before the title and buy items
        /// depend on it, and columns and saved options are in place before a view button is
        /// clicked.
        /// </summary>
        private void InitializeForm(object sender, System.EventArgs e) {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(196)) {
                // Every GetValue below reads from this store; a key with no stored value falls
                // back to the default string passed as the second argument.
                Diagnostics.Messages.AppConfig.Load(TextLookup.ResourceLookup.DfZGExqrKp(2244), false);
                // The result is kept in Diagnostics.Messages.IsValidated, state shared beyond this
                // method.
                Diagnostics.Messages.IsValidated = Diagnostics.Messages.IsLicenseValid();
                if (Diagnostics.Messages.IsValidated) {
                    this.lblTitle.Text = TextLookup.ResourceLookup.DfZGExqrKp(788);
                    // A valid licence hides the buy and activate menu entries, their separator and
                    // the activation label; otherwise they keep their designer visibility and only
                    // the title changes.
                    this.mBuyNow.Visible = false;
                    this.mActivatePro.Visible = false;
                    this.mSepBuy.Visible = false;
                    this.lnkActivatePro.Visible = false;
                }
                else {
                    this.lblTitle.Text = TextLookup.ResourceLookup.DfZGExqrKp(2248);
                }
                // The update check defaults to on: with no stored value the default string True
                // converts to true and the worker starts.
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(148), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true)))) {
                    this.bkgUpdates.RunWorkerAsync();
                }
                // Columns appear in the order added, and the nine widths total 1060 pixels. Only
                // GrpNo is given a caption text here; the others get a key and a width.
                this.ImageListView1.Columns.Add(ColumnKeys.Name, 200);
                this.ImageListView1.Columns.Add(ColumnKeys.FilePath, 150);
                this.ImageListView1.Columns.Add(ColumnKeys.FileType, 80);
                this.ImageListView1.Columns.Add(ColumnKeys.FileSize, 100);
                this.ImageListView1.Columns.Add(ColumnKeys.DateModified, 140);
                this.ImageListView1.Columns.Add(ColumnKeys.DateTaken, 140);
                this.ImageListView1.Columns.Add(ColumnKeys.Dimensions, 100);
                this.ImageListView1.Columns.Add(ColumnKeys.Resolution, 100);
                this.ImageListView1.Columns.Add(ColumnKeys.GrpNo, TextLookup.ResourceLookup.DfZGExqrKp(2252), 50);
                // Details view, check boxes, the ItemRenderer and WicUsage.Never are set here; the
                // saved view is applied afterwards by clicking a button.
                this.ImageListView1.View = ImageListViewMode.Details;
                this.ImageListView1.ShowCheckBoxes = true;
                this.ImageListView1.SetRenderer(new ItemRenderer());
                this.ImageListView1.UseWIC = WicUsage.Never;
                this.tsAction.Renderer = new ToolStripRendering.CustomToolStripRenderer();
                // TopMost follows the menu item's current checked state; no stored setting is read
                // for it in this method.
                this.TopMost = this.m_AlwaysOnTop.Checked;
                SettingsPersistence.SettingsStore settings = Diagnostics.Messages.AppConfig;
                // Defaults when a key is missing: optSamePics false, optSimilarPics true,
                // chkRotate true, chkFlipped false, SubFolders true, the view key true, zoom 2.
                // The local settings is only an alias of AppConfig.
                this.optSamePics.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(settings.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1892), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(false)));
                this.optSimilarPics.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1908), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true)));
                this.chkRotate.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1916), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true)));
                this.chkFlipped.Checked = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1900), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(false)));
                this.PathList.Paths = Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(1928), "");
                this.PathList.SubFolders = Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2232), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true)));
                // ToInteger throws on non-numeric text, and the TrackBar Value setter throws
                // ArgumentOutOfRangeException outside Minimum to Maximum. The zoom is restored
                // before a view button is clicked, so the view handler sees the saved value.
                this.Zoom1.TrackBar1.Value = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2240), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(2)));
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Diagnostics.Messages.AppConfig.GetValue(TextLookup.ResourceLookup.DfZGExqrKp(2236), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(true)))) {
                    // PerformClick raises the button's Click, which the btnThumb and btnListview
                    // setters wired to SetThumbnailView and SetDetailView.
                    this.btnThumb.PerformClick();
                }
                else {
                    this.btnListview.PerformClick();
                }
                // Clearing the alias leaves Diagnostics.Messages.AppConfig itself untouched.
                settings = null;
                // Opens the m_action drop-down as part of initialisation.
                this.m_action.ShowDropDown();
                // Showing and then hiding frmOptions makes that form load once, so its Load event
                // runs and its controls exist, while it ends up hidden.
                ProjectServices.ProjectHost.Forms.frmOptions.Show();
                ProjectServices.ProjectHost.Forms.frmOptions.Hide();
            }
        }
    }
}
