/*
 * Wires the form's activation, load and mouse handlers, sets the active title colour to the same
 * RGB value the designer gives BackColor, starts with no resize direction, then builds the child
 * controls.
 */
namespace BaseForms {
    public partial class BaseForm : System.Windows.Forms.Form {
        public BaseForm() {
            AppBootstrap.AppStartup2.SLV0fFIsptsZtjvFft17();
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.Deactivate += new System.EventHandler(this.Form_Deactivate);
            this.Load += new System.EventHandler(this.Form_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_MouseDown);
            this.MouseLeave += new System.EventHandler(this.Form_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_MouseMove);
            titleColor = System.Drawing.Color.FromArgb(22, 99, 169);
            // Assigned to the field directly, so the resizeDir setter does not change the cursor
            // during construction.
            _resizeDir = ResizeDirection.None;
            InitializeComponent();
        }
    }
}
