/*
 * Turns a single search term and a match mode into query text: a plain word, a quoted phrase, a
 * prefix with a trailing asterisk or a similar word with a trailing tilde. Choosing a mode also
 * changes the input mask so that only ExactPhrase accepts spaces. Every change is reported through
 * OnOperationChanged or OnValueChanged, and GetState and SetState carry the mode index and the
 * text as pipe-separated text.
 */
using System;
using System.Windows.Forms;

namespace CalroRia.Views {
    public class MailDepotSearchStringFieldPanel : MailDepotSearchBaseFieldPanel {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit operationComboBox;
        private DevExpress.XtraEditors.TextEdit textEditValue;

        public MailDepotSearchStringFieldPanel() {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// Item order must match the values of MailDepotSearchStringOperation, since the index is
        /// cast to and from that enum. The handler is already wired by InitializeComponent, so
        /// selecting index 0 here applies the no-space mask at construction.
        /// </summary>
        private void Initialize() {
            operationComboBox.Properties.Items.Add(I18n.GetText("ContainsWord"));
            operationComboBox.Properties.Items.Add(I18n.GetText("ExactPhrase"));
            operationComboBox.Properties.Items.Add(I18n.GetText("WordStartsWith"));
            operationComboBox.Properties.Items.Add(I18n.GetText("WordIsSimilarAs"));
            operationComboBox.SelectedIndex = 0;
        }

        private void operationComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Every mode but ExactPhrase matches a single word: the regular expression mask \S*
            // rejects whitespace, and spaces already typed are removed so the text fits the mask.
            if (operationComboBox.SelectedIndex != (int) MailDepotSearchStringOperation.ExactPhrase) {
                textEditValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                textEditValue.Properties.Mask.EditMask = @"\S*";
                textEditValue.Properties.Mask.ShowPlaceHolders = false;
                textEditValue.Text = textEditValue.Text.Replace(" ", "");
            }
            else {
                textEditValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            }

            OnOperationChanged();
        }

        public MailDepotSearchStringOperation GetOperartion() {
            return (MailDepotSearchStringOperation) operationComboBox.SelectedIndex;
        }

        public void SetOperartion(MailDepotSearchStringOperation operation) {
            operationComboBox.SelectedIndex = (int) operation;
        }

        public override string GetState() {
            return string.Format("{0}|{1}", operationComboBox.SelectedIndex, textEditValue.Text);
        }

        public override void SetState(string state) {
            string[] parts = state.Split('|');
            operationComboBox.SelectedIndex = Convert.ToInt32(parts[2]);
            textEditValue.Text = parts[3];
        }

        /// <summary>
        /// The trimmed text decides the result, and an empty or all-space value gives an empty
        /// expression whatever the mode. For invoice, the four modes give invoice, "invoice",
        /// invoice* and invoice~.
        /// </summary>
        public override string GetExpression() {
            string expression = "";
            string value = textEditValue.Text.Trim();

            if (!string.IsNullOrEmpty(value))
                switch (operationComboBox.SelectedIndex) {
                    case 0:
                        expression = value;
                        break;

                    case 1:
                        expression = string.Format("\"{0}\"", value);
                        break;

                    case 2:
                        expression = string.Format("{0}*", value);
                        break;

                    case 3:
                        expression = string.Format("{0}~", value);
                        break;
                }

            return expression;
        }

        private void textEditValue_EditValueChanged(object sender, EventArgs e) { OnValueChanged(); }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchStringFieldPanel));
            this.operationComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // operationComboBox
            // 
            resources.ApplyResources(this.operationComboBox, "operationComboBox");
            this.operationComboBox.Name = "operationComboBox";
            this.operationComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("operationComboBox.Properties.Buttons"))))});
            this.operationComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.operationComboBox.SelectedIndexChanged += new System.EventHandler(this.operationComboBox_SelectedIndexChanged);
            // 
            // textEditValue
            // 
            resources.ApplyResources(this.textEditValue, "textEditValue");
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("textEditValue.Properties.Mask.ShowPlaceHolders")));
            this.textEditValue.EditValueChanged += new System.EventHandler(this.textEditValue_EditValueChanged);
            // 
            // MailDepotSearchStringFieldPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textEditValue);
            this.Controls.Add(this.operationComboBox);
            this.Name = "MailDepotSearchStringFieldPanel";
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
