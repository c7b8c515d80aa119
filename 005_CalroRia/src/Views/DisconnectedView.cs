/*
 * Shows a logo and a group box with a logon button while the application has no appliance
 * connection. Clicking the button asks App.Instance to prepare the connection. On each resize, the
 * logo is centred horizontally, and the group box is placed centred directly below it. Activation
 * reloads the logo from the resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using CalroRia.Properties;
using CalroRia.Base;


namespace CalroRia.Views
{
    public class DisconnectedView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private PictureEdit logoImage;
        private SimpleButton btnLogon;
        private GroupControl groupControl;
        private LabelControl labelControl1;
        private BehaviorManager behaviorManager1;

        public DisconnectedView()
        {
            InitializeComponent();
        }

        public override void OnActivated()
        {
            base.OnActivated();   
            logoImage.Image = Resources.logo_transparent_250x104;
        }

        public override void OnDeactivated()
        {
            base.OnDeactivated();
        }

        private void DisconnectedView_Resize(object sender, System.EventArgs e)
        {
            // Example: in an 800×600 view with a 200×100 logo, the logo goes to (300, 125). The
            // group box then sits at y = 125 + 100 + 30 = 255, centred by its own width.
            logoImage.Location = new Point((Width - logoImage.Width) / 2, (Height - logoImage.Height) / 4);
            groupControl.Location = new Point((Width - groupControl.Width) / 2, (logoImage.Location.Y + logoImage.Height) + 30);
        }

        private void BtnLogon_Click(object sender, System.EventArgs e)
        {
            App.Instance.PrepareApplianceConnection();
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisconnectedView));
            this.logoImage = new DevExpress.XtraEditors.PictureEdit();
            this.btnLogon = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logoImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // logoImage
            // 
            this.logoImage.EditValue = global::CalroRia.Properties.Resources.logo_transparent_250x104;
            resources.ApplyResources(this.logoImage, "logoImage");
            this.logoImage.Name = "logoImage";
            this.logoImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.logoImage.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            // 
            // btnLogon
            // 
            resources.ApplyResources(this.btnLogon, "btnLogon");
            this.btnLogon.Name = "btnLogon";
            this.btnLogon.Click += new System.EventHandler(this.BtnLogon_Click);
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl1);
            this.groupControl.Controls.Add(this.btnLogon);
            resources.ApplyResources(this.groupControl, "groupControl");
            this.groupControl.Name = "groupControl";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // this
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl);
            this.Controls.Add(this.logoImage);
            this.Name = "DisconnectedView";
            this.Resize += new System.EventHandler(this.DisconnectedView_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.logoImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
