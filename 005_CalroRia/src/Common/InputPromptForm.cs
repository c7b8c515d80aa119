using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalroRia.Common
{
    /// <summary>
    /// Small dialog that asks for one line of text.
    /// </summary>
    public class InputPromptForm : XtraForm
    {
        private LabelControl promptLabel;
        private TextEdit valueEdit;
        private SimpleButton okBtn;
        private SimpleButton cancelBtn;

        public InputPromptForm(String caption, String prompt)
        {
            InitializeComponent();
            Text = caption;
            promptLabel.Text = prompt;
        }

        public String Value
        {
            get { return valueEdit.Text; }
            set { valueEdit.Text = value; }
        }

        /// <summary>
        /// Returns the text entered, or null when the dialog is cancelled.
        /// </summary>
        public static String ShowDialog(String caption, String prompt)
        {
            return ShowDialog(caption, prompt, String.Empty);
        }

        public static String ShowDialog(String caption, String prompt, String value)
        {
            using (InputPromptForm form = new InputPromptForm(caption, prompt))
            {
                form.Value = value;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    return form.Value;
                }
            }
            return null;
        }

        private void InitializeComponent()
        {
            promptLabel = new LabelControl();
            valueEdit = new TextEdit();
            okBtn = new SimpleButton();
            cancelBtn = new SimpleButton();
            SuspendLayout();

            promptLabel.Location = new Point(12, 12);
            promptLabel.Name = "promptLabel";

            valueEdit.Location = new Point(12, 34);
            valueEdit.Size = new Size(316, 20);
            valueEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            valueEdit.Name = "valueEdit";

            okBtn.Text = MultiLang.ml.ml_string(62, "OK");
            okBtn.DialogResult = DialogResult.OK;
            okBtn.Location = new Point(172, 68);
            okBtn.Size = new Size(75, 23);
            okBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okBtn.Name = "okBtn";

            cancelBtn.Text = "Cancel";
            cancelBtn.DialogResult = DialogResult.Cancel;
            cancelBtn.Location = new Point(253, 68);
            cancelBtn.Size = new Size(75, 23);
            cancelBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancelBtn.Name = "cancelBtn";

            AcceptButton = okBtn;
            CancelButton = cancelBtn;
            ClientSize = new Size(340, 103);
            Controls.Add(promptLabel);
            Controls.Add(valueEdit);
            Controls.Add(okBtn);
            Controls.Add(cancelBtn);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "InputPromptForm";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
