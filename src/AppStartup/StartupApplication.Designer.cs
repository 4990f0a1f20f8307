namespace AppStartup {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic.ApplicationServices;
    using Microsoft.VisualBasic;
    using System;
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "11.0.0.0")]
    internal class StartupApplication : WindowsFormsApplicationBase {
        
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerHidden()]
        [STAThread()]
        internal static void Main(string[] Args)  {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            ProjectServices.ProjectHost.Application.Run(Args);
        }
        
        [DebuggerStepThrough()]
        public StartupApplication() : 
                base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = ProjectServices.ProjectHost.Forms.frmMain;
        }
    }
}
