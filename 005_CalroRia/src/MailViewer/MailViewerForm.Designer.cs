using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalroRia.MailViewer
{
  partial class MailViewerForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailViewerForm));
      this.mailViewerControl = new CalroRia.Common.MailView();
      this.SuspendLayout();
      // 
      // mailViewerControl
      // 
      resources.ApplyResources(this.mailViewerControl, "mailViewerControl");
      this.mailViewerControl.Name = "mailViewerControl";
      this.mailViewerControl.ShowToolBar = true;
      // 
      // MailViewerForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.mailViewerControl);
      this.Name = "MailViewerForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MailForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MailForm_FormClosed);
      this.Load += new System.EventHandler(this.MailForm_Load);
      this.ResumeLayout(false);

    }

    #endregion

    private CalroRia.Common.MailView mailViewerControl;
  }
}
