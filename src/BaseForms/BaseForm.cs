/*
 * Gives a borderless form its own title bar and window frame in managed code: picture-box buttons
 * for minimize, maximize and close, dragging by the title, and resizing from the edges.
 * InitializeComponent assigns the child controls through property setters that attach their mouse
 * handlers, so building the controls also wires them. Tag holds the maximize state: btnMax_Click
 * stores DfZGExqrKp(100) while the form fills the screen's working area and DfZGExqrKp(104) after
 * restoring. Dragging, edge resizing and maximizing all read that marker. Edge resizing takes two
 * steps: Form_MouseMove picks a direction and cursor, and Form_MouseDown hands that direction to
 * Windows as a non-client press.
 */
namespace BaseForms {
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class BaseForm : System.Windows.Forms.Form {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // The finally block makes base.Dispose run even when disposing the designer components
            // throws.
            try {
                if ((disposing && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(0)) {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
                this.CloseButton = new System.Windows.Forms.PictureBox();
                this.btnMax = new System.Windows.Forms.PictureBox();
                this.btnMin = new System.Windows.Forms.PictureBox();
                this.pnlTitle = new System.Windows.Forms.Panel();
                this.lblVersionNo = new System.Windows.Forms.Label();
                this.lblTitle = new System.Windows.Forms.Label();
                ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnMax)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnMin)).BeginInit();
                this.pnlTitle.SuspendLayout();
                this.SuspendLayout();
                // 
                // CloseButton
                // 
                this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.CloseButton.BackColor = System.Drawing.Color.Transparent;
                this.CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
                this.CloseButton.ErrorImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(20))));
                this.CloseButton.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(24))));
                this.CloseButton.InitialImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(28))));
                this.CloseButton.Location = new System.Drawing.Point(792, 0);
                this.CloseButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
                this.CloseButton.Name = TextLookup.ResourceLookup.DfZGExqrKp(32);
                this.CloseButton.Size = new System.Drawing.Size(41, 20);
                this.CloseButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.CloseButton.TabIndex = 32;
                this.CloseButton.TabStop = false;
                // 
                // btnMax
                // 
                this.btnMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btnMax.BackColor = System.Drawing.Color.Transparent;
                this.btnMax.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnMax.ErrorImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(36))));
                this.btnMax.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(40))));
                this.btnMax.InitialImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(44))));
                this.btnMax.Location = new System.Drawing.Point(768, 0);
                this.btnMax.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
                this.btnMax.Name = TextLookup.ResourceLookup.DfZGExqrKp(48);
                this.btnMax.Size = new System.Drawing.Size(24, 20);
                this.btnMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.btnMax.TabIndex = 34;
                this.btnMax.TabStop = false;
                // 
                // btnMin
                // 
                this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.btnMin.BackColor = System.Drawing.Color.Transparent;
                this.btnMin.Cursor = System.Windows.Forms.Cursors.Hand;
                this.btnMin.ErrorImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(52))));
                this.btnMin.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(56))));
                this.btnMin.InitialImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.ResourceLookup.DfZGExqrKp(60))));
                this.btnMin.Location = new System.Drawing.Point(745, 0);
                this.btnMin.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
                this.btnMin.Name = TextLookup.ResourceLookup.DfZGExqrKp(64);
                this.btnMin.Size = new System.Drawing.Size(24, 20);
                this.btnMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
                this.btnMin.TabIndex = 33;
                this.btnMin.TabStop = false;
                // 
                // pnlTitle
                // 
                this.pnlTitle.Controls.Add(this.lblVersionNo);
                this.pnlTitle.Controls.Add(this.lblTitle);
                this.pnlTitle.Controls.Add(this.btnMax);
                this.pnlTitle.Controls.Add(this.btnMin);
                this.pnlTitle.Controls.Add(this.CloseButton);
                this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
                this.pnlTitle.Location = new System.Drawing.Point(3, 0);
                this.pnlTitle.Name = TextLookup.ResourceLookup.DfZGExqrKp(68);
                this.pnlTitle.Size = new System.Drawing.Size(834, 30);
                this.pnlTitle.TabIndex = 1;
                // 
                // lblVersionNo
                // 
                this.lblVersionNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.lblVersionNo.AutoSize = true;
                this.lblVersionNo.Font = new System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(72), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblVersionNo.ForeColor = System.Drawing.Color.White;
                this.lblVersionNo.Location = new System.Drawing.Point(677, 7);
                this.lblVersionNo.Name = TextLookup.ResourceLookup.DfZGExqrKp(76);
                this.lblVersionNo.Size = new System.Drawing.Size(62, 14);
                this.lblVersionNo.TabIndex = 36;
                this.lblVersionNo.Text = TextLookup.ResourceLookup.DfZGExqrKp(80);
                // 
                // lblTitle
                // 
                this.lblTitle.AutoSize = true;
                this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
                this.lblTitle.Font = new System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.lblTitle.ForeColor = System.Drawing.Color.White;
                this.lblTitle.Location = new System.Drawing.Point(0, 0);
                this.lblTitle.Name = TextLookup.ResourceLookup.DfZGExqrKp(88);
                this.lblTitle.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
                this.lblTitle.Size = new System.Drawing.Size(125, 21);
                this.lblTitle.TabIndex = 35;
                this.lblTitle.Text = TextLookup.ResourceLookup.DfZGExqrKp(92);
                this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
                this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(99)))), ((int)(((byte)(169)))));
                this.ClientSize = new System.Drawing.Size(840, 393);
                this.Controls.Add(this.pnlTitle);
                this.Font = new System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.Name = TextLookup.ResourceLookup.DfZGExqrKp(96);
                this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnMax)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.btnMin)).EndInit();
                this.pnlTitle.ResumeLayout(false);
                this.pnlTitle.PerformLayout();
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Each assignment detaches the click and hover handlers from the previous picture box and
        /// attaches them to the new one. The handlers therefore follow whichever control is
        /// current, and a null value leaves none attached.
        /// </summary>
        internal virtual System.Windows.Forms.PictureBox CloseButton {
            get {
                return this._CloseButton;
            }
            // Synchronized locks on this form instance for the whole setter, so two assignments
            // cannot interleave their detach and attach steps.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler clickHandler = new System.EventHandler(this.CloseButton_Click);
                System.EventHandler hoverHandler = new System.EventHandler(this.CloseButton_MouseHover);
                System.EventHandler leaveHandler = new System.EventHandler(this.CloseButton_MouseLeave);
                System.Windows.Forms.PictureBox control = this._CloseButton;
                if ((control != null)) {
                    // Removal works with freshly built delegates because delegates compare equal
                    // by target and method.
                    control.Click -= clickHandler;
                    control.MouseHover -= hoverHandler;
                    control.MouseLeave -= leaveHandler;
                }
                this._CloseButton = value;
                control = this._CloseButton;
                if ((control != null)) {
                    control.Click += clickHandler;
                    control.MouseHover += hoverHandler;
                    control.MouseLeave += leaveHandler;
                }
            }
        }

        /// <summary>
        /// Same detach-then-attach pattern as CloseButton, wiring btnMax_Click and the hover image
        /// swap.
        /// </summary>
        internal virtual System.Windows.Forms.PictureBox btnMax {
            get {
                return this._btnMax;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler clickHandler = new System.EventHandler(this.btnMax_Click);
                System.EventHandler hoverHandler = new System.EventHandler(this.btnMax_MouseHover);
                System.EventHandler leaveHandler = new System.EventHandler(this.btnMax_MouseLeave);
                System.Windows.Forms.PictureBox control = this._btnMax;
                if ((control != null)) {
                    control.Click -= clickHandler;
                    control.MouseHover -= hoverHandler;
                    control.MouseLeave -= leaveHandler;
                }
                this._btnMax = value;
                control = this._btnMax;
                if ((control != null)) {
                    control.Click += clickHandler;
                    control.MouseHover += hoverHandler;
                    control.MouseLeave += leaveHandler;
                }
            }
        }

        /// <summary>
        /// Same pattern again, wiring btnMin_Click and its hover image swap.
        /// </summary>
        internal virtual System.Windows.Forms.PictureBox btnMin {
            get {
                return this._btnMin;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler clickHandler = new System.EventHandler(this.btnMin_Click);
                System.EventHandler hoverHandler = new System.EventHandler(this.btnMin_MouseHover);
                System.EventHandler leaveHandler = new System.EventHandler(this.btnMin_MouseLeave);
                System.Windows.Forms.PictureBox control = this._btnMin;
                if ((control != null)) {
                    control.Click -= clickHandler;
                    control.MouseHover -= hoverHandler;
                    control.MouseLeave -= leaveHandler;
                }
                this._btnMin = value;
                control = this._btnMin;
                if ((control != null)) {
                    control.Click += clickHandler;
                    control.MouseHover += hoverHandler;
                    control.MouseLeave += leaveHandler;
                }
            }
        }

        /// <summary>
        /// The title panel and the title label get the same four Title_ handlers, so pressing,
        /// dragging or double-clicking either one moves or maximizes the form.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlTitle {
            get {
                return this._pnlTitle;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // When Q8oGaLLgLF(4) returns true the setter returns before storing value, so
                // _pnlTitle keeps its old control and no handlers change.
                if (TextLookup.ResourceLookup.Q8oGaLLgLF(4))
                {
                    return;
                }
                System.Windows.Forms.MouseEventHandler downHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
                System.Windows.Forms.MouseEventHandler moveHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);
                System.Windows.Forms.MouseEventHandler upHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
                System.Windows.Forms.MouseEventHandler doubleClickHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseDoubleClick);
                System.Windows.Forms.Panel control = this._pnlTitle;
                if ((control != null)) {
                    control.MouseDown -= downHandler;
                    control.MouseMove -= moveHandler;
                    control.MouseUp -= upHandler;
                    control.MouseDoubleClick -= doubleClickHandler;
                }
                this._pnlTitle = value;
                control = this._pnlTitle;
                if ((control != null)) {
                    control.MouseDown += downHandler;
                    control.MouseMove += moveHandler;
                    control.MouseUp += upHandler;
                    control.MouseDoubleClick += doubleClickHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblTitle {
            get {
                return this._lblTitle;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                // As for pnlTitle: a true result from Q8oGaLLgLF(8) leaves _lblTitle and its
                // handlers untouched.
                if (TextLookup.ResourceLookup.Q8oGaLLgLF(8))
                {
                    return;
                }
                System.Windows.Forms.MouseEventHandler downHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
                System.Windows.Forms.MouseEventHandler moveHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);
                System.Windows.Forms.MouseEventHandler upHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
                System.Windows.Forms.MouseEventHandler doubleClickHandler = new System.Windows.Forms.MouseEventHandler(this.Title_MouseDoubleClick);
                System.Windows.Forms.Label control = this._lblTitle;
                if ((control != null)) {
                    control.MouseDown -= downHandler;
                    control.MouseMove -= moveHandler;
                    control.MouseUp -= upHandler;
                    control.MouseDoubleClick -= doubleClickHandler;
                }
                this._lblTitle = value;
                control = this._lblTitle;
                if ((control != null)) {
                    control.MouseDown += downHandler;
                    control.MouseMove += moveHandler;
                    control.MouseUp += upHandler;
                    control.MouseDoubleClick += doubleClickHandler;
                }
            }
        }

        /// <summary>
        /// Only stores the label; no events are wired to the version text.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblVersionNo {
            get {
                return this._lblVersionNo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._lblVersionNo = value;
            }
        }

        /// <summary>
        /// Adds the Win32 minimize-box window style, plus the double-click and drop-shadow class
        /// styles, to the window Windows creates for this borderless form.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams {
            get {
                System.Windows.Forms.CreateParams createParams = base.CreateParams;
                createParams.Style = (createParams.Style | WS_MINIMIZEBOX);
                createParams.ClassStyle = (createParams.ClassStyle | CS_DBLCLKS | CS_DROPSHADOW);
                return createParams;
            }
        }

        /// <summary>
        /// Backing fields for the event-wiring properties above. Assign through the properties, or
        /// handlers will not be attached or removed.
        /// </summary>
        private System.Windows.Forms.PictureBox _CloseButton;
        private System.Windows.Forms.PictureBox _btnMax;
        private System.Windows.Forms.PictureBox _btnMin;
        private System.Windows.Forms.Panel _pnlTitle;
        private System.Windows.Forms.Label _lblTitle;
        private System.Windows.Forms.Label _lblVersionNo;
        /// <summary>
        /// Set by Title_MouseDown and cleared by Title_MouseUp; while it is set, Title_MouseMove
        /// repositions the form.
        /// </summary>
        private bool isDragging;
        /// <summary>
        /// Cursor offset from the form's top-left corner in screen coordinates, captured at
        /// mouse-down and held constant during the drag.
        /// </summary>
        private int dragOffsetX;
        private int dragOffsetY;
        /// <summary>
        /// Bounds before maximizing, restored by the second btnMax_Click.
        /// </summary>
        private System.Drawing.Rectangle normalBounds;
        /// <summary>
        /// Frame colour while active; Form_Deactivate shows a lightened version of it.
        /// </summary>
        private System.Drawing.Color titleColor;
        /// <summary>
        /// These are OR-ed into CreateParams. The two 131072 values coincide numerically but go
        /// into different fields, Style and ClassStyle.
        /// </summary>
        private const int WS_MINIMIZEBOX = 131072;
        private const int CS_DBLCLKS = 8;
        private const int CS_DROPSHADOW = 131072;
        /// <summary>
        /// This is the width in pixels of the resize band that Form_MouseMove tests.
        /// </summary>
        private const int BorderWidth = 6;

        /// <summary>
        /// Starts a drag only when Tag is not the maximized marker, so a form filling the working
        /// area cannot be dragged. Example: with Left 100 and the cursor at screen X 150,
        /// dragOffsetX is 50. checked arithmetic throws OverflowException instead of wrapping.
        /// </summary>
        private void Title_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (!Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.Tag, TextLookup.ResourceLookup.DfZGExqrKp(100), false)) {
                isDragging = true;
                System.Drawing.Point cursorPosition = System.Windows.Forms.Cursor.Position;
                this.dragOffsetX = checked((cursorPosition.X - this.Left));
                cursorPosition = System.Windows.Forms.Cursor.Position;
                this.dragOffsetY = checked((cursorPosition.Y - this.Top));
            }
        }

        /// <summary>
        /// The form's own background shows in its 3-pixel side and bottom padding, so recolouring
        /// both the form and the title panel tints the whole frame.
        /// </summary>
        private void Form_Activated(object sender, System.EventArgs e) {
            this.BackColor = titleColor;
            pnlTitle.BackColor = titleColor;
        }

        /// <summary>
        /// The inactive state uses ControlPaint.LightLight of the same colour for both, and
        /// Form_Activated sets the full colour back.
        /// </summary>
        private void Form_Deactivate(object sender, System.EventArgs e) {
            this.BackColor = System.Windows.Forms.ControlPaint.LightLight(titleColor);
            pnlTitle.BackColor = System.Windows.Forms.ControlPaint.LightLight(titleColor);
        }

        /// <summary>
        /// Keeps the offset from Title_MouseDown fixed. With dragOffsetX 50 and the cursor now at X
        /// 300, Left becomes 250.
        /// </summary>
        private void Title_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (isDragging) {
                System.Drawing.Point cursorPosition = System.Windows.Forms.Cursor.Position;
                this.Top = checked((cursorPosition.Y - dragOffsetY));
                cursorPosition = System.Windows.Forms.Cursor.Position;
                this.Left = checked((cursorPosition.X - dragOffsetX));
            }
        }

        /// <summary>
        /// Ends any drag; a MouseUp from either the panel or the label clears the same flag.
        /// </summary>
        private void Title_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            isDragging = false;
        }

        /// <summary>
        /// Toggles maximize only when the maximize button is showing, which Form_Load ties to
        /// MaximizeBox. Null arguments are fine because btnMax_Click does not read them.
        /// </summary>
        private void Title_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (btnMax.Visible) {
                btnMax_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles between the working area of the screen that holds most of the form and the saved
        /// normal bounds, using Tag as the state flag. Any Tag other than the marker counts as
        /// restored.
        /// </summary>
        private void btnMax_Click(object sender, System.EventArgs e) {
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectNotEqual(this.Tag, TextLookup.ResourceLookup.DfZGExqrKp(100), false)) {
                // Bounds must be saved before they change, or the restore branch would return to
                // the maximized size.
                this.normalBounds = this.Bounds;
                // WorkingArea excludes the taskbar and docked toolbars, so the form fills the
                // usable part of that screen.
                this.Bounds = System.Windows.Forms.Screen.FromRectangle(this.Bounds).WorkingArea;
                this.Tag = TextLookup.ResourceLookup.DfZGExqrKp(100);
            }
            else {
                this.Tag = TextLookup.ResourceLookup.DfZGExqrKp(104);
                this.Bounds = normalBounds;
            }
        }

        private void btnMin_Click(object sender, System.EventArgs e) {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// A caller of ShowDialog receives Abort after the close button; Close also covers a form
        /// shown without ShowDialog.
        /// </summary>
        private void CloseButton_Click(object sender, System.EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// Each button holds two pictures from resources: InitialImage is shown on hover and
        /// ErrorImage when the mouse leaves, so ErrorImage serves as the resting picture.
        /// </summary>
        private void btnMin_MouseHover(object sender, System.EventArgs e) {
            btnMin.Image = btnMin.InitialImage;
        }

        private void btnMin_MouseLeave(object sender, System.EventArgs e) {
            btnMin.Image = btnMin.ErrorImage;
        }

        private void btnMax_MouseHover(object sender, System.EventArgs e) {
            btnMax.Image = btnMax.InitialImage;
        }

        private void btnMax_MouseLeave(object sender, System.EventArgs e) {
            btnMax.Image = btnMax.ErrorImage;
        }

        private void CloseButton_MouseHover(object sender, System.EventArgs e) {
            CloseButton.Image = CloseButton.InitialImage;
        }

        private void CloseButton_MouseLeave(object sender, System.EventArgs e) {
            CloseButton.Image = CloseButton.ErrorImage;
        }

        /// <summary>
        /// Current edge under the cursor. Change it only through resizeDir so the cursor shape
        /// stays in step.
        /// </summary>
        private ResizeDirection _resizeDir;

        /// <summary>
        /// Setting the direction also sets the form's cursor. Opposite edges share a two-headed
        /// arrow, so TopLeft and BottomRight both get SizeNWSE, and None or any other value falls
        /// back to Default.
        /// </summary>
        private ResizeDirection resizeDir {
            get {
                return this._resizeDir;
            }
            set {
                this._resizeDir = value;
                switch (value) {
                    case ResizeDirection.Left:
                    case ResizeDirection.Right:
                        this.Cursor = System.Windows.Forms.Cursors.SizeWE;
                        break;
                    case ResizeDirection.TopLeft:
                    case ResizeDirection.BottomRight:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
                        break;
                    case ResizeDirection.Top:
                    case ResizeDirection.Bottom:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNS;
                        break;
                    case ResizeDirection.TopRight:
                    case ResizeDirection.BottomLeft:
                        this.Cursor = System.Windows.Forms.Cursors.SizeNESW;
                        break;
                    default:
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                }
            }
        }

        /// <summary>
        /// ReleaseCapture drops the mouse capture taken at button-down, so the message sent next
        /// can start Windows' own move or size loop.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int msg, int wParam, int lParam);

        /// <summary>
        /// Makes Windows treat the press as a click on the caption, so Windows drags the window
        /// itself.
        /// </summary>
        private void MoveForm() {
            ReleaseCapture();
            SendMessage(Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }

        /// <summary>
        /// Maps a direction to the matching Win32 hit-test code and sends WM_NCLBUTTONDOWN with it,
        /// so Windows runs its standard resize for that edge or corner. For example, BottomRight
        /// sends HTBOTTOMRIGHT, while None keeps ht at -1 and sends nothing.
        /// </summary>
        private void ResizeForm(ResizeDirection direction) {
            int ht = -1;
            switch (direction) {
                case ResizeDirection.Left: {
                    ht = HTLEFT;
                    break;
                }
                case ResizeDirection.TopLeft: {
                    ht = HTTOPLEFT;
                    break;
                }
                case ResizeDirection.Top: {
                    ht = HTTOP;
                    break;
                }
                case ResizeDirection.TopRight: {
                    ht = HTTOPRIGHT;
                    break;
                }
                case ResizeDirection.Right: {
                    ht = HTRIGHT;
                    break;
                }
                case ResizeDirection.BottomRight: {
                    ht = HTBOTTOMRIGHT;
                    break;
                }
                case ResizeDirection.Bottom: {
                    ht = HTBOTTOM;
                    break;
                }
                case ResizeDirection.BottomLeft: {
                    ht = HTBOTTOMLEFT;
                    break;
                }
            }
            if (ht != -1) {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, ht, 0);
            }
        }

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with an HT code as wParam simulates a left press on that
        /// non-client part of the window.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0x00A1;

        private const int HTBORDER = 0x0012;

        private const int HTBOTTOM = 0x000F;

        private const int HTBOTTOMLEFT = 0x0010;

        private const int HTBOTTOMRIGHT = 0x0011;

        private const int HTCAPTION = 0x0002;

        private const int HTLEFT = 0x000A;

        private const int HTRIGHT = 0x000B;

        private const int HTTOP = 0x000C;

        private const int HTTOPLEFT = 0x000D;

        private const int HTTOPRIGHT = 0x000E;

        /// <summary>
        /// Copies the form's Text into the drawn title and shows each button only if the matching
        /// Form property allows it. The version label appears only on the form whose Name equals
        /// DfZGExqrKp(108).
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e) {
            lblTitle.Text = Text;
            btnMax.Visible = MaximizeBox;
            btnMin.Visible = MinimizeBox;
            if ((Microsoft.VisualBasic.CompilerServices.Operators.CompareString(Name, TextLookup.ResourceLookup.DfZGExqrKp(108), false) == 0)) {
                lblVersionNo.Text = (TextLookup.ResourceLookup.DfZGExqrKp(112) + System.Windows.Forms.Application.ProductVersion);
                // Runs after the text is set because AutoSize changes Width. With btnMin.Left 745
                // and Width 62, Left becomes 683, flush left of btnMin.
                lblVersionNo.Left = checked((btnMin.Left - lblVersionNo.Width));
                lblVersionNo.Visible = true;
            }
            else {
                lblVersionNo.Visible = false;
            }
        }

        /// <summary>
        /// Resizes only forms that show the maximize button and are not maximized. The direction
        /// comes from the last Form_MouseMove, so a press inside the band resizes and a press
        /// elsewhere passes None and does nothing.
        /// </summary>
        private void Form_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            if ((btnMax.Visible && !Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.Tag, TextLookup.ResourceLookup.DfZGExqrKp(100), false))) {
                ResizeForm(resizeDir);
            }
        }

        /// <summary>
        /// Clears the direction so the cursor reverts when the mouse leaves the form's own surface.
        /// </summary>
        private void Form_MouseLeave(object sender, System.EventArgs e) {
            resizeDir = ResizeDirection.None;
        }

        /// <summary>
        /// Chooses the resize direction from the cursor's position on the form's surface, checking
        /// corners before edges so a point inside two bands picks the corner. The comparisons are
        /// strict: with Width 840, X 0 to 5 is the left band and 835 to 839 the right band.
        /// Examples: (838, 2) gives TopRight, (838, 200) gives Right and (400, 200) gives None.
        /// </summary>
        private void Form_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            // When Q8oGaLLgLF(12) returns true nothing is updated and resizeDir keeps its previous
            // value.
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(12)) {
                return;
            }
            // Same condition as Form_MouseDown, so while maximized the direction is not updated
            // and no resize starts.
            if ((btnMax.Visible && !Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(this.Tag, TextLookup.ResourceLookup.DfZGExqrKp(100), false))) {
                if (((e.Location.X < BorderWidth) && (e.Location.Y < BorderWidth))) {
                    resizeDir = ResizeDirection.TopLeft;
                }
                else if (((e.Location.X < BorderWidth) && (e.Location.Y > checked((Height - BorderWidth))))) {
                    resizeDir = ResizeDirection.BottomLeft;
                }
                else if (((e.Location.X > checked((Width - BorderWidth))) && (e.Location.Y > checked((Height - BorderWidth))))) {
                    resizeDir = ResizeDirection.BottomRight;
                }
                else if (((e.Location.X > checked((Width - BorderWidth))) && (e.Location.Y < BorderWidth))) {
                    resizeDir = ResizeDirection.TopRight;
                }
                else if ((e.Location.X < BorderWidth)) {
                    resizeDir = ResizeDirection.Left;
                }
                else if ((e.Location.X > checked((Width - BorderWidth)))) {
                    resizeDir = ResizeDirection.Right;
                }
                else if ((e.Location.Y < BorderWidth)) {
                    resizeDir = ResizeDirection.Top;
                }
                else if ((e.Location.Y > checked((Height - BorderWidth)))) {
                    resizeDir = ResizeDirection.Bottom;
                }
                else {
                    resizeDir = ResizeDirection.None;
                }
            }
        }
    }
}
