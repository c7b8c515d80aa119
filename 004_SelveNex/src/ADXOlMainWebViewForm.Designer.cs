namespace SelveNex
{
    partial class ADXOlMainWebViewForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // ADXOlMainWebViewForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ADXOlMainWebViewForm";
            this.Text = "SOLTERIX";
            this.Activated += new System.EventHandler(this.ADXOlMainWebViewForm_Activated);
            this.Deactivate += new System.EventHandler(this.ADXOlMainWebViewForm_Deactivate);
            this.Load += new System.EventHandler(this.ADXOlMainWebViewForm_Load);
            this.ADXAfterFormShow += new AddinExpress.OL.ADXAfterFormShowEventHandler(this.ADXOlMainWebViewForm_ADXAfterFormShow);
            this.ADXAfterFormHide += new AddinExpress.OL.ADXAfterFormHideEventHandler(this.ADXOlMainWebViewForm_ADXAfterFormHide);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
