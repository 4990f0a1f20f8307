/*
 * Shows modal messages through a BuyNowDialog and checks the stored license by rebuilding its MD5
 * hash from saved settings. The static constructor creates AppConfig and License before any member
 * runs, so IsLicenseValid can read them directly.
 */
using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Licensing;
using SettingsPersistence;
using BuyNowPrompt;
using FileEntries;

namespace Diagnostics {
    internal static partial class Messages {
        public static LicenseInfo License;
        public static bool IsValidated;
        public static object DefaultValue;
        public static SettingsStore AppConfig;
        public static List<FileEntry> Entries;

        /// <summary>
        /// The kind of message box; ShowMessage casts it to BuyNowDialog.DialogMode, so every
        /// notice gets the single OK button, the unlicensed refusal Buy now, and a question Yes/No.
        /// </summary>
        public enum MessageOptions {
            Default = 0,
            Information = 0,
            Warning = 0,
            OkOnly = 0,
            BuyNow = 1,
            YesNo = 2
        }

        static Messages() {
            License = new LicenseInfo(123456, "APP_KEY_PLACEHOLDER");
            DefaultValue = "Error Decrypting";
            AppConfig = new SettingsStore();
            Entries = new List<FileEntry>();
        }

        /// <summary>
        /// Each call owns its dialog: it is shown modally over the active form, then closed and
        /// disposed, and only its DialogResult leaves the method.
        /// </summary>
        public static DialogResult ShowMessage(string message, MessageOptions options = default(MessageOptions), string highlight = "", string title = "") {
            BuyNowDialog frmMsgBox = new BuyNowDialog();
            frmMsgBox.Text = title;
            frmMsgBox.HighlightText = highlight;
            frmMsgBox.Message.Text = message;
            frmMsgBox.Mode = (BuyNowDialog.DialogMode)options;
            DialogResult result = frmMsgBox.ShowDialog(Form.ActiveForm);
            frmMsgBox.Close();
            frmMsgBox.Dispose();
            return result;
        }

        public static bool IsLicenseValid() {
            License.SetCompleteHash(AppConfig.GetValue("VqkRmNRYQt89dmbP407", ""));
            License.SetRefID(AppConfig.GetValue("QWgulkSbTkHlfeJqK211", ""));
            License.SetExpDate(AppConfig.GetValue("fzcMM3as4txwn1362Q2", ""));
            // Any change to the field order or the "|" separator changes this hash, so it would no
            // longer equal the stored complete hash.
            string text = License.ComputeMd5Hash(License.AppCode + "|" + License.RefID + "|" + License.MachineID + "|" + License.ExpDate);
            // CompareString with false compares case-sensitively and returns 0 only when both
            // strings are identical.
            return 0 == Operators.CompareString(License.CompleteHash, text, false);
        }
    }
}
