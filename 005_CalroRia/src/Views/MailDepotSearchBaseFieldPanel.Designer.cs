namespace CalroRia.Views
{
	partial class MailDepotSearchBaseFieldPanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailDepotSearchBaseFieldPanel));
			this.SuspendLayout();
			// 
			// MailDepotSearchBaseFieldPanel
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MailDepotSearchBaseFieldPanel";
			this.ResumeLayout(false);
		}
	}
}
