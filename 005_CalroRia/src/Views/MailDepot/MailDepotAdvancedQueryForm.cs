/*
 * A dialog for composing a mail depot search query out of stacked criteria rows, or out of freely
 * typed text in expert mode. Each row raises QueryChanged, and the form then rebuilds the preview
 * text in advancedQueryEdit from all rows. GetQueryString and GetSavedQuery read the rows from the
 * highest child index down to 0, and SetSavedQuery rebuilds them so that this order is kept. When
 * expert mode is on, the editor text replaces the rows as the source of the query.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solterix.Api;
using Solterix.Api.Legacy;

namespace CalroRia.Views.MailDepot
{
    using Settings = global::CalroRia.Settings;

    public partial class MailDepotAdvancedQueryForm : XtraForm
    {
        /// <summary>
        /// Creating one row here means the dialog never opens with an empty criteria list.
        /// </summary>
        public MailDepotAdvancedQueryForm()
        {
            InitializeComponent();
            AddCriteriaPanel();

            // Restores the saved layout under the same key that FormClosing writes, so the two
            // strings must stay equal.
            Settings.RestoreFormLayout("MailDepotAdvancedQuery", this);
        }

        private void MailDepotAdvancedQueryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.SaveFormLayout("MailDepotAdvancedQuery", this);
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Callers read GetQueryString or GetSavedQuery after the dialog closes with OK.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds a new criteria panel to the collection panel.
        /// </summary>
        private MailDepotSearchCriteriaPanel AddCriteriaPanel()
        {
            // Rows dock to the top, and WinForms lays out higher child indexes first.
            MailDepotSearchCriteriaPanel newPanel = new MailDepotSearchCriteriaPanel()
            {
                Dock = DockStyle.Top
            };
            newPanel.RemoveClicked += (sender, e) =>
            {
                RemoveCriteriaPanel((MailDepotSearchCriteriaPanel)sender);
            };
            // The new row's QueryChanged is wired to this form, so any edit inside it refreshes
            // the preview text.
            newPanel.QueryChanged += QueryChangedHandler;
            criteriaCollectionPanel.Controls.Add(newPanel);

            // Index 0 is laid out last, so the new row appears below the others. It also becomes
            // the last row read by the query builders.
            criteriaCollectionPanel.Controls.SetChildIndex(newPanel, 0);

            FitCriteriaCollectionPanel();
            UpdateNegationState();

            return newPanel;
        }

        private void QueryChangedHandler(object sender, EventArgs e)
        {
            // Set the query string.
            advancedQueryEdit.Text = GetQueryString();
        }

        /// <summary>
        /// The count check keeps at least one row, so a remove click on the only row does nothing.
        /// </summary>
        private void RemoveCriteriaPanel(MailDepotSearchCriteriaPanel panel)
        {
            // The last panel cannot be deleted.
            if (criteriaCollectionPanel.Controls.Count > 1)
            {
                criteriaCollectionPanel.Controls.Remove(panel);
                FitCriteriaCollectionPanel();
                UpdateNegationState();

                // Modify the query string.
                advancedQueryEdit.Text = GetQueryString();
            }
        }

        private void FitCriteriaCollectionPanel()
        {
            // Each row takes 29 pixels. Five rows give 145, which is below 150, so the panel grows
            // to 145. Six rows give 174, so the height stays at 145 and the panel scrolls.
            int newPanelHeight = criteriaCollectionPanel.Controls.Count * 29;
            if (newPanelHeight < 150)
            // Only resize the criteria collection panel while it stays small:
            // beyond that, it keeps its height and scrolls.
            {
                criteriaCollectionPanel.Height = newPanelHeight;
            }
        }

        /// <summary>
        /// Enables negation on every criteria panel except the last one in the collection.
        /// </summary>
        private void UpdateNegationState()
        {
            // Only the row at index Count-1 loses negation. That row is the first criterion in
            // query order, and SetNegationEnabled also unchecks it.
            for (int i = 0; i < criteriaCollectionPanel.Controls.Count; i++)
            {
                ((MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i]).SetNegationEnabled(i < criteriaCollectionPanel.Controls.Count - 1);
            }
        }

        private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddCriteriaPanel();
        }

        /// <summary>
        /// Builds the search query string from the criteria panels.
        /// </summary>
        public string GetQueryString()
        {
            string queryString = "";
            if (barButtonItemExpertMode.Down)
            {
                // No need to modify the query string in the advanced editor.
                queryString = advancedQueryEdit.Text;
            }
            else
            {
                List<string> queryStringCollection = new List<string>();
                // Reads from index Count-1 down to 0, oldest row first. Rows that return an empty
                // expression are skipped, so rows "SUBJECT:x", "" and "NOT SIZE:y" give "SUBJECT:x
                // AND NOT SIZE:y". If every row is empty, the result is "".
                for (int i = criteriaCollectionPanel.Controls.Count - 1; i >= 0; i--)
                {
                    string crit = ((MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i]).GetQueryString();
                    if (!string.IsNullOrEmpty(crit))
                    {
                        queryStringCollection.Add(crit);
                    }
                }
                queryString = string.Join(" AND ", queryStringCollection);
            }

            return queryString;
        }

        /// <summary>
        /// Builds a saved query from the search criteria panels.
        /// </summary>
        public TRoSavedQuery GetSavedQuery()
        {
            TRoSavedQuery savedQuery = new TRoSavedQuery();
            if (barButtonItemExpertMode.Down)
            {
                // Store original query string.
                savedQuery.QueryType = TRoSavedQueryType.rqtRaw;
                savedQuery.RawQuery = advancedQueryEdit.Text;
            }
            else
            {
                savedQuery.QueryType = TRoSavedQueryType.rqtAdvanced;
                List<string> advancedQueryList = new List<string>();
                // Empty rows are stored too, in the same order that GetQueryString uses.
                // AdvancedQuery is reassigned on each pass, so after the loop it holds every row.
                for (int i = criteriaCollectionPanel.Controls.Count - 1; i >= 0; i--)
                {
                    MailDepotSearchCriteriaPanel panel = (MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i];
                    advancedQueryList.Add(panel.GetState());
                    savedQuery.AdvancedQuery = advancedQueryList.ToArray();
                }
            }
            return savedQuery;
        }

        /// <summary>
        /// Initializes the search criteria controls with as saved query.
        /// </summary>
        public void SetSavedQuery(TRoSavedQuery savedQuery)
        {
            // Removes all rows first. Any query type other than the two handled here leaves the
            // list empty and the mode unchanged.
            criteriaCollectionPanel.Controls.Clear();
            if (savedQuery.QueryType == TRoSavedQueryType.rqtAdvanced)
            {
                SetExpertMode(false);
                for (int i = 0; i < savedQuery.AdvancedQuery.Length; i++)
                {
                    string state = savedQuery.AdvancedQuery[i];
                    // AddCriteriaPanel inserts at index 0, so entry 0 ends up at the highest
                    // index. This reproduces the order that GetSavedQuery wrote. SetState can
                    // raise QueryChanged, which refreshes the preview text.
                    MailDepotSearchCriteriaPanel panel = AddCriteriaPanel();
                    panel.SetState(state);
                }
            }
            else if (savedQuery.QueryType == TRoSavedQueryType.rqtRaw)
            {
                // No rows are added here. The row panel is hidden, and the raw text becomes the
                // query.
                SetExpertMode(true);
                advancedQueryEdit.Text = savedQuery.RawQuery;
            }
        }

        private void barButtonItemShowQuery_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            advancedQueryEdit.Visible = barButtonItemShowQuery.Down;
        }

        private void barButtonItemExpertMode_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetExpertMode(barButtonItemExpertMode.Down);
        }

        /// <summary>
        /// Expert mode hides the rows and disables adding and the preview toggle. It shows the
        /// editor and makes it writable, so its current text becomes the query to edit. Leaving
        /// expert mode turns the preview toggle off and makes the editor read-only again.
        /// </summary>
        private void SetExpertMode(bool enable)
        {
            barButtonItemAdd.Enabled = !enable;
            barButtonItemShowQuery.Enabled = !enable;
            barButtonItemShowQuery.Down = enable;
            barButtonItemExpertMode.Down = enable;
            criteriaCollectionPanel.Visible = !enable;
            advancedQueryEdit.Visible = enable;
            advancedQueryEdit.ReadOnly = !enable;
        }
    }
}
