using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ActivationForms
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ActivationForm : BaseForms.BaseForm
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if ((disposing) && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Panel2 = new Panel();
            lblStatus = new Label();
            Panel4 = new Panel();
            Label6 = new Label();
            btnActivate = new Button();
            Opt3 = new RadioButton();
            Opt2 = new RadioButton();
            Opt1 = new RadioButton();
            txtRefID = new TextBox();
            txtSysID = new TextBox();
            Label1 = new Label();
            Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel2
            // 
            Panel2.BackColor = Color.White;
            Panel2.Controls.Add(lblStatus);
            Panel2.Controls.Add(Panel4);
            Panel2.Controls.Add(Label6);
            Panel2.Controls.Add(btnActivate);
            Panel2.Controls.Add(Opt3);
            Panel2.Controls.Add(Opt2);
            Panel2.Controls.Add(Opt1);
            Panel2.Controls.Add(txtRefID);
            Panel2.Controls.Add(txtSysID);
            Panel2.Controls.Add(Label1);
            Panel2.Dock = DockStyle.Fill;
            Panel2.ForeColor = Color.FromArgb(64, 64, 64);
            Panel2.Location = new Point(4, 34);
            Panel2.Name = "Panel2";
            Panel2.Size = new Size(472, 302);
            Panel2.TabIndex = 3;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.ForeColor = Color.Green;
            lblStatus.Location = new Point(14, 191);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(245, 15);
            lblStatus.TabIndex = 52;
            lblStatus.Text = "Validasi dan memasang Lisensi ............";
            // 
            // Panel4
            // 
            Panel4.BackColor = SystemColors.GradientActiveCaption;
            Panel4.Location = new Point(3, 218);
            Panel4.Name = "Panel4";
            Panel4.Size = new Size(464, 1);
            Panel4.TabIndex = 51;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(16, 230);
            Label6.Name = "Label6";
            Label6.Size = new Size(83, 15);
            Label6.TabIndex = 50;
            Label6.Text = "Machine ID";
            // 
            // btnActivate
            // 
            btnActivate.BackColor = SystemColors.Control;
            btnActivate.Location = new Point(246, 154);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(200, 30);
            btnActivate.TabIndex = 44;
            btnActivate.Text = "Aktifkan";
            btnActivate.UseVisualStyleBackColor = true;
            // 
            // Opt3
            // 
            Opt3.AutoSize = true;
            Opt3.Location = new Point(18, 69);
            Opt3.Name = "Opt3";
            Opt3.Size = new Size(187, 19);
            Opt3.TabIndex = 48;
            Opt3.Text = "Aktivasi ofline dengan file .txt";
            Opt3.UseVisualStyleBackColor = true;
            // 
            // Opt2
            // 
            Opt2.AutoSize = true;
            Opt2.Location = new Point(18, 43);
            Opt2.Name = "Opt2";
            Opt2.Size = new Size(285, 19);
            Opt2.TabIndex = 47;
            Opt2.Text = "Aktivasi ofline dengan cara manual (Copy-Paste)";
            Opt2.UseVisualStyleBackColor = true;
            // 
            // Opt1
            // 
            Opt1.AutoSize = true;
            Opt1.Checked = true;
            Opt1.Location = new Point(18, 17);
            Opt1.Name = "Opt1";
            Opt1.Size = new Size(302, 19);
            Opt1.TabIndex = 46;
            Opt1.TabStop = true;
            Opt1.Text = "Aktivasi Online (Pengguna sudah memiliki serial number)";
            Opt1.UseVisualStyleBackColor = true;
            // 
            // txtRefID
            // 
            txtRefID.Location = new Point(17, 127);
            txtRefID.Name = "txtRefID";
            txtRefID.Size = new Size(429, 23);
            txtRefID.TabIndex = 43;
            // 
            // txtSysID
            // 
            txtSysID.BackColor = Color.GhostWhite;
            txtSysID.BorderStyle = BorderStyle.None;
            txtSysID.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSysID.ForeColor = Color.FromArgb(64, 64, 64);
            txtSysID.Location = new Point(18, 252);
            txtSysID.Multiline = true;
            txtSysID.Name = "txtSysID";
            txtSysID.ReadOnly = true;
            txtSysID.Size = new Size(428, 40);
            txtSysID.TabIndex = 49;
            txtSysID.Text = "Silahkan kirim format berikut ini :";
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(15, 106);
            Label1.Name = "Label1";
            Label1.Size = new Size(127, 15);
            Label1.TabIndex = 45;
            Label1.Text = "Serial Number/ Key";
            // 
            // frmActivationSelect
            // 
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(480, 340);
            this.Controls.Add(Panel2);
            this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "frmActivationSelect";
            this.ShowInTaskbar = false;
            this.Text = "Aktifkan produk anda";
            this.Controls.SetChildIndex(Panel2, 0);
            Panel2.ResumeLayout(false);
            Panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        internal virtual Panel Panel2 { get; set; }
        internal virtual Label lblStatus { get; set; }
        internal virtual Panel Panel4 { get; set; }
        internal virtual Label Label6 { get; set; }
        internal virtual Button btnActivate
        {
            get
            {
                return _btnActivate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnActivate_Click;
                if (_btnActivate != null)
                {
                    _btnActivate.Click -= eventHandler;
                }

                _btnActivate = value;
                if (_btnActivate != null)
                {
                    _btnActivate.Click += eventHandler;
                }
            }
        }

        private Button _btnActivate;
        internal virtual RadioButton Opt3
        {
            get
            {
                return _Opt3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Opt3_CheckedChanged;
                if (_Opt3 != null)
                {
                    _Opt3.CheckedChanged -= eventHandler;
                }

                _Opt3 = value;
                if (_Opt3 != null)
                {
                    _Opt3.CheckedChanged += eventHandler;
                }
            }
        }

        private RadioButton _Opt3;
        internal virtual RadioButton Opt2
        {
            get
            {
                return _Opt2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Opt2_CheckedChanged;
                if (_Opt2 != null)
                {
                    _Opt2.CheckedChanged -= eventHandler;
                }

                _Opt2 = value;
                if (_Opt2 != null)
                {
                    _Opt2.CheckedChanged += eventHandler;
                }
            }
        }

        private RadioButton _Opt2;
        internal virtual RadioButton Opt1
        {
            get
            {
                return _Opt1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Opt1_CheckedChanged;
                if (_Opt1 != null)
                {
                    _Opt1.CheckedChanged -= eventHandler;
                }

                _Opt1 = value;
                if (_Opt1 != null)
                {
                    _Opt1.CheckedChanged += eventHandler;
                }
            }
        }

        private RadioButton _Opt1;
        internal virtual TextBox txtRefID { get; set; }
        internal virtual TextBox txtSysID { get; set; }
        internal virtual Label Label1 { get; set; }
    }
}
