/*
 * Checks that the yes/no message box returns the result of the button pressed on its dialog.
 */
using System.Windows.Forms;
using BuyNowPrompt;
using Diagnostics;
using Xunit;

namespace DuplicateFileFinder.Tests
{
    public class MessageBoxTests
    {
        [Fact]
        public void AYesNoQuestionReturnsTheButtonPressed()
        {
            // The click is set up before ShowMessage is called, so each call's result comes from
            // the button that round clicks: No first, then Yes.
            TestUi.WhenDialogOpens<BuyNowDialog>(dialog => TestUi.Click(dialog.btnNo));
            Assert.Equal(DialogResult.No, Messages.ShowMessage("Delete?", Messages.MessageOptions.YesNo, "", ""));

            TestUi.WhenDialogOpens<BuyNowDialog>(dialog => TestUi.Click(dialog.btnYes));
            Assert.Equal(DialogResult.Yes, Messages.ShowMessage("Delete?", Messages.MessageOptions.YesNo, "", ""));
        }
    }
}
