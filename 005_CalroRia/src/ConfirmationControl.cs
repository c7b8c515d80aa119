using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalroRia
{
    /// <summary>
    /// The content of a confirmation dialog: the question and, when asked for, a check box such
    /// as "don't ask me again".
    /// </summary>
    public class ConfirmationControl : XtraUserControl
    {
        private readonly LabelControl labelMessage;
        private readonly CheckEdit checkEdit;

        public ConfirmationControl()
        {
            Size = new Size(360, 90);
            Padding = new Padding(10);

            checkEdit = new CheckEdit();
            checkEdit.Name = "checkEdit";
            checkEdit.Dock = DockStyle.Bottom;
            checkEdit.Visible = false;

            labelMessage = new LabelControl();
            labelMessage.Name = "labelMessage";
            labelMessage.AutoSizeMode = LabelAutoSizeMode.None;
            labelMessage.Dock = DockStyle.Fill;

            Controls.Add(labelMessage);
            Controls.Add(checkEdit);
        }

        public string MessageText
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        public bool ShowCheckbox
        {
            get { return checkEdit.Visible; }
            set { checkEdit.Visible = value; }
        }

        public string CheckboxText
        {
            get { return checkEdit.Text; }
            set { checkEdit.Text = value; }
        }

        public bool IsChecked
        {
            get { return checkEdit.Checked; }
        }
    }
}
