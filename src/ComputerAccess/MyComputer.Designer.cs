namespace ComputerAccess {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal class ComputerService : global::Microsoft.VisualBasic.Devices.Computer {
        
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ComputerService() {
        }
    }
}

namespace ProjectServices {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    [Microsoft.VisualBasic.HideModuleName()]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed partial class ProjectHost {
        
        private static readonly InstanceHolder<ComputerAccess.ComputerService> _MyComputer;
        private static readonly InstanceHolder<AppStartup.StartupApplication> _MyApplication;
        private static readonly InstanceHolder<Microsoft.VisualBasic.ApplicationServices.User> _MyUser;
        private static InstanceHolder<FormsCollection> _MyForms;
        private static readonly InstanceHolder<WebServicesCollection> _MyWebServices;
        
        static ProjectHost() {
            _MyComputer = new InstanceHolder<ComputerAccess.ComputerService>();
            _MyApplication = new InstanceHolder<AppStartup.StartupApplication>();
            _MyUser = new InstanceHolder<Microsoft.VisualBasic.ApplicationServices.User>();
            _MyForms = new InstanceHolder<FormsCollection>();
            _MyWebServices = new InstanceHolder<WebServicesCollection>();
        }
        
        [HelpKeyword("My.Computer")]
        internal static ComputerAccess.ComputerService Computer {
            [DebuggerHidden()]
            get {
                return _MyComputer.GetInstance;
            }
        }
        
        [HelpKeyword("My.Application")]
        internal static AppStartup.StartupApplication Application {
            [DebuggerHidden()]
            get {
                return _MyApplication.GetInstance;
            }
        }
        
        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User {
            [DebuggerHidden()]
            get {
                return _MyUser.GetInstance;
            }
        }
        
        [HelpKeyword("My.Forms")]
        internal static FormsCollection Forms {
            [DebuggerHidden()]
            get {
                return _MyForms.GetInstance;
            }
        }
        
        [HelpKeyword("My.WebServices")]
        internal static WebServicesCollection WebServices {
            [DebuggerHidden()]
            get {
                return _MyWebServices.GetInstance;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class FormsCollection {
            
            [ThreadStatic()]
            private static System.Collections.Hashtable m_FormBeingCreated;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public BaseForms.BaseForm BaseFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public App.SystemInfo.AboutForm AboutFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public ActivationForms.ActivationForm ActivationFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public SystemIdActivation.ActivationForm ActivationOfflineFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public UpdateDownloader.UpdateDownloadForm UpdateCheckFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FileDeleteDialog.DeleteWindow DeleteFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FileExportDialogs.ExportOptionsForm ExportFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FolderBrowser.FolderPickerForm FoldersFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public DuplicateFileFinder.MainForm MainFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FileMarking.MarkFilesDialog MarkPatternFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FileCopyDialog.CopyProgressForm MoveCopyFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public BuyNowPrompt.BuyNowDialog MessageFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FolderSelection.FolderSelectionForm NewMarkFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public FileFilters.FileFilterForm OptionsFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public LicenseNotice.ExpiryNoticeForm UpdateExpireFormInstance;

            [EditorBrowsable(EditorBrowsableState.Never)]
            public IgnoreDialogs.IgnoreListForm WarningFormInstance;

            /// <summary>
            /// Creates the form on first use, or again after it was disposed. A form that asks for
            /// itself while it is being built gets an error instead of endless recursion.
            /// </summary>
            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : Form, new() {
                if (instance != null && !instance.IsDisposed) {
                    return instance;
                }
                if (m_FormBeingCreated == null) {
                    m_FormBeingCreated = new System.Collections.Hashtable();
                }
                else if (m_FormBeingCreated.ContainsKey(typeof(T))) {
                    throw new InvalidOperationException("The form " + typeof(T).Name + " refers to itself while it is being created.");
                }
                m_FormBeingCreated.Add(typeof(T), null);
                try {
                    return new T();
                }
                catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null) {
                    throw new InvalidOperationException("An error occurred creating the form " + typeof(T).Name + ": " + ex.InnerException.Message, ex.InnerException);
                }
                finally {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : Form {
                instance.Dispose();
                instance = null;
            }

            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public FormsCollection() {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() {
                return base.GetHashCode();
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            internal Type GetFormType() {
                return typeof(FormsCollection);
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() {
                return base.ToString();
            }

            public BaseForms.BaseForm BaseFrm {
                get {
                    this.BaseFormInstance = Create__Instance__(this.BaseFormInstance);
                    return this.BaseFormInstance;
                }
                set {
                    if (value != this.BaseFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.BaseFormInstance);
                    }
                }
            }

            public App.SystemInfo.AboutForm frmAbout {
                get {
                    this.AboutFormInstance = Create__Instance__(this.AboutFormInstance);
                    return this.AboutFormInstance;
                }
                set {
                    if (value != this.AboutFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.AboutFormInstance);
                    }
                }
            }

            public ActivationForms.ActivationForm frmActivation {
                get {
                    this.ActivationFormInstance = Create__Instance__(this.ActivationFormInstance);
                    return this.ActivationFormInstance;
                }
                set {
                    if (value != this.ActivationFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.ActivationFormInstance);
                    }
                }
            }

            public SystemIdActivation.ActivationForm frmActivationOffline {
                get {
                    this.ActivationOfflineFormInstance = Create__Instance__(this.ActivationOfflineFormInstance);
                    return this.ActivationOfflineFormInstance;
                }
                set {
                    if (value != this.ActivationOfflineFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.ActivationOfflineFormInstance);
                    }
                }
            }

            public UpdateDownloader.UpdateDownloadForm frmChkUpdate {
                get {
                    this.UpdateCheckFormInstance = Create__Instance__(this.UpdateCheckFormInstance);
                    return this.UpdateCheckFormInstance;
                }
                set {
                    if (value != this.UpdateCheckFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.UpdateCheckFormInstance);
                    }
                }
            }

            public FileDeleteDialog.DeleteWindow frmDelete {
                get {
                    this.DeleteFormInstance = Create__Instance__(this.DeleteFormInstance);
                    return this.DeleteFormInstance;
                }
                set {
                    if (value != this.DeleteFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.DeleteFormInstance);
                    }
                }
            }

            public FileExportDialogs.ExportOptionsForm frmExport {
                get {
                    this.ExportFormInstance = Create__Instance__(this.ExportFormInstance);
                    return this.ExportFormInstance;
                }
                set {
                    if (value != this.ExportFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.ExportFormInstance);
                    }
                }
            }

