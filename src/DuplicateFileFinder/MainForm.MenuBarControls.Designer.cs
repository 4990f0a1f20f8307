namespace DuplicateFileFinder
{
    public partial class MainForm : BaseForms.BaseForm
    {
        internal virtual System.Windows.Forms.Panel Panel4
        {
            get
            {
                return sidePanel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                sidePanel = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlBack
        {
            get
            {
                return backPanel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                backPanel = value;
            }
        }

        internal virtual System.Windows.Forms.SplitContainer SplitContainer1
        {
            get
            {
                return mainSplit;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                mainSplit = value;
            }
        }

        internal virtual System.Windows.Forms.Panel btmPanel
        {
            get
            {
                return bottomPanel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                bottomPanel = value;
            }
        }

        internal virtual PathPicker.PathListControl PathList
        {
            get
            {
                return pathListControl;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PathPicker.PathListControl.StartClickHandler handler = Scan;
                var withBlock = pathListControl;
                if (withBlock is not null)
                {
                    withBlock.StartClick -= handler;
                }
                pathListControl = value;
                withBlock = pathListControl;
                if (withBlock is not null)
                {
                    withBlock.StartClick += handler;
                }
            }
        }

        private System.Windows.Forms.GroupBox gBoxSearch
        {
            get
            {
                return searchBox;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                searchBox = value;
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkRotate
        {
            get
            {
                return rotateCheck;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                rotateCheck = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton optSimilarPics
        {
            get
            {
                return similarPicsOption;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnSimilarPicsChanged;
                var withBlock = similarPicsOption;
                if (withBlock is not null)
                {
                    withBlock.CheckedChanged -= handler;
                }
                similarPicsOption = value;
                withBlock = similarPicsOption;
                if (withBlock is not null)
                {
                    withBlock.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkFlipped
        {
            get
            {
                return flippedCheck;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                flippedCheck = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton optSamePics
        {
            get
            {
                return samePicsOption;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnSamePicsChanged;
                var withBlock = samePicsOption;
                if (withBlock is not null)
                {
                    withBlock.CheckedChanged -= handler;
                }
                samePicsOption = value;
                withBlock = samePicsOption;
                if (withBlock is not null)
                {
                    withBlock.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.MenuStrip tMenu
        {
            get
            {
                return mainMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                mainMenu = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_file
        {
            get
            {
                return fileMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                fileMenu = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_newSession
        {
            get
            {
                return newSessionItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ShowFirstTab;
                var withBlock = newSessionItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                newSessionItem = value;
                withBlock = newSessionItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator FileMenuSeparator1
        {
            get
            {
                return separator1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_SaveResult
        {
            get
            {
                return saveResultItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                saveResultItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_LoadResult
        {
            get
            {
                return loadResultItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                loadResultItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator FileMenuSeparator2
        {
            get
            {
                return separator2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mExport
        {
            get
            {
                return exportItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnExportClick;
                var withBlock = exportItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                exportItem = value;
                withBlock = exportItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator FileMenuSeparator3
        {
            get
            {
                return separator3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator3 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_close
        {
            get
            {
                return closeItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnExitClick;
                var withBlock = closeItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                closeItem = value;
                withBlock = closeItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_action
        {
            get
            {
                return actionMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = HideMarkMenuItems;
                var withBlock = actionMenu;
                if (withBlock is not null)
                {
                    withBlock.DropDownOpened -= handler;
                }
                actionMenu = value;
                withBlock = actionMenu;
                if (withBlock is not null)
                {
                    withBlock.DropDownOpened += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_view
        {
            get
            {
                return viewMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                viewMenu = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_Language
        {
            get
            {
                return languageMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                languageMenu = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_EditLanguage
        {
            get
            {
                return editLanguageItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                editLanguageItem = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator EditLanguageSeparator
        {
            get
            {
                return separator8;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator8 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripMenuItem2
        {
            get
            {
                return separator9;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator9 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_Thumbnail
        {
            get
            {
                return thumbnailItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SetThumbnailView;
                var withBlock = thumbnailItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                thumbnailItem = value;
                withBlock = thumbnailItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mDetailView
        {
            get
            {
                return detailViewItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = SetDetailView;
                var withBlock = detailViewItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                detailViewItem = value;
                withBlock = detailViewItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator DetailViewSeparator
        {
            get
            {
                return separator10;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator10 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_AlwaysOnTop
        {
            get
            {
                return alwaysOnTopItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnAlwaysOnTopClick;
                var withBlock = alwaysOnTopItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                alwaysOnTopItem = value;
                withBlock = alwaysOnTopItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_help
        {
            get
            {
                return helpMenu;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                helpMenu = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mBuyNow
        {
            get
            {
                return buyNowItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnBuyNowClick;
                var withBlock = buyNowItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                buyNowItem = value;
                withBlock = buyNowItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mActivatePro
        {
            get
            {
                return activateProItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnActivationClick;
                var withBlock = activateProItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                activateProItem = value;
                withBlock = activateProItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator mSepBuy
        {
            get
            {
                return buySeparator;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                buySeparator = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_OnlineHelp
        {
            get
            {
                return onlineHelpItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnHelpClick;
                var withBlock = onlineHelpItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                onlineHelpItem = value;
                withBlock = onlineHelpItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem FaqMenu
        {
            get
            {
                return faqItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnFaqClick;
                var withBlock = faqItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                faqItem = value;
                withBlock = faqItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator FaqSeparator
        {
            get
            {
                return separator12;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator12 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_CheckUpdate
        {
            get
            {
                return checkUpdateItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnCheckUpdateClick;
                var withBlock = checkUpdateItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                checkUpdateItem = value;
                withBlock = checkUpdateItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_CreateTicket
        {
            get
            {
                return createTicketItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnCreateTicketClick;
                var withBlock = createTicketItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                createTicketItem = value;
                withBlock = createTicketItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator CreateTicketSeparator
        {
            get
            {
                return separator13;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                separator13 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem m_AboutUs
        {
            get
            {
                return aboutItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnAboutClick;
                var withBlock = aboutItem;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                aboutItem = value;
                withBlock = aboutItem;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblStatus
        {
            get
            {
                return statusLabel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                statusLabel = value;
            }
        }

        internal virtual TabControls.TabbedControl TablessControl1
        {
            get
            {
                return tabControl;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                tabControl = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage1
        {
            get
            {
                return tabPage1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                tabPage1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage2
        {
            get
            {
                return tabPage2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                tabPage2 = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel MainLayoutPanel
        {
            get
            {
                return layoutTable1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                layoutTable1 = value;
            }
        }

        internal virtual System.Windows.Forms.Panel pnlSplit
        {
            get
            {
                return splitPanel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                splitPanel = value;
            }
        }

        internal virtual System.Windows.Forms.TableLayoutPanel SecondaryLayoutPanel
        {
            get
            {
                return layoutTable2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                layoutTable2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStrip tsAction
        {
            get
            {
                return actionToolStrip;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                actionToolStrip = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton tsClearMark
        {
            get
            {
                return clearMarkButton;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = ClearAllChecks;
                var withBlock = clearMarkButton;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                clearMarkButton = value;
                withBlock = clearMarkButton;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1
        {
            get
            {
                return toolbarSeparator1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                toolbarSeparator1 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton tsDelete
        {
            get
            {
                return deleteButton;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = DeleteCheckedItems;
                var withBlock = deleteButton;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                deleteButton = value;
                withBlock = deleteButton;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton tsMove
        {
            get
            {
                return moveButton;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = MoveCheckedItemsToFolder;
                var withBlock = moveButton;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                moveButton = value;
                withBlock = moveButton;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton tsCopy
        {
            get
            {
                return copyButton;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = CopyItemsToFolder;
                var withBlock = copyButton;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                copyButton = value;
                withBlock = copyButton;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2
        {
            get
            {
                return toolbarSeparator2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                toolbarSeparator2 = value;
            }
        }

        internal virtual System.Windows.Forms.ToolStripButton tsExport
        {
            get
            {
                return exportButton;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = OnExportClick;
                var withBlock = exportButton;
                if (withBlock is not null)
                {
                    withBlock.Click -= handler;
                }
                exportButton = value;
                withBlock = exportButton;
                if (withBlock is not null)
                {
                    withBlock.Click += handler;
                }
            }
        }
    }
}
