/*
 * Lets the user pick an inclusive date range and turns it into a bracketed range expression built
 * from two date editors. Editor changes are passed on through OnOperationChanged and
 * OnValueChanged. GetState and SetState serialize the selection as pipe-separated text, and
 * GetExpression builds the query text.
 */
using System;
using System.Windows.Forms;

namespace CalroRia.Views {
    public class MailDepotSearchDateFieldPanel : MailDepotSearchBaseFieldPanel {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit operationComboBox;
        private DevExpress.XtraEditors.DateEdit fromDate;
        private DevExpress.XtraEditors.DateEdit toDate;

        public MailDepotSearchDateFieldPanel() {
            InitializeComponent();
            Initialize();
        }

        /// <summary>
        /// The combo box holds the single Between entry at index 0, and both editors start at the
        /// current date and time.
        /// </summary>
        private void Initialize() {
            operationComboBox.Properties.Items.Add(I18n.GetText("Between"));
            operationComboBox.SelectedIndex = 0;
            fromDate.DateTime = DateTime.Now;
            toDate.DateTime = DateTime.Now;
        }

        private void operationComboBox_SelectedIndexChanged(object sender, EventArgs e) { OnOperationChanged(); }

        public override string GetState() {
            var from = fromDate.DateTime.ToString("yyyy-MM-dd");
            var to = toDate.DateTime.ToString("yyyy-MM-dd");
            return string.Format("{0}|{1}|{2}", operationComboBox.SelectedIndex, from, to);
        }

        public override void SetState(string state) {
            string[] parts = state.Split('|');
            operationComboBox.SelectedIndex = Convert.ToInt32(parts[2]);
            fromDate.DateTime = Convert.ToDateTime(parts[3]);
            toDate.DateTime = Convert.ToDateTime(parts[4]);
        }

        /// <summary>
        /// Each day is widened to cover it whole: the from date gets 000000 appended and the to
        /// date gets 235959, giving the form [yyyyMMdd000000 TO yyyyMMdd235959], and the time of
        /// day held in the editors is dropped.
        /// </summary>
        public override string GetExpression() {
            var from = fromDate.DateTime.ToString("yyyyMMdd");
            var to = toDate.DateTime.ToString("yyyyMMdd");
            return string.Format("[{0}000000 TO {1}235959]", from, to);
        }

        private void fromDate_EditValueChanged(object sender, EventArgs e) { OnValueChanged(); }

        private void toDate_EditValueChanged(object sender, EventArgs e) { OnValueChanged(); }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchDateFieldPanel));
            this.toDate = new DevExpress.XtraEditors.DateEdit();
            this.fromDate = new DevExpress.XtraEditors.DateEdit();
            this.operationComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // toDate
            // 
            resources.ApplyResources(this.toDate, "toDate");
            this.toDate.Name = "toDate";
            this.toDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.toDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("toDate.Properties.Buttons"))))});
            this.toDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.toDate.EditValueChanged += new System.EventHandler(this.toDate_EditValueChanged);
            // 
            // fromDate
            // 
            resources.ApplyResources(this.fromDate, "fromDate");
            this.fromDate.Name = "fromDate";
            this.fromDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.fromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("fromDate.Properties.Buttons"))))});
            this.fromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.fromDate.EditValueChanged += new System.EventHandler(this.fromDate_EditValueChanged);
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
            // MailDepotSearchDateFieldPanel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.operationComboBox);
            this.Name = "MailDepotSearchDateFieldPanel";
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operationComboBox.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
