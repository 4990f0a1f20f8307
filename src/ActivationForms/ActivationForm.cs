/*
 * Runs product license activation in three modes picked by radio buttons: online check of a serial
 * key, building a request text for manual offline activation, and loading a license file. The Load
 * handler fills the read-only system ID box, whose text the manual mode copies into its request.
 * The radio handlers only relabel the single action button, and the click handler branches on
 * whichever option is checked. A successful activation writes three encrypted values from
 * Messages.License into AppConfig, saves it, sets Messages.IsValidated and calls prosess to update
 * the main form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Diagnostics;
using ProjectServices;
using TextLookup;

namespace ActivationForms
{
    public partial class ActivationForm : BaseForms.BaseForm
    {
        public ActivationForm()
        {
            Load += frmActivationSelect_Load;
            InitializeComponent();
        }

        private void frmActivationSelect_Load(object sender, EventArgs e)
        {
            // The two lines together build "System ID : <name> (Machine ID : <id>", and the manual
            // offline request later copies this text verbatim.
            txtSysID.Text = "System ID : " + Messages.License.MachineName + " (";
            txtSysID.Text = txtSysID.Text + "Machine ID : " + Messages.License.MachineID;
            lblStatus.Text = "";
            btnMin.Visible = false;
            btnMax.Visible = false;
        }

        private void Opt1_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = "Aktifkan";
        }

        private void Opt2_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = "Generate";
        }

        private void Opt3_CheckedChanged(object sender, EventArgs e)
        {
            btnActivate.Text = "Buka File";
        }

        /// <summary>
        /// The three option blocks are separate ifs rather than else-ifs, but only one radio button
        /// can be checked at a time, so only one block runs per click.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (Opt1.Checked)
            {
                // Any key shorter than 10 characters is rejected locally without contacting the
                // server.
                if (txtRefID.TextLength < 10)
                {
                    Messages.ShowMessage("Silahkan masukkan dengan benar No Seri anda.", Messages.MessageOptions.Default, "", "");
                }
                else
                {
                    lblStatus.Text = "Validasi dan memasang Lisensi ............";
                    // The button stays disabled during the online call so it cannot be clicked
                    // twice; every branch below re-enables it, either through an early return path
                    // or through the final line of this block.
                    btnActivate.Enabled = false;
                    // The reply is split on "|": r[0] holds a status code and r[1] holds either a
                    // message to show or a numeric value compared below.
                    var r = Strings.Split(Messages.License.VerifyOnline(txtRefID.Text), "|", -1, CompareMethod.Binary);

                    if (Operators.CompareString(r[0], "NOT VALID/CODE", false) == 0)
                    {
                        Messages.ShowMessage(r[1], Messages.MessageOptions.Default, "", "");
                    }
                    else if (Operators.CompareString(r[0], "EXPIRED/CODE", false) == 0)
                    {
                        Messages.ShowMessage("No.Seri anda telah kadaluarsa.", Messages.MessageOptions.Default, "", "");
                        lblStatus.Text = "Validasi No Seri telah kadaluarsa";
                    }
                    else if (Operators.CompareString(r[0], "WRONGPRODUCTS/CODE", false) == 0)
                    {
                        // Both sides go through Conversion.Val, so the comparison is numeric and
                        // non-numeric text counts as 0. For example, DefaultValue "5" and r[1] "3"
                        // gives 5 > 3, which opens the update-expire dialog and returns before any
                        // license values are stored.
                        if (Conversion.Val(Messages.DefaultValue) > Conversion.Val(r[1]))
                        {
                            ProjectHost.Forms.frmUpdateExpire.ShowDialog(this);
                            ProjectHost.Forms.frmUpdateExpire.Close();
                            btnActivate.Enabled = true;
                            return;
                        }

                        Messages.ShowMessage("No.Seri anda tidak cocok dengan produk ini.", Messages.MessageOptions.Default, "", "");
                        lblStatus.Text = "Validasi No Seri tidak cocok dengan produk ini.";
                    }
                    else if (Operators.CompareString(r[0], "WRONGPRODUCTS2/CODE", false) == 0)
                    {
                        // This status code is the success path. The same numeric check comes
                        // first, and activation is stored only when DefaultValue is not greater
                        // than r[1].
                        if (Conversion.Val(Messages.DefaultValue) > Conversion.Val(r[1]))
                        {
                            ProjectHost.Forms.frmUpdateExpire.ShowDialog(this);
                            ProjectHost.Forms.frmUpdateExpire.Close();
                            btnActivate.Enabled = true;
                            return;
                        }

                        // prosess shows the success message and updates the main form before the
                        // license values are saved here.
                        prosess();
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(756), Messages.License.EncCompleteHash);
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(760), Messages.License.EncRefID);
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(764), Messages.License.EncExpDate);

                        Messages.AppConfig.Save();
                        Messages.IsValidated = true;
                        // Closing the form does not end this method, so the button is still
                        // re-enabled below.
                        Close();
                    }
                    else
                    {
                        Messages.ShowMessage("Aktivasi online gagal: No Seri tidak dapat divalidasi.", Messages.MessageOptions.Default, "", "");
                        lblStatus.Text = "Aktivasi online gagal.";
                    }

                    btnActivate.Enabled = true;
                }
            }

            if (Opt2.Checked)
            {
                // This mode only needs a non-blank key; the request text is shown in
                // frmActivationOffline for the user to send.
                if (Strings.Len(Strings.Trim(txtRefID.Text)) == 0)
                {
                    Messages.ShowMessage("Silahkan masukkan dengan benar No Seri anda.", Messages.MessageOptions.Default, "", "");
                    txtRefID.Focus();
                    return;
                }

                var strdatax = new System.Text.StringBuilder();
                strdatax.AppendLine("App Version : " + Application.ProductVersion);
                strdatax.AppendLine("Serial No. : " + txtRefID.Text);
                strdatax.AppendLine(txtSysID.Text);
                ProjectHost.Forms.frmActivationOffline.txtSysID.Clear();
                ProjectHost.Forms.frmActivationOffline.txtSysID.Text = strdatax.ToString();
                ProjectHost.Forms.frmActivationOffline.ShowDialog(this);
                ProjectHost.Forms.frmActivationOffline.Close();
            }

            if (Opt3.Checked)
            {
                using (var OpenFileDialog1 = new OpenFileDialog())
                {
                    var withBlock = OpenFileDialog1;
                    withBlock.Filter = "Format File (*.F8AXhB2x)|*.F8AXhB2x";
                    if (withBlock.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadLicenseFile(withBlock.FileName);
                        // The form closes after a file is chosen whether or not LoadLicenseFile
                        // accepted it.
                        Close();
                    }
                }
            }
        }

        /// <summary>
        /// The file content is decoded by License.LoadLicense into a "|"-separated string: field 0
        /// must equal AppCode, field 1 must equal this MachineID, and field 3 is compared
        /// numerically with DefaultValue. Any exception, including a reply with fewer than four
        /// fields, ends in the same invalid-format message.
        /// </summary>
        public void LoadLicenseFile(string e)
        {
            try
            {
                System.IO.StreamReader streamdatax = new System.IO.StreamReader(e);
                string datax = Messages.License.LoadLicense(streamdatax.ReadToEnd());
                streamdatax.Close();
                var lst = Strings.Split(datax, "|", -1, CompareMethod.Binary);
                // The non-short-circuit | evaluates both comparisons, and the license is rejected
                // if either one differs.
                if (Operators.CompareString(lst[0], Messages.License.AppCode, false) != 0 | Operators.CompareString(Messages.License.MachineID, lst[1], false) != 0)
                {
                    Messages.ShowMessage("Format lisensi ofline tidak valid.", Messages.MessageOptions.Default, "", "");
                }
                else
                {
                    // This uses the same Val comparison as the online path: a DefaultValue greater
                    // than field 3 shows the update-expire dialog and stores nothing.
                    if (Conversion.Val(Messages.DefaultValue) > Conversion.Val(lst[3]))
                    {
                        ProjectHost.Forms.frmUpdateExpire.ShowDialog(this);
                        ProjectHost.Forms.frmUpdateExpire.Close();
                        return;
                    }

                    if (Operators.CompareString(lst[0], Messages.License.AppCode, false) == 0 | Operators.CompareString(Messages.License.MachineID, lst[1], false) == 0)
                    {
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(756), Messages.License.EncCompleteHash);
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(760), Messages.License.EncRefID);
                        Messages.AppConfig.SetValue(ResourceLookup.DfZGExqrKp(764), Messages.License.EncExpDate);

                        Messages.AppConfig.Save();

                        Messages.IsValidated = true;
                        prosess();
                    }
                }
            }
            catch (Exception ex)
            {
                Messages.ShowMessage("Format lisensi ofline tidak valid.", Messages.MessageOptions.Default, "", "");
            }
        }

        /// <summary>
        /// Hides the buy and activate entries on frmMain and retitles it, so the main form must
        /// already exist when activation succeeds.
        /// </summary>
        private void prosess()
        {
            Messages.ShowMessage("Terima kasih. Aktivasi produk berhasil dan proses selesai.", Messages.MessageOptions.Default, "", "");
            ProjectHost.Forms.frmMain.lblTitle.Text = "Produk Telah Diaktivasi.";
            ProjectHost.Forms.frmMain.mBuyNow.Visible = false;
            ProjectHost.Forms.frmMain.mActivatePro.Visible = false;
            ProjectHost.Forms.frmMain.mSepBuy.Visible = false;
            ProjectHost.Forms.frmMain.lnkActivatePro.Visible = false;
        }
    }
}
