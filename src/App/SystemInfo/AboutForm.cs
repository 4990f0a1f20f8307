/*
 * Shows a small dialog with machine and license details. On load it fills a read-only multiline
 * text box with the computer name, machine ID and, when Messages.IsValidated is true, a reference
 * ID and an expiry date. It also puts the product version and a second date into lblVersion. Dates
 * come in as digit strings (year in characters 1-4, month in 5-6, day in 7-8) and are rearranged
 * to day-monthname-year through MonthName. Clicking the white background panel or pressing Escape
 * closes the form.
 */
namespace App.SystemInfo
{
    using BaseForms;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Management;
    using ProjectServices;
    using Diagnostics;

    [DesignerGenerated]
    public class AboutForm : BaseForm
    {
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each AccessedThroughProperty attribute links a backing field to the property that
        /// InitializeComponent assigns through. Assigning through the property is what makes setter
        /// logic run, such as Panel2 hooking its Click handler.
        /// </summary>
        [AccessedThroughProperty("Panel2")]
        private Panel panel2;
        [AccessedThroughProperty("Label3")]
        private Label label3;
        [AccessedThroughProperty("Label5")]
        private Label label5;
        [AccessedThroughProperty("lblVersion")]
        private Label versionLabel;
        [AccessedThroughProperty("txtSysID")]
        private TextBox sysIdTextBox;
        [AccessedThroughProperty("Label1")]
        private Label label1;
        [AccessedThroughProperty("Panel5")]
        private Panel panel5;
        [AccessedThroughProperty("Button1")]
        private Button button1;

