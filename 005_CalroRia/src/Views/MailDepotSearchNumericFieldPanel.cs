/*
 * Builds a numeric range expression from an operation choice and one or two whole-number spin
 * editors. The operation combo box decides both which editors are enabled and which range
 * GetExpression emits. Edits in either field are reported through OnValueChanged, and GetState and
 * SetState carry the selection as pipe-separated text.
 */
using System;
using System.Windows.Forms;

namespace CalroRia.Views {
    public class MailDepotSearchNumericFieldPanel : MailDepotSearchBaseFieldPanel {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit operationComboBox;
        private DevExpress.XtraEditors.SpinEdit numberField1;
        private DevExpress.XtraEditors.SpinEdit numberField2;

        public MailDepotSearchNumericFieldPanel() {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The item order fixes the indexes 0 to 3 that operationComboBox_SelectedIndexChanged and
        /// GetExpression switch on; numberField2 starts disabled because index 0 needs only one
        /// value.
        /// </summary>
        private void Initialize() {
            operationComboBox.Properties.Items.Add(I18n.GetText("GreaterThanOrEqual"));
            operationComboBox.Properties.Items.Add(I18n.GetText("LessThanOrEqual"));
            operationComboBox.Properties.Items.Add(I18n.GetText("Between"));
            operationComboBox.Properties.Items.Add(I18n.GetText("Equals"));
            operationComboBox.SelectedIndex = 0;
            numberField2.Enabled = false;
        }

        private void operationComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            // Only Between, index 2, uses the second value.
            numberField2.Enabled = (operationComboBox.SelectedIndex == 2);
            OnOperationChanged();
        }

        public override string GetState() {
            return string.Format("{0}|{1}|{2}", operationComboBox.SelectedIndex, Convert.ToInt32(numberField1.Value),
                Convert.ToInt32(numberField2.Value));
        }

        public override void SetState(string state) {
            string[] parts = state.Split('|');
            operationComboBox.SelectedIndex = Convert.ToInt32(parts[2]);
            numberField1.Value = Convert.ToInt32(parts[3]);
            numberField2.Value = Convert.ToInt32(parts[4]);
        }

        /// <summary>
        /// Open-ended operations fill the missing bound with a fixed limit: with numberField1 at 5,
        /// index 0 gives [5 TO 2147483647], index 1 gives [-2147483647 TO 5] and index 3 gives [5
        /// TO 5]. Any index outside 0 to 3 leaves the expression empty.
        /// </summary>
        public override string GetExpression() {
            string expression = "";
            int value1 = Convert.ToInt32(numberField1.Value);
            int value2 = Convert.ToInt32(numberField2.Value);

            switch (operationComboBox.SelectedIndex) {
                case 0:
                    expression = string.Format("[{0} TO 2147483647]", value1);
                    break;

                case 1:
                    expression = string.Format("[-2147483647 TO {0}]", value1);
                    break;

                case 2:
                    expression = string.Format("[{0} TO {1}]", value1, value2);
                    break;

                case 3:
                    expression = string.Format("[{0} TO {0}]", value1);
                    break;
            }

            return expression;
        }

        private void numberField_EditValueChanged(object sender, EventArgs e) { OnValueChanged(); }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchNumericFieldPanel));
            this.operationComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberField1 = new DevExpress.XtraEditors.SpinEdit();
            this.numberField2 = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField2.Properties)).BeginInit();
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
            // numberField1
            // 
            resources.ApplyResources(this.numberField1, "numberField1");
            this.numberField1.Name = "numberField1";
            this.numberField1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.numberField1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberField1.Properties.IsFloatValue = false;
            this.numberField1.Properties.Mask.EditMask = resources.GetString("numberField1.Properties.Mask.EditMask");
            this.numberField1.EditValueChanged += new System.EventHandler(this.numberField_EditValueChanged);
            // 
            // numberField2
            // 
            resources.ApplyResources(this.numberField2, "numberField2");
            this.numberField2.Name = "numberField2";
            this.numberField2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.numberField2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.numberField2.Properties.IsFloatValue = false;
            this.numberField2.Properties.Mask.EditMask = resources.GetString("numberField2.Properties.Mask.EditMask");
            this.numberField2.EditValueChanged += new System.EventHandler(this.numberField_EditValueChanged);
            // 
            // MailDepotSearchNumericFieldPanel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.numberField2);
            this.Controls.Add(this.numberField1);
            this.Controls.Add(this.operationComboBox);
            this.Name = "MailDepotSearchNumericFieldPanel";
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField2.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
