/*
 * Shows a notice dialog whose message carries the expiry date from License.ExpDate, with one
 * button that starts an external target and one that closes the form. The constructor hooks the
 * Load handler and then builds the controls, taking their texts and image from the form's
 * resources and from ResourceLookup.DfZGExqrKp. On Load the form hides the base form's btnMax and
 * btnMin and swaps a placeholder in lblMsg2 for the date, rebuilt as day, month name and year. The
 * button properties attach their Click handlers whenever a button is assigned, so
 * InitializeComponent needs no explicit wiring.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace LicenseNotice
{
    /// <summary>
    /// Extends BaseForms.BaseForm, which supplies the btnMax and btnMin used on Load; in this class
    /// each control field is reached through its same-named property.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ExpiryNoticeForm : BaseForms.BaseForm
    {
        #region Fields

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("Panel2")]
        private global::System.Windows.Forms.Panel _Panel2;

        /// <summary>
        /// Assign through btnBuyNow rather than this field, or the Click handler is never attached.
        /// </summary>
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnBuyNow")]
        private global::System.Windows.Forms.Button _btnBuyNow;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnOK")]
        private global::System.Windows.Forms.Button _btnOK;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblMsg2")]
        private global::System.Windows.Forms.Label _lblMsg2;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("PictureBox1")]
        private global::System.Windows.Forms.PictureBox _PictureBox1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblMsg1")]
        private global::System.Windows.Forms.Label _lblMsg1;

        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblDiscount")]
        private global::System.Windows.Forms.Label _lblDiscount;
        private global::System.ComponentModel.IContainer components;

        #endregion

        #region Constructor

        public ExpiryNoticeForm()
        {
            // Runs AppStartup2.SLV0fFIsptsZtjvFft17 before the Load handler is hooked and any
            // control exists.
            global::AppBootstrap.AppStartup2.SLV0fFIsptsZtjvFft17();
            // Hooking Load before InitializeComponent is harmless because Load fires only when the
            // form is shown, by which time lblMsg2 already holds the resource text the handler
            // rewrites.
            global::System.EventHandler val = this.ExpiryNoticeForm_Load;
            this.Load += val;
            this.InitializeComponent();
        }

        #endregion

        #region Dispose

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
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

        #endregion

        #region Initialization

        /// <summary>
        /// Returns without creating any control when ResourceLookup.Q8oGaLLgLF(344) is true.
        /// Otherwise it creates the controls through their properties, which wires both button
        /// handlers. It suspends layout and the picture box's initialization, puts all six controls
        /// on Panel2, which fills the 500 by 300 client area, and brings Panel2 in front of the
        /// base form's controls with SetChildIndex 0 before resuming layout. lblMsg2's text and
        /// PictureBox1's image come from the form's resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            if (global::TextLookup.ResourceLookup.Q8oGaLLgLF(344))
            {
                return;
            }
            global::System.ComponentModel.ComponentResourceManager val = new global::System.ComponentModel.ComponentResourceManager(typeof(ExpiryNoticeForm));
            this.Panel2 = new global::System.Windows.Forms.Panel();
            this.lblDiscount = new global::System.Windows.Forms.Label();
            this.lblMsg1 = new global::System.Windows.Forms.Label();
            this.btnBuyNow = new global::System.Windows.Forms.Button();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.lblMsg2 = new global::System.Windows.Forms.Label();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.Panel2.SuspendLayout();
            global::System.ComponentModel.ISupportInitialize supportInitialize = this.PictureBox1;
            supportInitialize.BeginInit();
            base.SuspendLayout();
            this.Panel2.BackColor = global::System.Drawing.Color.White;
            global::System.Windows.Forms.Control.ControlCollection controls = this.Panel2.Controls;
            controls.Add(this.lblDiscount);
            controls.Add(this.lblMsg1);
            controls.Add(this.btnBuyNow);
            controls.Add(this.btnOK);
            controls.Add(this.lblMsg2);
            controls.Add(this.PictureBox1);
            this.Panel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.Panel2.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            this.Panel2.Location = new global::System.Drawing.Point(3, 30);
            this.Panel2.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(116);
            global::System.Drawing.Size size = new global::System.Drawing.Size(494, 267);
            this.Panel2.Size = size;
            this.Panel2.TabIndex = 3;
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Font = new global::System.Drawing.Font(global::TextLookup.ResourceLookup.DfZGExqrKp(524), 14f, global::System.Drawing.FontStyle.Bold);
            this.lblDiscount.ForeColor = global::System.Drawing.Color.DarkGreen;
            this.lblDiscount.Location = new global::System.Drawing.Point(9, 219);
            this.lblDiscount.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(3080);
            size = new global::System.Drawing.Size(124, 25);
            this.lblDiscount.Size = size;
            this.lblDiscount.TabIndex = 139;
            this.lblDiscount.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(3084);
            this.lblMsg1.AutoSize = true;
            global::System.Drawing.Font font = new global::System.Drawing.Font(global::TextLookup.ResourceLookup.DfZGExqrKp(524), 20.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblMsg1.Font = font;
            this.lblMsg1.ForeColor = global::System.Drawing.Color.Crimson;
            this.lblMsg1.Location = new global::System.Drawing.Point(84, 15);
            global::System.Windows.Forms.Padding padding = new global::System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblMsg1.Margin = padding;
            this.lblMsg1.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(1416);
            size = new global::System.Drawing.Size(216, 37);
            this.lblMsg1.Size = size;
            this.lblMsg1.TabIndex = 138;
            this.lblMsg1.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(3088);
            this.btnBuyNow.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnBuyNow.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuyNow.Location = new global::System.Drawing.Point(190, 219);
            this.btnBuyNow.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(3092);
            size = new global::System.Drawing.Size(190, 30);
            this.btnBuyNow.Size = size;
            this.btnBuyNow.TabIndex = 137;
            this.btnBuyNow.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(3096);
            this.btnBuyNow.UseVisualStyleBackColor = true;
            this.btnOK.BackColor = global::System.Drawing.SystemColors.Control;
            this.btnOK.Location = new global::System.Drawing.Point(386, 219);
            this.btnOK.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(140);
            size = new global::System.Drawing.Size(93, 30);
            this.btnOK.Size = size;
            this.btnOK.TabIndex = 136;
            this.btnOK.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(2588);
            this.btnOK.UseVisualStyleBackColor = true;
            this.lblMsg2.Font = new global::System.Drawing.Font(global::TextLookup.ResourceLookup.DfZGExqrKp(84), 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblMsg2.Location = new global::System.Drawing.Point(11, 91);
            padding = new global::System.Windows.Forms.Padding(6, 0, 3, 0);
            this.lblMsg2.Margin = padding;
            this.lblMsg2.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(1408);
            size = new global::System.Drawing.Size(469, 91);
            this.lblMsg2.Size = size;
            this.lblMsg2.TabIndex = 135;
            this.lblMsg2.Text = val.GetString(global::TextLookup.ResourceLookup.DfZGExqrKp(3100));
            this.PictureBox1.Image = (global::System.Drawing.Image)val.GetObject(global::TextLookup.ResourceLookup.DfZGExqrKp(124));
            this.PictureBox1.Location = new global::System.Drawing.Point(13, 15);
            this.PictureBox1.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(128);
            size = new global::System.Drawing.Size(64, 64);
            this.PictureBox1.Size = size;
            this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureBox1.TabIndex = 134;
            this.PictureBox1.TabStop = false;
            global::System.Drawing.SizeF sizef = new global::System.Drawing.SizeF(96f, 96f);
            base.AutoScaleDimensions = sizef;
            base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            size = new global::System.Drawing.Size(500, 300);
            base.ClientSize = size;
            base.Controls.Add(this.Panel2);
            base.Name = global::TextLookup.ResourceLookup.DfZGExqrKp(3104);
            base.ShowInTaskbar = false;
            base.Text = global::TextLookup.ResourceLookup.DfZGExqrKp(3108);
            base.Controls.SetChildIndex(this.Panel2, 0);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            supportInitialize.EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Properties

        internal virtual global::System.Windows.Forms.Panel Panel2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._Panel2;
            }
            // Synchronized locks on the form instance, so concurrent assignments to these
            // properties run one at a time.
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._Panel2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Button btnBuyNow
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnBuyNow;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the previous button before the field changes and
                // added to the new one after. Replacing the button therefore never leaves the
                // handler on both, and assigning null just detaches it.
                global::System.EventHandler val = this.btnBuyNow_Click;
                global::System.Windows.Forms.Button button = this._btnBuyNow;
                if (button != null)
                {
                    button.Click -= val;
                }
                this._btnBuyNow = value;
                button = this._btnBuyNow;
                if (button != null)
                {
                    button.Click += val;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button btnOK
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._btnOK;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Mirrors the btnBuyNow setter, moving btnOK_Click from the old button to the new
                // one.
                global::System.EventHandler val = this.btnOK_Click;
                global::System.Windows.Forms.Button button = this._btnOK;
                if (button != null)
                {
                    button.Click -= val;
                }
                this._btnOK = value;
                button = this._btnOK;
                if (button != null)
                {
                    button.Click += val;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblMsg2
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblMsg2;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblMsg2 = value;
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox PictureBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._PictureBox1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Label lblMsg1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblMsg1;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblMsg1 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Label lblDiscount
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this._lblDiscount;
            }
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._lblDiscount = value;
            }
        }

        #endregion

        #region Event Handlers

        private void ExpiryNoticeForm_Load(object sender, global::System.EventArgs e)
        {
            // When ResourceLookup.Q8oGaLLgLF(348) is true, the message and the base buttons are
            // left as they are.
            if (global::TextLookup.ResourceLookup.Q8oGaLLgLF(348))
            {
                return;
            }
            this.btnMax.Visible = false;
            this.btnMin.Visible = false;
            string text = this.lblMsg2.Text;
            // ExpDate is read with Mid, which is 1-based: characters 1–4 are the year, 5–6 the
            // month and 7–8 the day. The pieces are joined as day, month name, year, with
            // DfZGExqrKp(204) between each. If characters 5–6 are "07", GetMonthName receives "07"
            // and returns its seventh name.
            string text2 = global::Microsoft.VisualBasic.Strings.Mid(global::Diagnostics.Messages.License.ExpDate, 7, 2) + global::TextLookup.ResourceLookup.DfZGExqrKp(204) + this.GetMonthName(global::Microsoft.VisualBasic.Strings.Mid(global::Diagnostics.Messages.License.ExpDate, 5, 2)) + global::TextLookup.ResourceLookup.DfZGExqrKp(204) + global::Microsoft.VisualBasic.Strings.Mid(global::Diagnostics.Messages.License.ExpDate, 1, 4);
            // Only occurrences of the DfZGExqrKp(3112) placeholder are replaced; text without it
            // is shown unchanged.
            this.lblMsg2.Text = text.Replace(global::TextLookup.ResourceLookup.DfZGExqrKp(3112), text2);
        }

        private void btnBuyNow_Click(object sender, global::System.EventArgs e)
        {
            // Passes Process.Start one string built by concatenating two lookup pieces with
            // License.AppCode and License.RefID in that order.
            Process.Start(global::TextLookup.ResourceLookup.DfZGExqrKp(3116) + global::Diagnostics.Messages.License.AppCode + global::TextLookup.ResourceLookup.DfZGExqrKp(3120) + global::Diagnostics.Messages.License.RefID);
        }

        private void btnOK_Click(object sender, global::System.EventArgs e)
        {
            // Only dismisses the form; no DialogResult is set here.
            this.Close();
        }

        /// <summary>
        /// Maps a month string to a name by indexing a thirteen-entry table whose entry 0 is empty,
        /// so "01" through "12" select entries 1 to 12.
        /// </summary>
        private string GetMonthName(string month)
        {
            string text;
            try
            {
                // Val reads the leading number and Math.Round turns it into the index. "07" gives
                // 7, while text without leading digits gives 0 and the empty entry. "13" or a
                // negative value falls outside the array, and a huge value overflows the checked
                // cast.
                text = new string[]
                {
                    "",
                    global::TextLookup.ResourceLookup.DfZGExqrKp(596),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(600),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(604),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(608),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(612),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(616),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(620),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(624),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(628),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(632),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(636),
                    global::TextLookup.ResourceLookup.DfZGExqrKp(640)
                }[checked((int)Math.Round(global::Microsoft.VisualBasic.Conversion.Val(month)))];
            }
            catch (global::System.Exception)
            {
                // An out-of-range index or an overflow ends up here, so the caller still builds
                // the date, just with an empty month part.
                text = "";
            }
            return text;
        }

        #endregion
    }
}
