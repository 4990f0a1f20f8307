/*
 * Shows a read-only hardware ID and lets the user copy it to the clipboard or save it to a text
 * file. The control properties wrap private fields. The two button setters also move the Click
 * handler, so the assignments in InitializeComponent are what wire the buttons to
 * btnActivate_Click and Button1_Click. On Load the form hides the base form's maximize and
 * minimize buttons.
 */
namespace SystemIdActivation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Diagnostics;
    using ProjectServices;

    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public class ActivationForm : BaseForms.BaseForm
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose's null check skips it
        /// unless other code fills it.
        /// </summary>
        private IContainer components;
        [AccessedThroughProperty("Panel2")]
        private Panel _Panel2;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Panel4")]
        private Panel _Panel4;
        [AccessedThroughProperty("Label6")]
        private Label _Label6;
        [AccessedThroughProperty("btnActivate")]
        private Button _btnActivate;
        [AccessedThroughProperty("txtSysID")]
        private TextBox _txtSysID;
        
        public ActivationForm()
        {
            // Load is raised only when the form is first shown, so subscribing before the controls
            // exist is harmless.
            base.Load += new EventHandler(this.ActivationForm_Load);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base disposal still runs if disposing the container
            // throws.
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every control is assigned through its property rather than its field, which is what
        /// attaches the button handlers. Layout is suspended while the controls are configured and
        /// resumed at the end. The ID text is a fixed literal here, and nothing in this form
        /// replaces it, so both buttons act on that value.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Panel2 = new Panel();
            this.Label1 = new Label();
            this.Button1 = new Button();
            this.Panel4 = new Panel();
            this.Label6 = new Label();
            this.btnActivate = new Button();
            this.txtSysID = new TextBox();
            this.Panel2.SuspendLayout();
            base.SuspendLayout();
            this.Panel2.BackColor = Color.White;
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Controls.Add(this.Button1);
            this.Panel2.Controls.Add(this.Panel4);
            this.Panel2.Controls.Add(this.Label6);
            this.Panel2.Controls.Add(this.btnActivate);
            this.Panel2.Controls.Add(this.txtSysID);
            this.Panel2.Dock = DockStyle.Fill;
            this.Panel2.Location = new Point(4, 0x22);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(0x214, 0xe8);
            this.Panel2.TabIndex = 3;
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(0x23, 0xce);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(430, 15);
            this.Label1.TabIndex = 0x31;
            this.Label1.Text = "Save Hardware ID to text file (use this option instead of copy/paste)";
            this.Button1.BackColor = SystemColors.Control;
            this.Button1.Location = new Point(150, 0x94);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x83, 30);
            this.Button1.TabIndex = 0x30;
            this.Button1.Text = "Save to File";
            this.Button1.UseVisualStyleBackColor = true;
            this.Panel4.BackColor = SystemColors.GradientActiveCaption;
            this.Panel4.Location = new Point(6, 0xc5);
            this.Panel4.Name = "Panel4";
            this.Panel4.Size = new Size(520, 1);
            this.Panel4.TabIndex = 0x2f;
            this.Label6.Location = new Point(11, 13);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(0x1e8, 0x2d);
            this.Label6.TabIndex = 0x2e;
            this.Label6.Text = @"Hardware ID is an unique id generated using your computer's different hardware components. It is used in Registration Process.
 Please save this id (by copying and pasting to a text file or by clicking a button below) and use it on Selnetec website to purchase software license key of your copy of Selnetec";
            this.btnActivate.BackColor = SystemColors.Control;
            this.btnActivate.Location = new Point(14, 0x94);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(0x83, 30);
            this.btnActivate.TabIndex = 0x2c;
            this.btnActivate.Text = "Copy ID";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.txtSysID.BackColor = Color.AliceBlue;
            this.txtSysID.BorderStyle = BorderStyle.None;
            this.txtSysID.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSysID.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txtSysID.Location = new Point(14, 0x3e);
            this.txtSysID.Multiline = true;
            this.txtSysID.Name = "txtSysID";
            this.txtSysID.ReadOnly = true;
            this.txtSysID.Size = new Size(0x1ee, 80);
            this.txtSysID.TabIndex = 0x2d;
            this.txtSysID.Text = "a5s444-jnf5h5-ssr464e59-x9eeuye-y5";
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(540, 270);
            base.Controls.Add(this.Panel2);
            this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            base.Name = "Product_registration_key";
            this.ShowInTaskbar = false;
            this.Text = "Activate product";
            base.Controls.SetChildIndex(this.Panel2, 0);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            base.ResumeLayout(false);
        }

        internal virtual Panel Panel2
        {
            get
            {
                return this._Panel2;
            }
            // Synchronized locks on the form instance for the duration of the setter.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel2 = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label1 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method on the same instance compares equal to the
                // one added earlier, so the -= below really removes it.
                EventHandler handler = new EventHandler(this.Button1_Click);
                Button button = this._Button1;
                if (button != null)
                {
                    // Detaching from the outgoing button stops a replaced button from still
                    // calling Button1_Click.
                    button.Click -= handler;
                }
                this._Button1 = value;
                button = this._Button1;
                if (button != null)
                {
                    // Attaching only after the swap means assigning the same button twice still
                    // leaves a single subscription.
                    button.Click += handler;
                }
            }
        }

        internal virtual Panel Panel4
        {
            get
            {
                return this._Panel4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel4 = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return this._Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual Button btnActivate
        {
            get
            {
                return this._btnActivate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach pattern as Button1, but for btnActivate_Click.
                EventHandler handler = new EventHandler(this.btnActivate_Click);
                Button button = this._btnActivate;
                if (button != null)
                {
                    button.Click -= handler;
                }
                this._btnActivate = value;
                button = this._btnActivate;
                if (button != null)
                {
                    button.Click += handler;
                }
            }
        }

        internal virtual TextBox txtSysID
        {
            get
            {
                return this._txtSysID;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtSysID = value;
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on null or empty text. The read-only box starts non-empty,
            // so that does not happen with the initial value.
            Clipboard.SetText(this.txtSysID.Text);
            Messages.ShowMessage("ID copied to clipboard and is availabe for pasting anywhere (eg. in a text editor)", Messages.MessageOptions.Information, "", "");
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog fileDialog = new SaveFileDialog())
            {
                fileDialog.Filter = "Text Files | *.txt";
                // Any result other than Cancel, normally OK, writes the file.
                if (fileDialog.ShowDialog() != DialogResult.Cancel)
                {
                    ProjectHost.Computer.FileSystem.WriteAllText(fileDialog.FileName, this.txtSysID.Text, false);
                }
            }
        }

        private void ActivationForm_Load(object sender, EventArgs e)
        {
            // These base-form buttons are hidden each time Load fires.
            base.btnMax.Visible = false;
            base.btnMin.Visible = false;
        }
    }
}
