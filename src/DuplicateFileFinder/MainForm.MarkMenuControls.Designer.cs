namespace DuplicateFileFinder
{
    public partial class MainForm : BaseForms.BaseForm
    {
		internal virtual global::System.Windows.Forms.TableLayoutPanel LayoutPanel {
			get { return layoutTable3; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { layoutTable3 = value; }
		}

		internal virtual global::System.Windows.Forms.Label lblMsg2 {
			get { return messageLabel2; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { messageLabel2 = value; }
		}

		internal virtual global::System.Windows.Forms.Label lblMsg1 {
			get { return messageLabel1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { messageLabel1 = value; }
		}

		internal virtual global::System.Windows.Forms.PictureBox PictureBox1 {
			get { return pictureBox1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { pictureBox1 = value; }
		}

		internal virtual global::System.Windows.Forms.PictureBox PictureBox2 {
			get { return pictureBox2; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { pictureBox2 = value; }
		}

		internal virtual global::System.Windows.Forms.TabPage TabPage3 {
			get { return tabPage3; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { tabPage3 = value; }
		}

		internal virtual global::ProgressRing.CircularProgress CircleProgress1 {
			get { return progressCircle; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { progressCircle = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mTextSize {
			get { return textSizeItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { textSizeItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSmall {
			get { return smallSizeItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { smallSizeItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMedium {
			get { return mediumSizeItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { mediumSizeItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mLarge {
			get { return largeSizeItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { largeSizeItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mHideSearchOptions {
			get { return hideSearchItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(ToggleSearchOptions);
				global::System.Windows.Forms.ToolStripMenuItem s = hideSearchItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				hideSearchItem = value;
				
				s = hideSearchItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Button btnCancel {
			get { return cancelButton; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnCancelClick);
				global::System.Windows.Forms.Button s = cancelButton;
				if (s != null) {
					s.Click -= handler;
				}
				
				cancelButton = value;
				
				s = cancelButton;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label InfoLabel1 {
			get { return infoLabel1; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { infoLabel1 = value; }
		}

		internal virtual global::System.Windows.Forms.Label InfoLabel2 {
			get { return infoLabel2; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { infoLabel2 = value; }
		}

		internal virtual global::System.Windows.Forms.Label ElapsedTimeLabel {
			get { return elapsedTimeLabel; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { elapsedTimeLabel = value; }
		}

		internal virtual global::System.Windows.Forms.LinkLabel lnkMore {
			get { return moreLink; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(ShowOptionsDialog);
				global::System.Windows.Forms.LinkLabel s = moreLink;
				if (s != null) {
					s.LinkClicked -= handler;
				}
				
				moreLink = value;
				
				s = moreLink;
				if (s != null) {
					s.LinkClicked += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ContextMenuStrip MarkMenu {
			get { return markMenu; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { markMenu = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mNone {
			get { return noneItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(ClearMarks);
				global::System.Windows.Forms.ToolStripMenuItem s = noneItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				noneItem = value;
				
				s = noneItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mInvert {
			get { return invertItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(InvertCheckedItems);
				global::System.Windows.Forms.ToolStripMenuItem s = invertItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				invertItem = value;
				
				s = invertItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator mSep1 {
			get { return separator4; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { separator4 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkAllDupes {
			get { return markAllDupesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkAllDupes);
				global::System.Windows.Forms.ToolStripMenuItem s = markAllDupesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markAllDupesItem = value;
				
				s = markAllDupesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator mSep2 {
			get { return separator5; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { separator5 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSelByDate {
			get { return selectByDateItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { selectByDateItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkOlder {
			get { return markOlderItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkOlder);
				global::System.Windows.Forms.ToolStripMenuItem s = markOlderItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markOlderItem = value;
				
				s = markOlderItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkNewer {
			get { return markNewerItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkNewer);
				global::System.Windows.Forms.ToolStripMenuItem s = markNewerItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markNewerItem = value;
				
				s = markNewerItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSelByFileSize {
			get { return selectByFileSizeItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { selectByFileSizeItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkBigFiles {
			get { return markBigFilesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkBigFiles);
				global::System.Windows.Forms.ToolStripMenuItem s = markBigFilesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markBigFilesItem = value;
				
				s = markBigFilesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkSmallFiles {
			get { return markSmallFilesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkSmallFiles);
				global::System.Windows.Forms.ToolStripMenuItem s = markSmallFilesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markSmallFilesItem = value;
				
				s = markSmallFilesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSelByFileName {
			get { return selectByFileNameItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { selectByFileNameItem = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkLongFiles {
			get { return markLongFilesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkLongFiles);
				global::System.Windows.Forms.ToolStripMenuItem s = markLongFilesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markLongFilesItem = value;
				
				s = markLongFilesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkShortFiles {
			get { return markShortFilesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkShortFiles);
				global::System.Windows.Forms.ToolStripMenuItem s = markShortFilesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markShortFilesItem = value;
				
				s = markShortFilesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator mSep5 {
			get { return separator6; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { separator6 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkLongPaths {
			get { return markLongPathsItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkLongPaths);
				global::System.Windows.Forms.ToolStripMenuItem s = markLongPathsItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markLongPathsItem = value;
				
				s = markLongPathsItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMarkShortPaths {
			get { return markShortPathsItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(MarkShortPaths);
				global::System.Windows.Forms.ToolStripMenuItem s = markShortPathsItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				markShortPathsItem = value;
				
				s = markShortPathsItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator mSep3 {
			get { return separator7; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { separator7 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSelByLoc {
			get { return selectByLocationItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(ShowNewMarkDialog);
				global::System.Windows.Forms.ToolStripMenuItem s = selectByLocationItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				selectByLocationItem = value;
				
				s = selectByLocationItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mSelByText {
			get { return selectByTextItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(ShowMarkPatternDialog);
				global::System.Windows.Forms.ToolStripMenuItem s = selectByTextItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				selectByTextItem = value;
				
				s = selectByTextItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripDropDownButton tsAutomark {
			get { return automarkButton; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { automarkButton = value; }
		}

		internal virtual global::System.Windows.Forms.ContextMenuStrip cMenuAction {
			get { return actionMenuStrip; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.ComponentModel.CancelEventHandler handler = new global::System.ComponentModel.CancelEventHandler(UpdateMarkMenuVisibility);
				global::System.Windows.Forms.ContextMenuStrip s = actionMenuStrip;
				if (s != null) {
					s.Opening -= handler;
				}
				
				actionMenuStrip = value;
				
				s = actionMenuStrip;
				if (s != null) {
					s.Opening += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator MarkSeparator {
			get { return markSeparator; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { markSeparator = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mCopy {
			get { return copyItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnCopyClick);
				global::System.Windows.Forms.ToolStripMenuItem s = copyItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				copyItem = value;
				
				s = copyItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMove {
			get { return moveItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnMoveClick);
				global::System.Windows.Forms.ToolStripMenuItem s = moveItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				moveItem = value;
				
				s = moveItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mDelete {
			get { return deleteItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnDeleteRequested);
				global::System.Windows.Forms.ToolStripMenuItem s = deleteItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				deleteItem = value;
				
				s = deleteItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator5 {
			get { return actionSeparator5; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { actionSeparator5 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mOpenFile {
			get { return openFileItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnOpenFileClick);
				global::System.Windows.Forms.ToolStripMenuItem s = openFileItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				openFileItem = value;
				
				s = openFileItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mOpenFolder {
			get { return openFolderItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnOpenFolderClick);
				global::System.Windows.Forms.ToolStripMenuItem s = openFolderItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				openFolderItem = value;
				
				s = openFolderItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator6 {
			get { return actionSeparator6; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { actionSeparator6 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mCopyFilePath {
			get { return copyFilePathItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnCopyFilePathClick);
				global::System.Windows.Forms.ToolStripMenuItem s = copyFilePathItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				copyFilePathItem = value;
				
				s = copyFilePathItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mCopyFolderPath {
			get { return copyFolderPathItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnCopyFolderPathClick);
				global::System.Windows.Forms.ToolStripMenuItem s = copyFolderPathItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				copyFolderPathItem = value;
				
				s = copyFolderPathItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripSeparator ToolStripSeparator7 {
			get { return actionSeparator7; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { actionSeparator7 = value; }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mFileProperties {
			get { return filePropertiesItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(OnFilePropertiesClick);
				global::System.Windows.Forms.ToolStripMenuItem s = filePropertiesItem;
				if (s != null) {
					s.Click -= handler;
				}
				
				filePropertiesItem = value;
				
				s = filePropertiesItem;
				if (s != null) {
					s.Click += handler;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem mMark {
			get { return markItem; }
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				global::System.EventHandler handler = new global::System.EventHandler(UpdateMarkFolderMenuText);
				global::System.Windows.Forms.ToolStripMenuItem s = markItem;
				if (s != null) {
					s.DropDownOpened -= handler;
				}
				
				markItem = value;
				
				s = markItem;
				if (s != null) {
					s.DropDownOpened += handler;
				}
			}
		}
	}
}