        public AboutForm()
        {
            // Load is hooked before the controls are built, but AboutForm_Load only runs when the
            // form is first shown, and by then InitializeComponent has created every control.
            base.Load += new EventHandler(this.AboutForm_Load);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Components are released only on explicit disposal. base.Dispose sits in finally
                // so the form itself is disposed even if releasing the components throws.
                if (disposing && (this.components != null))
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
        /// Builds the control tree. Panel2 fills the client area and holds the button, the labels
        /// and Panel5, and Panel5 holds the ID text box. Layout is suspended until the end so
        /// positions are computed once. Label3's text is read from the form's resources. Button1
        /// becomes CancelButton, so Escape closes the dialog with DialogResult.Cancel.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutForm));
            this.Panel2 = new System.Windows.Forms.Panel();
            this.Button1 = new Button();
            this.Panel5 = new Panel();
            this.txtSysID = new TextBox();
            this.Label1 = new Label();
            this.Label5 = new Label();
            this.lblVersion = new Label();
            this.Label3 = new Label();
            this.Panel2.SuspendLayout();
            this.Panel5.SuspendLayout();
            base.SuspendLayout();
            this.Panel2.BackColor = Color.White;
            this.Panel2.Controls.Add(this.Button1);
            this.Panel2.Controls.Add(this.Panel5);
            this.Panel2.Controls.Add(this.Label1);
            this.Panel2.Controls.Add(this.Label5);
            this.Panel2.Controls.Add(this.lblVersion);
            this.Panel2.Controls.Add(this.Label3);
            this.Panel2.Dock = DockStyle.Fill;
            this.Panel2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Panel2.Location = new Point(3, 30);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new Size(0x1ee, 0x10b);
            this.Panel2.TabIndex = 3;
            this.Button1.DialogResult = DialogResult.Cancel;
            this.Button1.Location = new Point(0x19e, 0x10c);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(0x4b, 0x17);
            this.Button1.TabIndex = 50;
            this.Button1.Text = "Button1";
            this.Button1.UseVisualStyleBackColor = true;
            this.Panel5.BackColor = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.Panel5.Controls.Add(this.txtSysID);
            this.Panel5.Location = new Point(1, 0x63);
            this.Panel5.Name = "Panel5";
            this.Panel5.Size = new Size(0x1eb, 0x54);
            this.Panel5.TabIndex = 0x31;
            this.txtSysID.BackColor = Color.FromArgb(0xf8, 0xf8, 0xf8);
            this.txtSysID.BorderStyle = BorderStyle.None;
            this.txtSysID.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtSysID.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.txtSysID.Location = new Point(14, 8);
            this.txtSysID.Multiline = true;
            this.txtSysID.Name = "txtSysID";
            this.txtSysID.ReadOnly = true;
            this.txtSysID.Size = new Size(0x1c7, 70);
            this.txtSysID.TabIndex = 0x2a;
            this.txtSysID.TabStop = false;
            this.txtSysID.Text = "Caption";
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Tahoma", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Label1.ForeColor = Color.Peru;
            this.Label1.Location = new Point(9, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x113, 0x20);
            this.Label1.TabIndex = 0x2e;
            this.Label1.Text = "VIP ACTIVATION COOD";
            this.Label5.AutoSize = true;
            this.Label5.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label5.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.Label5.Location = new Point(12, 0x44);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(0x109, 15);
            this.Label5.TabIndex = 0x2d;
            this.Label5.Text = "Informations about your software && computer";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lblVersion.Location = new Point(12, 0x2f);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x57, 15);
            this.lblVersion.TabIndex = 0x2c;
            this.lblVersion.Text = "Sys Details";
            this.Label3.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label3.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.Label3.Location = new Point(12, 0xc3);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(0x1d8, 0x3d);
            this.Label3.TabIndex = 0x29;
            this.Label3.Text = componentResourceManager.GetString("Label3.Text");
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.Button1;
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.Panel2);
            this.Name = "VipActivation";
            this.ShowInTaskbar = false;
            this.Text = "MonijarConnectUashwa";
            this.Controls.SetChildIndex(this.Panel2, 0);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.Panel5.ResumeLayout(false);
            this.Panel5.PerformLayout();
            base.ResumeLayout(false);
        }

        internal virtual Panel Panel2
        {
            get
            {
                return this.panel2;
            }
            // The setter takes the instance lock. It removes the Click handler from the previous
            // panel before attaching it to the new one, so a replaced panel stops closing the
            // form.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.Panel2_Click);
                Panel panel = this.panel2;
                if (panel != null)
                {
                    panel.Click -= handler;
                }
                this.panel2 = value;
                panel = this.panel2;
                if (panel != null)
                {
                    panel.Click += handler;
                }
            }
        }

        internal virtual Label Label3
        {
            get
            {
                return this.label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label3 = value;
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return this.label5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label5 = value;
            }
        }

        internal virtual Label lblVersion
        {
            get
            {
                return this.versionLabel;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.versionLabel = value;
            }
        }

        internal virtual TextBox txtSysID
        {
            get
            {
                return this.sysIdTextBox;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.sysIdTextBox = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return this.label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.label1 = value;
            }
        }

        internal virtual Panel Panel5
        {
            get
            {
                return this.panel5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.panel5 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return this.button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this.button1 = value;
            }
        }

        /// <summary>
        /// Only clicks on Panel2's own surface reach this handler; child controls receive their own
        /// clicks.
        /// </summary>
        private void Panel2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AboutForm_Load(object sender, EventArgs e)
        {
            this.btnMax.Visible = false;
            this.btnMin.Visible = false;
            if (Messages.IsValidated)
            {
                // The value labelled CPU ID is ProjectHost.Computer.Name. Each line ends in CRLF,
                // which the multiline box needs to break lines.
                this.txtSysID.Text = "CPU ID: " + ProjectHost.Computer.Name + "\r\n";
                TextBox box = this.txtSysID;
                box.Text = box.Text + "Ref: " + Messages.License.RefID + "\r\n";
                TextBox txtSysID = this.txtSysID;
                txtSysID.Text = txtSysID.Text + "ID: " + Messages.License.MachineID + "\r\n";
                TextBox txtSysID1 = this.txtSysID;
                // Strings.Mid is 1-based and returns a shorter or empty string when ExpDate is too
                // short, rather than throwing. For example, month digits "03" become "March".
                txtSysID1.Text = txtSysID1.Text + "Exp date: " + Strings.Mid(Messages.License.ExpDate, 7, 2) + "-" + this.MonthName(Strings.Mid(Messages.License.ExpDate, 5, 2)) + "-" + Strings.Mid(Messages.License.ExpDate, 1, 4);
            }
            else
            {
                this.txtSysID.Text = "CPU ID: " + ProjectHost.Computer.Name + "\r\n";
                TextBox idBox = this.txtSysID;
                idBox.Text = idBox.Text + "ID: " + Messages.License.MachineID + "\r\n";
            }
            // The same reordering is applied to Messages.DefaultValue after converting it to a
            // string. It is shown whether or not the license is validated.
            string text = Strings.Mid(Conversions.ToString(Messages.DefaultValue), 7, 2) + "-" + this.MonthName(Strings.Mid(Conversions.ToString(Messages.DefaultValue), 5, 2)) + "-" + Strings.Mid(Conversions.ToString(Messages.DefaultValue), 1, 4);
            this.lblVersion.Text = "App Version: " + Application.ProductVersion + " - ExpDate: " + text;
        }

        private string MonthName(string month)
        {
            string text;
            try
            {
                // Conversion.Val reads the leading number, so "03" gives 3. Index 0 is an empty
                // placeholder, so months 1-12 map directly to their names. Text that is not a
                // number gives 0 and therefore "". Values above 12, or values too large for the
                // checked cast, throw.
                text = new string[] { "", "January", "Febuary", "March", "April", "May", "June", "July", "August", "September", "October", "November", "Deecmber" }[checked((int) Math.Round(Conversion.Val(month)))];
            }
            catch (Exception exception)
            {
                // Any failure yields an empty month name. The ProjectData calls set and then clear
                // the Visual Basic Err state, as Visual Basic catch blocks do.
                ProjectData.SetProjectError(exception);
                text = "";
                ProjectData.ClearProjectError();
            }
            return text;
        }
    }
}
