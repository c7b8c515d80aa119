/*
 * Static helpers that show DevExpress dialogs with localized text: a Yes/No confirmation with an
 * optional checkbox, and OK-only information, warning and error boxes. Every text and caption
 * passes through I18n.Localize, so keys starting with "I18N" are translated and other strings are
 * shown as given.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace CalroRia
{
    public class AlvarioMessageBox
    {
        /// <summary>
        /// Shows the confirmation without the checkbox and discards its value.
        /// </summary>
        public static DialogResult Confirm(string text, bool defaultYes, IWin32Window parentForm)
        {
            return Confirm(text, defaultYes, out _, parentForm);
        }

        /// <summary>
        /// defaultYes picks the default button: index 0 is Yes and 1 is No, matching the Buttons
        /// order. Returns the DialogResult of the pressed button.
        /// </summary>
        public static DialogResult Confirm(string text, bool defaultYes, out bool dontAskMeAgainValue, IWin32Window parentForm, bool showDontAskMeAgain = false, string dontAskMeAgainText = "I18N_DONT_ASK_AGAIN")
        {
            text = I18n.Localize(text);
            dontAskMeAgainText = I18n.Localize(dontAskMeAgainText);
            var control = new ConfirmationControl{MessageText = text, ShowCheckbox = showDontAskMeAgain, CheckboxText = dontAskMeAgainText };
            // The constructor receives only null or default values; the object initializer then
            // sets the owner, content, buttons, default button and caption.
            var args = new XtraDialogArgs((UserLookAndFeel)null, (IWin32Window)null, null, null, null, 0, DefaultBoolean.Default, default(MessageBeepSound))
            {
                Owner = parentForm,
                Content = control,
                Buttons = new[] { DialogResult.Yes, DialogResult.No },
                DefaultButtonIndex = defaultYes ? 0 : 1,
                Caption = I18n.Localize("I18N_CONFIRMATION")
            };

            var result = XtraDialog.Show(args);
            // Read after Show returns, so this is the checkbox state at the moment the dialog
            // closed.
            dontAskMeAgainValue = control.IsChecked;
            return result;
        }

        public static void ShowInformation(string text, IWin32Window parentForm)
        {
            var caption = I18n.Localize("I18N_INFORMATION");
            text = I18n.Localize(text);
            // Without a parent the box is shown unowned; ShowWarning and ShowError use the same
            // split.
            if (parentForm != null)
            {
                XtraMessageBox.Show(parentForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static void ShowWarning(string text, IWin32Window parentForm)
        {

            var caption = I18n.Localize("I18N_WARNING");
            text = I18n.Localize(text);
            if (parentForm != null)
            {
                XtraMessageBox.Show(parentForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public static void ShowError(string text, IWin32Window parentForm)
        {

            var caption = I18n.Localize("I18N_ERROR");
            text = I18n.Localize(text);

            if (parentForm != null)
            {
                XtraMessageBox.Show(parentForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
