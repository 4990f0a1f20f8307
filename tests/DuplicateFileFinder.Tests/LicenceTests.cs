/*
 * Drives the licensing windows through their controls and checks that a made-up reference ID or a
 * licence file of random text is refused. A refusal must bring up the buy-now prompt, which the
 * test answers with No, and must leave the shared licence state unvalidated with nothing stored.
 * Other tests check that the machine ID comes out the same when computed twice, that the offline
 * dialog writes the system ID text to the chosen file, and that the About box shows the computer
 * name. Each test that opens the main window closes it in a finally block, so the next test opens
 * a new one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.SystemInfo;
using BuyNowPrompt;
using Diagnostics;
using Licensing;
using TextLookup;
using Xunit;
using OfflineActivationForm = SystemIdActivation.ActivationForm;
using OnlineActivationForm = ActivationForms.ActivationForm;

namespace DuplicateFileFinder.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// The settings in which an activation would keep the licence.
        /// </summary>
        private static void AssertNothingStored()
        {
            // Messages.IsValidated is static state shared by every form, so a refused activation
            // must leave it false for the whole program.
            Assert.False(Messages.IsValidated);
            // Each id is turned into a setting name by ResourceLookup.DfZGExqrKp. Every read must
            // give back the default it is passed, so no value may have been written under any of
            // the three.
            foreach (int id in new[] { 756, 760, 764 })
                Assert.Equal("", Messages.AppConfig.GetValue(ResourceLookup.DfZGExqrKp(id), ""));
        }

        [Fact]
        public void StartGivesTheSameMachineIdTwiceAndKeepsTheCopyUnlicensed()
        {
            MainForm window = TestUi.OpenMainWindow();
            try
            {
                // A second LicenseInfo is built from the same app code and name. It must compute
                // the same machine ID the program already holds, so the ID does not change between
                // computations.
                Assert.Equal(Messages.License.MachineID, new LicenseInfo(int.Parse(Messages.License.AppCode), Messages.License.AppName).MachineID);
                Assert.False(Messages.IsValidated);
                // While the copy is unlicensed, the link that offers activation stays visible.
                Assert.True(window.lnkActivatePro.Visible);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
        }

        [Fact]
        public void OnlineActivationWithAMadeUpReferenceIdRefusesAndStoresNothing()
        {
            using (OnlineActivationForm form = new OnlineActivationForm())
            {
                form.Show();
                form.txtRefID.Text = "MADE-UP-0123456789";
                bool told = false;
                // The hook is set before the click so it is in place when the prompt opens. It
                // records that the prompt appeared and presses No, which lets the Activate click
                // return.
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { told = true; TestUi.Click(dialog.btnNo); });
                TestUi.Click(form.btnActivate);
                Assert.True(told);
                // The status text is compared exactly as the form sets it.
                Assert.Equal("Aktivasi online gagal.", form.lblStatus.Text);
                AssertNothingStored();
            }
        }

        [Fact]
        public void ALicenceFileOfRandomTextIsRefused()
        {
            // The seed of 7 gives the same 96 bytes on every run. Their Base64 text is well-formed
            // but holds no licence.
            byte[] noise = new byte[96];
            new Random(7).NextBytes(noise);
            string file = Path.Combine(TestUi.NewFolder(), "licence.txt");
            File.WriteAllText(file, Convert.ToBase64String(noise));
            using (OnlineActivationForm form = new OnlineActivationForm())
            {
                bool told = false;
                TestUi.WhenDialogOpens<BuyNowDialog>(dialog => { told = true; TestUi.Click(dialog.btnNo); });
                // LoadLicenseFile is called directly with the path, so no open-file dialog takes
                // part, and the form is never shown.
                form.LoadLicenseFile(file);
                Assert.True(told);
                AssertNothingStored();
            }
        }

        [Fact]
        public void TheOfflineDialogSavesTheSystemIdToTheFileChosen()
        {
            string file = Path.Combine(TestUi.NewFolder(), "system-id.txt");
            using (OfflineActivationForm offline = new OfflineActivationForm())
            {
                offline.Show();
                // The assertion below needs the file to hold exactly this text, label included.
                offline.txtSysID.Text = "Machine ID : " + Messages.License.MachineID;
                // Mono's save dialog: type the name in its file name box and press Save.
                TestUi.WhenDialogOpens<Form>(dialog =>
                {
                    // The first combo box with DropDown style is the editable file name box.
                    // Setting its Text to the full path chooses the target, and pressing the
                    // dialog's accept button saves.
                    dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                // Button1 opens the save dialog, which the hook above fills in and accepts.
                TestUi.Click(offline.Button1);
                Assert.Equal(offline.txtSysID.Text, File.ReadAllText(file));
            }
        }

        [Fact]
        public void AboutShowsTheComputerName()
        {
            MainForm window = TestUi.OpenMainWindow();
            string shown = null;
            try
            {
                // The hook reads the system ID box and then closes the About form, so that
                // OnAboutClick can return.
                TestUi.WhenDialogOpens<AboutForm>(about => { shown = about.txtSysID.Text; about.Close(); });
                // OnAboutClick is not public, so it is invoked by name with the window as sender.
                TestUi.Call(window, "OnAboutClick", window, EventArgs.Empty);
            }
            finally
            {
                TestUi.CloseMainWindow();
            }
            // This is checked after the window has closed. If the About form never opened, shown
            // is still null and the check fails.
            Assert.Contains(Environment.MachineName, shown);
        }
    }
}
