/*
 * Draws a circular gauge: a blue arc covers the filled share of a 0–100 value and a light gray arc
 * covers the rest, with the value shown as a percentage in the middle. Setting pValue stores the
 * value and repaints at once, and the Paint handler redraws the gauge from it. Start hides the
 * text and enables a timer whose ticks draw a growing arc straight onto the control. Each resize
 * sets the width to the height.
 */
namespace ProgressRing
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public class CircularProgress : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Backing field for Timer1; assign through the property so the Tick handler stays wired.
        /// </summary>
        [AccessedThroughProperty("Timer1")]
        private Timer _Timer1;
        private bool disable_text;
        private int spin_step;
        private int gauge_progress;

        public CircularProgress()
        {
            base.Paint += new PaintEventHandler(this.progressBar_Paint);
            base.Resize += new EventHandler(this.UserControl1_Resize);
            this.gauge_progress = 0;
            // Creating the timer here goes through the Timer1 setter, which hooks Timer1_Tick
            // before Start can enable it.
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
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

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.Timer1 = new Timer(this.components);
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.DoubleBuffered = true;
            base.Name = "MetroProgressSpinner";
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Replacing the timer unhooks Tick from the old instance and hooks it to the new one, so
        /// only the current timer drives the spinner.
        /// </summary>
        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Timer1;
            }
            [DebuggerNonUserCode]
            set
            {
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick -= new EventHandler(this.Timer1_Tick);
                }
                this._Timer1 = value;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick += new EventHandler(this.Timer1_Tick);
                }
            }
        }

        public int pValue
        {
            get
            {
                return this.gauge_progress;
            }
            set
            {
                this.gauge_progress = value;
                // Refresh repaints synchronously, so the new value appears before the setter
                // returns.
                this.Refresh();
            }
        }

        private void draw_gauge(Graphics g, Rectangle area, float value)
        {
            // One percent maps to 3.6 degrees; for example, 25 gives 90 degrees filled and 270
            // left.
            float valueAngle = (float) (3.6 * value);
            float restAngle = 360f - valueAngle;
            Pen valuePen = new Pen(Color.FromArgb(0x16, 0x63, 0xa9), 15f);
            try
            {
                Pen restPen = new Pen(Color.LightGray, 15f);
                try
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // -90 degrees is the top of the ellipse, so the filled arc starts at twelve
                    // o'clock and runs clockwise; the gray arc begins where it ends.
                    g.DrawArc(valuePen, area, -90f, valueAngle);
                    g.DrawArc(restPen, area, valueAngle - 90f, restAngle);
                }
                finally
                {
                    if (restPen != null)
                    {
                        restPen.Dispose();
                    }
                }
            }
            finally
            {
                if (valuePen != null)
                {
                    valuePen.Dispose();
                }
            }
            if (!this.disable_text)
            {
                Font font = new Font(this.Font.FontFamily, 24f);
                try
                {
                    string text = value.ToString() + "%";
                    SizeF textSize = g.MeasureString(text, font);
                    // Centers the text in the area, then shifts it 10 pixels to the right.
                    Point point = new Point((int) Math.Round((double) (area.Left + (area.Width / 2.0) - (((double) textSize.Width) / 2.0))) + 10, (int) Math.Round((double) (area.Top + (area.Height / 2.0) - (((double) textSize.Height) / 2.0))));
                    g.DrawString(text, font, Brushes.Gray, point);
                }
                finally
                {
                    if (font != null)
                    {
                        font.Dispose();
                    }
                }
            }
        }

        private void progressBar_Paint(object sender, PaintEventArgs e)
        {
            // The gauge is inset 15 pixels on every side, so its box is 30 pixels smaller than the
            // control in each dimension.
            this.draw_gauge(e.Graphics, new Rectangle(15, 15, this.Width - 30, this.Height - 30), (float) this.pValue);
        }

        private void UserControl1_Resize(object sender, EventArgs e)
        {
            this.Width = this.Height;
        }

        public void Start()
        {
            this.disable_text = true;
            this.Timer1.Enabled = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Checked arithmetic throws rather than wrapping if the counter overflows.
            checked { this.spin_step++; }
            // After passing 100, a full repaint clears the spin arc and redraws from pValue, and
            // counting restarts at 1.
            if (this.spin_step > 100)
            {
                this.Refresh();
                this.spin_step = 1;
            }
            // Drawing on a graphics object from CreateGraphics is not kept, so the next Paint
            // redraws from pValue.
            Graphics graphics = this.CreateGraphics();
            try
            {
                this.draw_gauge(graphics, new Rectangle(15, 15, this.Width - 30, this.Height - 30), (float) this.spin_step);
            }
            finally
            {
                if (graphics != null)
                {
                    graphics.Dispose();
                }
            }
        }
    }
}
