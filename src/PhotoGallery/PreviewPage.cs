/*
 * Designer-built panel that stacks a 200-pixel-high zooming picture box over a details list view.
 * The list view has two fixed-width, non-clickable columns and fills the rest of a 245×561 area.
 * InitializeComponent builds the layout only when Q8oGaLLgLF(368) returns true, taking control
 * names, the font family and column titles from DfZGExqrKp. Each property wraps a field, and its
 * setter locks the instance.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PhotoGallery
{
    [DesignerGenerated]
    public class PreviewPage : UserControl
    {
        private IContainer components;

        [AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox _PictureBox1;

        [AccessedThroughProperty("ListView1")]
        private System.Windows.Forms.ListView _ListView1;

        [AccessedThroughProperty("Col1")]
        private System.Windows.Forms.ColumnHeader _Col1;

        [AccessedThroughProperty("Col2")]
        private System.Windows.Forms.ColumnHeader _Col2;

        public PreviewPage()
        {
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try { if (disposing && this.components != null) { this.components.Dispose(); } }
            finally { base.Dispose(disposing); }
        }

        /// <summary>
        /// The list view is added to Controls before the picture box. WinForms docks controls in
        /// reverse collection order, so the top-docked picture box takes its 200 pixels first and
        /// the filling list view gets the remaining 361.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            if (TextLookup.ResourceLookup.Q8oGaLLgLF(368))
            {
                this.PictureBox1 = new System.Windows.Forms.PictureBox();
                this.ListView1 = new System.Windows.Forms.ListView();
                this.Col1 = new System.Windows.Forms.ColumnHeader();
                this.Col2 = new System.Windows.Forms.ColumnHeader();
                ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
                this.SuspendLayout();
                this.PictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
                this.PictureBox1.Location = new System.Drawing.Point(0, 0);
                this.PictureBox1.Name = TextLookup.ResourceLookup.DfZGExqrKp(128);
                this.PictureBox1.Size = new System.Drawing.Size(245, 200);
                this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.PictureBox1.TabIndex = 0;
                this.PictureBox1.TabStop = false;
                this.ListView1.BackColor = System.Drawing.Color.White;
                this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
                this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.Col1, this.Col2 });
                this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ListView1.Font = new System.Drawing.Font(TextLookup.ResourceLookup.DfZGExqrKp(84), 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                this.ListView1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                this.ListView1.FullRowSelect = true;
                this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
                this.ListView1.Location = new System.Drawing.Point(0, 200);
                this.ListView1.Name = TextLookup.ResourceLookup.DfZGExqrKp(3152);
                this.ListView1.Size = new System.Drawing.Size(245, 361);
                this.ListView1.TabIndex = 1;
                this.ListView1.UseCompatibleStateImageBehavior = false;
                this.ListView1.View = System.Windows.Forms.View.Details;
                this.Col1.Text = TextLookup.ResourceLookup.DfZGExqrKp(348);
                this.Col1.Width = 85;
                this.Col2.Text = TextLookup.ResourceLookup.DfZGExqrKp(3292);
                this.Col2.Width = 169;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.BackColor = System.Drawing.Color.White;
                this.Controls.Add(this.ListView1);
                this.Controls.Add(this.PictureBox1);
                this.Name = TextLookup.ResourceLookup.DfZGExqrKp(3296);
                this.Size = new System.Drawing.Size(245, 561);
                ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
                this.ResumeLayout(false);
            }
        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get { return this._PictureBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)] set { this._PictureBox1 = value; }
        }

        internal virtual System.Windows.Forms.ListView ListView1
        {
            get { return this._ListView1; }
            [MethodImpl(MethodImplOptions.Synchronized)] set { this._ListView1 = value; }
        }

        internal virtual System.Windows.Forms.ColumnHeader Col1
        {
            get { return this._Col1; }
            [MethodImpl(MethodImplOptions.Synchronized)] set { this._Col1 = value; }
        }

        internal virtual System.Windows.Forms.ColumnHeader Col2
        {
            get { return this._Col2; }
            [MethodImpl(MethodImplOptions.Synchronized)] set { this._Col2 = value; }
        }
    }
}
