/*
 * Gives a string property a "..." button in the property grid that opens a file-open dialog. The
 * dialog starts at the property's current path, and the editor returns the chosen path.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;

namespace PropertyEditors {
    internal class FilePathEditor : UITypeEditor {

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            // The modal button is offered only when there is an object whose property is being
            // edited; otherwise the property gets no editor UI.
            if (context != null && context.Instance != null) {
                return UITypeEditorEditStyle.Modal;
            }
            return UITypeEditorEditStyle.None;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            if (provider != null && context != null && context.Instance != null) {
                using (OpenFileDialog dialog = new OpenFileDialog()) {
                    string fileName;
                    // A null value becomes an empty string, so the dialog opens with no file
                    // preselected.
                    if (value == null) {
                        fileName = "";
                    } else {
                        fileName = (string)value;
                    }
                    dialog.FileName = fileName;
                    // The title joins a looked-up resource string with the edited property's
                    // display name.
                    dialog.Title = TextLookup.ResourceLookup.DfZGExqrKp(3500) + context.PropertyDescriptor.DisplayName;
                    dialog.Filter = TextLookup.ResourceLookup.DfZGExqrKp(3504);
                    // If the dialog is cancelled, the value passed in is returned unchanged.
                    if (dialog.ShowDialog() == DialogResult.OK) {
                        fileName = dialog.FileName;
                    }
                    return fileName;
                }
            }
            // Without a provider, context or instance, the value goes through the base editor.
            return base.EditValue(provider, value);
        }

    }

}
