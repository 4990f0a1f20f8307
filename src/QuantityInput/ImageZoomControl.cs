/*
 * Zoom selector made of a minus button, a track bar limited to 1–4 and a plus button. Every change
 * of the track bar's value, whether by dragging or by either button, raises the Thumbnail event
 * with the new value. The constructor subscribes the Load handler and then builds the controls,
 * which InitializeComponent does only when Q8oGaLLgLF(372) returns true. Assigning a control
 * property moves its handlers from the old control to the new one, and Load stretches the track
 * bar between the buttons.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;

namespace QuantityInput
{
    [DesignerGenerated]
    public class ImageZoomControl : UserControl
    {
        private IContainer components;

        [AccessedThroughProperty("btnPlus")]
        private Button _btnPlus;

        [AccessedThroughProperty("btnMinus")]
        private Button _btnMinus;

        [AccessedThroughProperty("TrackBar1")]
        private TrackBar _TrackBar1;

        /// <summary>
        /// Backing delegate for the Thumbnail event, updated by the lock-free accessors below.
        /// </summary>
        private ThumbnailChangedHandler ThumbnailEvent;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try { if (disposing && this.components != null) { this.components.Dispose(); } }
            finally { base.Dispose(disposing); }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(372))
            {
                this.btnPlus = new Button();
                this.btnMinus = new Button();
                this.TrackBar1 = new TrackBar();
                ((ISupportInitialize)this.TrackBar1).BeginInit();
                this.SuspendLayout();
                this.btnPlus.BackColor = Color.GhostWhite;
                this.btnPlus.Dock = DockStyle.Right;
                this.btnPlus.FlatAppearance.BorderSize = 0;
                this.btnPlus.FlatStyle = FlatStyle.Flat;
                this.btnPlus.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(552), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.btnPlus.ForeColor = Color.FromArgb(64, 64, 64);
                this.btnPlus.Location = new Point(190, 0);
                this.btnPlus.Name = TextLookup.ResourceLookup.DfZGExqrKp(3304);
                this.btnPlus.Size = new Size(15, 20);
                this.btnPlus.TabIndex = 8;
                this.btnPlus.Text = TextLookup.ResourceLookup.DfZGExqrKp(3308);
                this.btnPlus.UseCompatibleTextRendering = true;
                this.btnPlus.UseVisualStyleBackColor = false;
                this.btnMinus.BackColor = Color.GhostWhite;
                this.btnMinus.Dock = DockStyle.Left;
                this.btnMinus.FlatAppearance.BorderSize = 0;
                this.btnMinus.FlatStyle = FlatStyle.Flat;
                this.btnMinus.Font = new Font(TextLookup.ResourceLookup.DfZGExqrKp(552), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
                this.btnMinus.ForeColor = Color.FromArgb(64, 64, 64);
                this.btnMinus.Location = new Point(0, 0);
                this.btnMinus.Name = TextLookup.ResourceLookup.DfZGExqrKp(3312);
                this.btnMinus.Size = new Size(15, 20);
                this.btnMinus.TabIndex = 7;
                this.btnMinus.Text = TextLookup.ResourceLookup.DfZGExqrKp(204);
                this.btnMinus.UseCompatibleTextRendering = true;
                this.btnMinus.UseVisualStyleBackColor = false;
                this.TrackBar1.AutoSize = false;
                this.TrackBar1.LargeChange = 1;
                this.TrackBar1.Location = new Point(45, 2);
                this.TrackBar1.Margin = new Padding(0);
                this.TrackBar1.Maximum = 4;
                this.TrackBar1.Minimum = 1;
                this.TrackBar1.Name = TextLookup.ResourceLookup.DfZGExqrKp(3316);
                this.TrackBar1.Size = new Size(143, 18);
                this.TrackBar1.TabIndex = 6;
                this.TrackBar1.TickStyle = TickStyle.None;
                this.TrackBar1.Value = 1;
                this.AutoScaleDimensions = new SizeF(6f, 13f);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.Controls.Add(this.btnMinus);
                this.Controls.Add(this.btnPlus);
                this.Controls.Add(this.TrackBar1);
                this.Name = TextLookup.ResourceLookup.DfZGExqrKp(3320);
                this.Size = new Size(205, 20);
                ((ISupportInitialize)this.TrackBar1).EndInit();
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// The setter builds a fresh EventHandler each time; detaching still works because
        /// delegates for the same method and target compare equal.
        /// </summary>
        internal virtual Button btnPlus
        {
            get { return this._btnPlus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnPlus_Click);
                Button button = this._btnPlus;
                if (button != null) { button.Click -= handler; }
                this._btnPlus = value;
                button = this._btnPlus;
                if (button != null) { button.Click += handler; }
            }
        }

        internal virtual Button btnMinus
        {
            get { return this._btnMinus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.btnMinus_Click);
                Button button = this._btnMinus;
                if (button != null) { button.Click -= handler; }
                this._btnMinus = value;
                button = this._btnMinus;
                if (button != null) { button.Click += handler; }
            }
        }

        internal virtual TrackBar TrackBar1
        {
            get { return this._TrackBar1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler scrollHandler = new EventHandler(this.TrackBar1_Scroll);
                EventHandler valueChangedHandler = new EventHandler(this.TrackBar1_ValueChanged);
                TrackBar trackBar = this._TrackBar1;
                if (trackBar != null)
                {
                    trackBar.Scroll -= scrollHandler;
                    trackBar.ValueChanged -= valueChangedHandler;
                }
                this._TrackBar1 = value;
                trackBar = this._TrackBar1;
                if (trackBar != null)
                {
                    trackBar.Scroll += scrollHandler;
                    trackBar.ValueChanged += valueChangedHandler;
                }
            }
        }

        public event ThumbnailChangedHandler Thumbnail
        {
            add
            {
                // Repeats Delegate.Combine until CompareExchange finds the field unchanged since
                // it was read, so concurrent subscribers are not lost and no lock is taken.
                ThumbnailChangedHandler current = this.ThumbnailEvent;
                ThumbnailChangedHandler previous;
                do
                {
                    previous = current;
                    ThumbnailChangedHandler combined = (ThumbnailChangedHandler)Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<ThumbnailChangedHandler>(ref this.ThumbnailEvent, combined, previous);
                } while ((object)current != previous);
            }
            remove
            {
                // Same retry loop using Delegate.Remove; removing a handler that was never added
                // leaves the list as it was.
                ThumbnailChangedHandler current = this.ThumbnailEvent;
                ThumbnailChangedHandler previous;
                do
                {
                    previous = current;
                    ThumbnailChangedHandler reduced = (ThumbnailChangedHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<ThumbnailChangedHandler>(ref this.ThumbnailEvent, reduced, previous);
                } while ((object)current != previous);
            }
        }

        public ImageZoomControl()
        {
            base.Load += this.ImageZoomControl_Load;
            this.InitializeComponent();
        }

        /// <summary>
        /// Lays out the track bar from the docked buttons' actual sizes. Example: a control width
        /// of 205 and 15-pixel buttons give Left 0 + 15 − 1 = 14 and Width 205 − 30 = 175.
        /// </summary>
        private void ImageZoomControl_Load(object sender, EventArgs e)
        {
            this.TrackBar1.Top = -1;
            this.TrackBar1.Left = checked(this.btnMinus.Left + this.btnMinus.Width - 1);
            this.TrackBar1.Width = checked(this.Width - (this.btnMinus.Width + this.btnPlus.Width));
        }

        private void TrackBar1_Scroll(object sender, EventArgs e)
        {
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            // The bound 4 matches Maximum, since setting Value past it would throw. The new value
            // fires ValueChanged and, through it, the Thumbnail event.
            if (this.TrackBar1.Value < 4)
            {
                TrackBar trackBar = this.TrackBar1;
                trackBar.Value = checked(trackBar.Value + 1);
            }
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            // Stops at 1, the track bar's Minimum.
            if (this.TrackBar1.Value > 1)
            {
                TrackBar trackBar = this.TrackBar1;
                trackBar.Value = checked(trackBar.Value - 1);
            }
        }

        private void TrackBar1_ValueChanged(object sender, EventArgs e)
        {
            // Copies the delegate to a local so that a handler removed after the null check cannot
            // leave a null to invoke.
            ThumbnailChangedHandler handler = this.ThumbnailEvent;
            if (handler != null)
            {
                handler(this.TrackBar1.Value);
            }
        }

        /// <summary>
        /// Receives the track bar value, 1 to 4, through the parameter named Size.
        /// </summary>
        public delegate void ThumbnailChangedHandler(int Size);
    }
}
