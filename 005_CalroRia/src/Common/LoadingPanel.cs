using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace CalroRia.Common
{
    /// <summary>
    /// A small panel laid over a control (its Parent) while that control's data is loading. The
    /// views set Parent to the grid, tree or browser it covers and call Show/Hide; the panel keeps
    /// itself centred over its parent and in front of the parent's other children.
    /// </summary>
    public class LoadingPanel : XtraUserControl
    {
        private readonly Label labelLoading;
        private readonly ProgressBar progressBar;
        private Control observedParent;

        public LoadingPanel()
        {
            labelLoading = new Label();
            labelLoading.AutoSize = false;
            labelLoading.Dock = DockStyle.Fill;
            labelLoading.TextAlign = ContentAlignment.MiddleCenter;
            labelLoading.Text = "Loading...";

            progressBar = new ProgressBar();
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Height = 12;
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = 50;

            Controls.Add(labelLoading);
            Controls.Add(progressBar);
            Padding = new Padding(6);
            Size = new Size(160, 56);
        }

        /// <summary>
        /// The text shown above the progress bar.
        /// </summary>
        public string Caption
        {
            get { return labelLoading.Text; }
            set { labelLoading.Text = value; }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            if (observedParent != null)
            {
                observedParent.Resize -= Parent_Resize;
            }
            observedParent = Parent;
            if (observedParent != null)
            {
                observedParent.Resize += Parent_Resize;
            }
            base.OnParentChanged(e);
            CenterInParent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                CenterInParent();
                BringToFront();
            }
        }

        private void Parent_Resize(object sender, EventArgs e)
        {
            CenterInParent();
        }

        private void CenterInParent()
        {
            if (Parent == null) return;
            Size area = Parent.ClientSize;
            Location = new Point(Math.Max(0, (area.Width - Width) / 2), Math.Max(0, (area.Height - Height) / 2));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && observedParent != null)
            {
                observedParent.Resize -= Parent_Resize;
                observedParent = null;
            }
            base.Dispose(disposing);
        }
    }
}
