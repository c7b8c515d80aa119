/*
 * Builds a size range expression in bytes from an operation choice and one or two number-plus-unit
 * pairs. The operation combo box enables the second pair only for Between and chooses the range
 * shape in GetExpression, which scales each number by its unit through GetUnitFactor. Changes to
 * numbers or units are reported through OnValueChanged, and GetState and SetState carry all five
 * values as pipe-separated text.
 */
using System;
using System.Windows.Forms;

namespace CalroRia.Views {
    public class MailDepotSearchSizeFieldPanel : MailDepotSearchBaseFieldPanel {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit operationComboBox;
        private DevExpress.XtraEditors.SpinEdit numberField2;
        private DevExpress.XtraEditors.SpinEdit numberField1;
        private DevExpress.XtraEditors.ComboBoxEdit unitComboBox1;
        private DevExpress.XtraEditors.ComboBoxEdit unitComboBox2;

        public MailDepotSearchSizeFieldPanel() {
            InitializeComponent();
            Initialize();
        }

        private void Initialize() {
            operationComboBox.Properties.Items.Add(I18n.GetText("GreaterThanOrEqual"));
            operationComboBox.Properties.Items.Add(I18n.GetText("LessThanOrEqual"));
            operationComboBox.Properties.Items.Add(I18n.GetText("Between"));
            operationComboBox.Properties.Items.Add(I18n.GetText("Equals"));
            operationComboBox.SelectedIndex = 0;
            numberField2.Enabled = false;
            // The second number and unit start disabled because index 0 uses only the first pair.
            unitComboBox2.Enabled = false;
        }

        private void operationComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            numberField2.Enabled = (operationComboBox.SelectedIndex == 2);
            unitComboBox2.Enabled = (operationComboBox.SelectedIndex == 2);
            OnOperationChanged();
        }

        /// <summary>
        /// Matches the unit text exactly and case-sensitively: KB gives 1024, MB gives 1048576, and
        /// any other text gives 1, so the number is taken as bytes.
        /// </summary>
        private int GetUnitFactor(string unit) {
            int factor = 1;

            if (unit.Equals("KB"))
                factor = 1024;
            else if (unit.Equals("MB")) factor = 1048576;
            return factor;
        }

        public override string GetState() {
            return string.Format("{0}|{1}|{2}|{3}|{4}", operationComboBox.SelectedIndex,
                Convert.ToInt32(numberField1.Value), unitComboBox1.Text,
                Convert.ToInt32(numberField2.Value), unitComboBox2.Text);
        }

        /// <summary>
        /// Fields are read from index 2 on, in the order operation, number, unit, number, unit.
        /// </summary>
        public override void SetState(string state) {
            string[] parts = state.Split('|');
            operationComboBox.SelectedIndex = Convert.ToInt32(parts[2]);
            numberField1.Value = Convert.ToInt32(parts[3]);
            unitComboBox1.Text = parts[4];
            numberField2.Value = Convert.ToInt32(parts[5]);
            unitComboBox2.Text = parts[6];
        }

        /// <summary>
        /// Each value is the spin number times its unit factor, so 3 with MB becomes 3145728. The
        /// second pair is computed even when disabled but only Between, index 2, uses it. Open
        /// bounds use the fixed limits, so index 0 with 3 MB gives [3145728 TO 2147483647].
        /// </summary>
        public override string GetExpression() {
            string expression = "";
            int value1 = Convert.ToInt32(numberField1.Value) * GetUnitFactor(unitComboBox1.Text);
            int value2 = Convert.ToInt32(numberField2.Value) * GetUnitFactor(unitComboBox2.Text);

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

        private void unitComboBox_SelectedIndexChanged(object sender, EventArgs e) { OnValueChanged(); }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchSizeFieldPanel));
            this.operationComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.numberField2 = new DevExpress.XtraEditors.SpinEdit();
            this.numberField1 = new DevExpress.XtraEditors.SpinEdit();
            this.unitComboBox1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.unitComboBox2 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox2.Properties)).BeginInit();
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
            // unitComboBox1
            // 
            resources.ApplyResources(this.unitComboBox1, "unitComboBox1");
            this.unitComboBox1.Name = "unitComboBox1";
            this.unitComboBox1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("unitComboBox1.Properties.Buttons"))))});
            this.unitComboBox1.Properties.Items.AddRange(new object[] {
                resources.GetString("unitComboBox1.Properties.Items"),
                resources.GetString("unitComboBox1.Properties.Items1"),
                resources.GetString("unitComboBox1.Properties.Items2")});
            this.unitComboBox1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unitComboBox1.SelectedIndexChanged += new System.EventHandler(this.unitComboBox_SelectedIndexChanged);
            // 
            // unitComboBox2
            // 
            resources.ApplyResources(this.unitComboBox2, "unitComboBox2");
            this.unitComboBox2.Name = "unitComboBox2";
            this.unitComboBox2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("unitComboBox2.Properties.Buttons"))))});
            this.unitComboBox2.Properties.Items.AddRange(new object[] {
                resources.GetString("unitComboBox2.Properties.Items"),
                resources.GetString("unitComboBox2.Properties.Items1"),
                resources.GetString("unitComboBox2.Properties.Items2")});
            this.unitComboBox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unitComboBox2.SelectedIndexChanged += new System.EventHandler(this.unitComboBox_SelectedIndexChanged);
            // 
            // MailDepotSearchSizeFieldPanel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.unitComboBox2);
            this.Controls.Add(this.unitComboBox1);
            this.Controls.Add(this.numberField2);
            this.Controls.Add(this.numberField1);
            this.Controls.Add(this.operationComboBox);
            this.Name = "MailDepotSearchSizeFieldPanel";
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberField1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitComboBox2.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