            public FolderBrowser.FolderPickerForm frmFolders {
                get {
                    this.FoldersFormInstance = Create__Instance__(this.FoldersFormInstance);
                    return this.FoldersFormInstance;
                }
                set {
                    if (value != this.FoldersFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.FoldersFormInstance);
                    }
                }
            }

            public DuplicateFileFinder.MainForm frmMain {
                get {
                    this.MainFormInstance = Create__Instance__(this.MainFormInstance);
                    return this.MainFormInstance;
                }
                set {
                    if (value != this.MainFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.MainFormInstance);
                    }
                }
            }

            public FileMarking.MarkFilesDialog frmMarkPattern {
                get {
                    this.MarkPatternFormInstance = Create__Instance__(this.MarkPatternFormInstance);
                    return this.MarkPatternFormInstance;
                }
                set {
                    if (value != this.MarkPatternFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.MarkPatternFormInstance);
                    }
                }
            }

            public FileCopyDialog.CopyProgressForm frmMoveCopy {
                get {
                    this.MoveCopyFormInstance = Create__Instance__(this.MoveCopyFormInstance);
                    return this.MoveCopyFormInstance;
                }
                set {
                    if (value != this.MoveCopyFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.MoveCopyFormInstance);
                    }
                }
            }

            public BuyNowPrompt.BuyNowDialog frmMsg {
                get {
                    this.MessageFormInstance = Create__Instance__(this.MessageFormInstance);
                    return this.MessageFormInstance;
                }
                set {
                    if (value != this.MessageFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.MessageFormInstance);
                    }
                }
            }

            public FolderSelection.FolderSelectionForm frmNewMark {
                get {
                    this.NewMarkFormInstance = Create__Instance__(this.NewMarkFormInstance);
                    return this.NewMarkFormInstance;
                }
                set {
                    if (value != this.NewMarkFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.NewMarkFormInstance);
                    }
                }
            }

            public FileFilters.FileFilterForm frmOptions {
                get {
                    this.OptionsFormInstance = Create__Instance__(this.OptionsFormInstance);
                    return this.OptionsFormInstance;
                }
                set {
                    if (value != this.OptionsFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.OptionsFormInstance);
                    }
                }
            }

            public LicenseNotice.ExpiryNoticeForm frmUpdateExpire {
                get {
                    this.UpdateExpireFormInstance = Create__Instance__(this.UpdateExpireFormInstance);
                    return this.UpdateExpireFormInstance;
                }
                set {
                    if (value != this.UpdateExpireFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.UpdateExpireFormInstance);
                    }
                }
            }

            public IgnoreDialogs.IgnoreListForm frmWarning {
                get {
                    this.WarningFormInstance = Create__Instance__(this.WarningFormInstance);
                    return this.WarningFormInstance;
                }
                set {
                    if (value != this.WarningFormInstance) {
                        if ((value != null)) {
                            throw new ArgumentException("Property can only be set to Nothing");
                        }
                        this.Dispose__Instance__(ref this.WarningFormInstance);
                    }
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class WebServicesCollection {
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override bool Equals(object o) {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            internal Type GetServiceType() {
                return typeof(WebServicesCollection);
            }
            
            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override string ToString() {
                return base.ToString();
            }

            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }

            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public WebServicesCollection() {
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class InstanceHolder<T> where T : new() {
            [ThreadStatic()]
            private static T m_ThreadStaticValue;
            
            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    if ((m_ThreadStaticValue == null)) {
                        m_ThreadStaticValue = new T();
                    }
                    return m_ThreadStaticValue;
                }
            }
            
            [DebuggerHidden()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public InstanceHolder() {
            }
        }
    }
}
