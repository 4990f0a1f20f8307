/*
 * A dialog that lists marked duplicate images with checkboxes and mirrors each check change onto
 * the matching item of the main window's ImageListView. The caller sets MarkedCount before showing
 * it and reads Result afterwards. Result is "OK", "One" or "All", and it is left unset if the form
 * is closed another way. Closing with every row checked, without an Ignore choice, asks for
 * confirmation and keeps the form open on No.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Diagnostics;

namespace IgnoreDialogs
{
    [DesignerGenerated]
    public class IgnoreListForm : BaseForms.BaseForm
    {
        private System.ComponentModel.IContainer components;

        internal ColumnHeader ColumnHeader1;
        internal TableLayoutPanel TableLayoutPanel1;
        internal Label MessageLabel;
        internal TableLayoutPanel TableLayoutPanel2;
        internal ColumnHeader ColumnHeader2;
        internal Button btnIgnoreOne;
        internal Button btnIgnoreAll;
        internal Button btnUnmark;
        internal Button btnOK;
        internal ListView ListView1;

        public string Result;
        /// <summary>
        /// Set to true once an Ignore button is pressed; this skips the confirmation in
        /// FormClosing.
        /// </summary>
        public bool IgnoreChosen;
        public int MarkedCount;

        public IgnoreListForm()
        {
            FormClosing += IgnoreListForm_FormClosing;
            Load += IgnoreListForm_Load;
            IgnoreChosen = false;
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new TableLayoutPanel();
            TableLayoutPanel2 = new TableLayoutPanel();
            btnIgnoreOne = new Button();
            btnIgnoreOne.Click += btnIgnoreOne_Click;
            btnIgnoreAll = new Button();
            btnIgnoreAll.Click += btnIgnoreAll_Click;
            btnUnmark = new Button();
            btnUnmark.Click += btnUnmark_Click;
            btnOK = new Button();
            btnOK.Click += btnOK_Click;
            MessageLabel = new Label();
            ListView1 = new ListView();
            ListView1.ItemChecked += ListView1_ItemChecked;
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            TableLayoutPanel1.SuspendLayout();
            TableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.BackColor = System.Drawing.Color.White;
            TableLayoutPanel1.ColumnCount = 1;
            TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.Controls.Add(TableLayoutPanel2, 0, 2);
            TableLayoutPanel1.Controls.Add(MessageLabel, 0, 0);
            TableLayoutPanel1.Controls.Add(ListView1, 0, 1);
            TableLayoutPanel1.Dock = DockStyle.Fill;
            TableLayoutPanel1.Location = new System.Drawing.Point(3, 30);
            TableLayoutPanel1.Margin = new Padding(0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 3;
            TableLayoutPanel1.RowStyles.Add(new RowStyle());
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55f));
            TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            TableLayoutPanel1.Size = new System.Drawing.Size(594, 337);
            TableLayoutPanel1.TabIndex = 5;
            // 
            // TableLayoutPanel2
            // 
            TableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            TableLayoutPanel2.ColumnCount = 5;
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            TableLayoutPanel2.Controls.Add(btnIgnoreOne, 0, 0);
            TableLayoutPanel2.Controls.Add(btnIgnoreAll, 1, 0);
            TableLayoutPanel2.Controls.Add(btnUnmark, 3, 0);
            TableLayoutPanel2.Controls.Add(btnOK, 4, 0);
            TableLayoutPanel2.Dock = DockStyle.Fill;
            TableLayoutPanel2.Location = new System.Drawing.Point(0, 282);
            TableLayoutPanel2.Margin = new Padding(0);
            TableLayoutPanel2.Name = "TableLayoutPanel2";
            TableLayoutPanel2.Padding = new Padding(10, 5, 10, 5);
            TableLayoutPanel2.RowCount = 1;
            TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            TableLayoutPanel2.Size = new System.Drawing.Size(594, 55);
            TableLayoutPanel2.TabIndex = 6;
            // 
            // btnIgnoreOne
            // 
            btnIgnoreOne.Anchor = AnchorStyles.Left;
            btnIgnoreOne.AutoSize = true;
            btnIgnoreOne.BackColor = System.Drawing.SystemColors.Control;
            btnIgnoreOne.Location = new System.Drawing.Point(13, 12);
            btnIgnoreOne.Margin = new Padding(3, 3, 0, 3);
            btnIgnoreOne.Name = "btnIgnoreOne";
            btnIgnoreOne.Size = new System.Drawing.Size(120, 30);
            btnIgnoreOne.TabIndex = 1;
            btnIgnoreOne.Text = "Ignore One";
            btnIgnoreOne.UseVisualStyleBackColor = true;
            // 
            // btnIgnoreAll
            // 
            btnIgnoreAll.Anchor = AnchorStyles.Left;
            btnIgnoreAll.AutoSize = true;
            btnIgnoreAll.BackColor = System.Drawing.SystemColors.Control;
            btnIgnoreAll.Location = new System.Drawing.Point(136, 12);
            btnIgnoreAll.Name = "btnIgnoreAll";
            btnIgnoreAll.Size = new System.Drawing.Size(120, 30);
            btnIgnoreAll.TabIndex = 3;
            btnIgnoreAll.Text = "Ignore All";
            btnIgnoreAll.UseVisualStyleBackColor = true;
            // 
            // btnUnmark
            // 
            btnUnmark.Anchor = AnchorStyles.Right;
            btnUnmark.AutoSize = true;
            btnUnmark.BackColor = System.Drawing.SystemColors.Control;
            btnUnmark.Location = new System.Drawing.Point(378, 12);
            btnUnmark.Margin = new Padding(3, 3, 0, 3);
            btnUnmark.Name = "btnUnmark";
            btnUnmark.Size = new System.Drawing.Size(100, 30);
            btnUnmark.TabIndex = 2;
            btnUnmark.Text = "Unmark";
            btnUnmark.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Right;
            btnOK.AutoSize = true;
            btnOK.BackColor = System.Drawing.SystemColors.Control;
            btnOK.ForeColor = System.Drawing.Color.Black;
            btnOK.Location = new System.Drawing.Point(481, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(100, 30);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // MessageLabel
            // 
            MessageLabel.AutoSize = true;
            MessageLabel.BackColor = System.Drawing.Color.FromArgb(255, 242, 242);
            MessageLabel.Dock = DockStyle.Fill;
            MessageLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            MessageLabel.Location = new System.Drawing.Point(0, 0);
            MessageLabel.Margin = new Padding(0);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Padding = new Padding(5, 8, 5, 8);
            MessageLabel.Size = new System.Drawing.Size(594, 46);
            MessageLabel.TabIndex = 3;
            MessageLabel.Text = "{0} duplicate images are marked.";
            // 
            // ListView1
            // 
            ListView1.CheckBoxes = true;
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            ListView1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            ListView1.FullRowSelect = true;
            ListView1.Location = new System.Drawing.Point(3, 49);
            ListView1.Name = "ListView1";
            ListView1.Size = new System.Drawing.Size(588, 230);
            ListView1.TabIndex = 7;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = View.Details;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "Image";
            ColumnHeader1.Width = 292;
            // 
            // ColumnHeader2
            // 
            ColumnHeader2.Text = "Folder";
            ColumnHeader2.Width = 288;
            // 
            // IgnoreListForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(600, 370);
            Controls.Add(TableLayoutPanel1);
            Name = "IgnoreListForm";
            ShowInTaskbar = false;
            Text = "Duplicates";
            Controls.SetChildIndex(TableLayoutPanel1, 0);
            TableLayoutPanel1.ResumeLayout(false);
            TableLayoutPanel1.PerformLayout();
            TableLayoutPanel2.ResumeLayout(false);
            TableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Result = "OK";
            Close();
        }

        private void IgnoreListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With an empty list both counts are 0, so the question is asked in that case too.
            if (IgnoreChosen == false && ListView1.CheckedItems.Count == ListView1.Items.Count)
            {
                if (Messages.ShowMessage(
                    "This action will remove all duplicate images in this folder. Do you want to continue?",
                    Messages.MessageOptions.YesNo, "", "") == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void IgnoreListForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills in the designer text: a MarkedCount of 3 gives "3 duplicate images are
                // marked.".
                MessageLabel.Text = MessageLabel.Text.Replace("{0}", Conversions.ToString(MarkedCount));
                IgnoreChosen = false;
                btnOK.Focus();
            }
            catch (Exception ex)
            {
                // A failure here is recorded and cleared at once, so the form still opens with the
                // label unchanged.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void btnIgnoreOne_Click(object sender, EventArgs e)
        {
            IgnoreChosen = true;
            Result = "One";
            Close();
        }

        private void btnIgnoreAll_Click(object sender, EventArgs e)
        {
            IgnoreChosen = true;
            Result = "All";
            Close();
        }

        private void btnUnmark_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in ListView1.Items)
                item.Checked = false;
            ListView1.Refresh();
        }

        private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Each row's Tag must hold the index of its item in the main list's Items. Unmark
            // raises this event for every row, so it unchecks those main-list items too.
            ProjectServices.ProjectHost.Forms.frmMain
                .ImageListView1.Items[Conversions.ToInteger(e.Item.Tag)].Checked = e.Item.Checked;
        }
    }
}
