using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalroRia.Base
{
    /// <summary>
    /// Holds the views of a screen, each filling the container; one of them is shown at a time and
    /// is told when it becomes active and when it stops being active.
    /// </summary>
    public class ViewContainer : XtraUserControl
    {
        /// <summary>
        /// The views of the container. A view added here becomes a hidden child control; a view
        /// removed here leaves the controls (and is deactivated first when it is the active one).
        /// </summary>
        public class ViewCollection : Collection<BaseView>
        {
            private readonly ViewContainer owner;

            internal ViewCollection(ViewContainer owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, BaseView item)
            {
                base.InsertItem(index, item);
                owner.Attach(item);
            }

            protected override void SetItem(int index, BaseView item)
            {
                owner.Detach(this[index]);
                base.SetItem(index, item);
                owner.Attach(item);
            }

            protected override void RemoveItem(int index)
            {
                BaseView view = this[index];
                base.RemoveItem(index);
                owner.Detach(view);
            }

            protected override void ClearItems()
            {
                BaseView[] views = new BaseView[Count];
                CopyTo(views, 0);
                base.ClearItems();
                foreach (BaseView view in views)
                {
                    owner.Detach(view);
                }
            }
        }

        public ViewContainer()
        {
            Views = new ViewCollection(this);
        }

        public ViewCollection Views { get; }

        /// <summary>
        /// The view shown last by ShowView, or null.
        /// </summary>
        public BaseView ActiveView { get; private set; }

        /// <summary>
        /// Shows the view whose ViewName is viewName and hides the others. The view shown before
        /// gets OnDeactivated, the new one OnActivated. An unknown name or the active view's own
        /// name changes nothing.
        /// </summary>
        public void ShowView(string viewName)
        {
            BaseView view = FindView(viewName);
            if (view == null || view == ActiveView)
            {
                return;
            }

            BaseView previous = ActiveView;
            if (previous != null)
            {
                previous.OnDeactivated();
                previous.Visible = false;
            }

            ActiveView = view;
            view.Visible = true;
            view.BringToFront();
            view.OnActivated();
        }

        /// <summary>
        /// Deactivates and hides the active view, so that no view is shown.
        /// </summary>
        public void HideAllPluginFrames()
        {
            BaseView view = ActiveView;
            ActiveView = null;
            if (view != null)
            {
                view.OnDeactivated();
                view.Visible = false;
            }
        }

        /// <summary>
        /// Deactivates the active view and removes every view from the container.
        /// </summary>
        public void RemoveAllViews()
        {
            HideAllPluginFrames();
            Views.Clear();
        }

        private BaseView FindView(string viewName)
        {
            foreach (BaseView view in Views)
            {
                if (view.ViewName == viewName)
                {
                    return view;
                }
            }
            return null;
        }

        private void Attach(BaseView view)
        {
            view.Visible = false;
            view.Dock = DockStyle.Fill;
            Controls.Add(view);
        }

        private void Detach(BaseView view)
        {
            if (view == ActiveView)
            {
                HideAllPluginFrames();
            }
            Controls.Remove(view);
        }
    }
}
