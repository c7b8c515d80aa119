/*
 * Hosts a stack of MailDepotSearchCriteriaPanel rows in criteriaCollectionPanel and builds one
 * search string from them, joining each row's non-empty query with AND. In expert mode it instead
 * uses the text typed into advancedQueryEdit as it stands. Each new row goes to child index 0, and
 * every walk that builds a query or saved state runs from the highest index down, so rows are read
 * in the order they were added. Row changes raise QueryChanged, which refreshes the read-only
 * preview, while add and remove also resize the panel and recompute which rows may be negated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Solterix.Appliance.Api;
using Solterix.Appliance.Api.Types;
using CalroRia.Common;
using CalroRia.Properties;

namespace CalroRia.Views
{
	/// <summary>
	/// Description of MailDepotAdvancedQueryForm.
	/// </summary>
	public partial class MailDepotAdvancedQueryForm : DevExpress.XtraEditors.XtraForm
	{
		public MailDepotAdvancedQueryForm()
		{
			InitializeComponent();
			// Runs before the layout is restored so the form opens with one criteria row.
			AddCriteriaPanel();
			Settings.RestoreFormLayout("MailDepotAdvancedQuery", this);
		}

		private void MailDepotAdvancedQueryForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Uses the same key the constructor restores from, so the layout persists between
			// openings.
			Settings.SaveFormLayout("MailDepotAdvancedQuery", this);
		}

		private void cancelBtn_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		
		private void okBtn_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}
		
		private MailDepotSearchCriteriaPanel AddCriteriaPanel()
		{
			MailDepotSearchCriteriaPanel panel = new MailDepotSearchCriteriaPanel();
			panel.Dock = DockStyle.Top;
			panel.RemoveClicked += (sender, e) => {
				RemoveCriteriaPanel((MailDepotSearchCriteriaPanel)sender);
			};
			
			// This is subscribed only after the row is constructed, so a QueryChanged the row
			// raises while setting up its own field list reaches no handler here.
			panel.QueryChanged += new EventHandler(QueryChangedHandler);
			criteriaCollectionPanel.Controls.Add(panel);
			// With DockStyle.Top, lower child indexes dock later and sit lower, so the newest row
			// appears at the bottom.
			criteriaCollectionPanel.Controls.SetChildIndex(panel, 0);
			FitCriteriaCollectionPanel();
			UpdateNegationState();
			return panel;
		}
		
		private void QueryChangedHandler(object sender, EventArgs e)
		{
			this.advancedQueryEdit.Text = GetQueryString();
		}
		
		private void RemoveCriteriaPanel(MailDepotSearchCriteriaPanel panel)
		{
			// Don't remove the last criteriaPanel
			if(criteriaCollectionPanel.Controls.Count > 1)
			{
				criteriaCollectionPanel.Controls.Remove(panel);
				FitCriteriaCollectionPanel();
				UpdateNegationState();
				// Regenerated here because removing a row raises no QueryChanged.
				advancedQueryEdit.Text = GetQueryString();
			}
		}
		
		private void FitCriteriaCollectionPanel()
		{
			// Each row counts as 29 pixels. Five rows set the height to 145, while six rows (174)
			// leave the last height in place and the panel scrolls instead.
			int totalHeight = criteriaCollectionPanel.Controls.Count * 29;
			if(totalHeight < 150)
			{
				criteriaCollectionPanel.Height = totalHeight;
			}
		}
		
		private void UpdateNegationState()
		{
			for(int i = 0; i < criteriaCollectionPanel.Controls.Count; i++)
			{
				MailDepotSearchCriteriaPanel panel = (MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i];
				// Only the row at the highest index, which is the earliest added, has negation
				// disabled, so the row read first when building the query cannot be negated.
				panel.SetNegationEnabled(i < criteriaCollectionPanel.Controls.Count - 1);
			}
		}
		
		private void barButtonItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AddCriteriaPanel();
		}

		public String GetQueryString()
		{
			String result = "";
			if(barButtonItemExpertMode.Down)
			{
				result = advancedQueryEdit.Text;
			}
			else
			{
				List<string> subQueries = new List<string>();
				for(int i = criteriaCollectionPanel.Controls.Count - 1; i >= 0; i--)
				{
					MailDepotSearchCriteriaPanel panel = (MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i];
					String subQuery = panel.GetQueryString();
					if(!String.IsNullOrEmpty(subQuery))
					{
						subQueries.Add(subQuery);
					}
				}
				// Example: rows giving "SUBJECT:a", "" and "NOT TO:b" yield "SUBJECT:a AND NOT
				// TO:b", and rows with no query at all yield "".
				result = String.Join(" AND ", subQueries);
			}
			return result;
		}
		
		public SavedQuery GetSavedQuery()
		{
			SavedQuery query = new SavedQuery();
			if(barButtonItemExpertMode.Down)
			{
				query.QueryType = "qtRawQuery";
				query.RawQuery = advancedQueryEdit.Text;
			}
			else
			{
				query.QueryType = "qtAdvanced";
				List<string> subQueries = new List<string>();
				// Saves from the highest index down, matching SetSavedQuery, which pushes each
				// restored row to index 0, so rows come back in the same order.
				for(int i = criteriaCollectionPanel.Controls.Count - 1; i >= 0; i--)
				{
					MailDepotSearchCriteriaPanel panel = (MailDepotSearchCriteriaPanel)criteriaCollectionPanel.Controls[i];
					subQueries.Add(panel.GetState());
					query.AdvancedQuery = subQueries;
				}
			}
			return query;
		}
		
		public void SetSavedQuery(SavedQuery savedQuery)
		{
			// Cleared for both types, so a raw query leaves no rows, and an unknown QueryType
			// leaves the collection empty with the mode unchanged.
			criteriaCollectionPanel.Controls.Clear();
			
			if(savedQuery.QueryType == "qtAdvanced")
			{
				SetExpertMode(false);
				foreach(String state in savedQuery.AdvancedQuery)
				{
					MailDepotSearchCriteriaPanel panel = AddCriteriaPanel();
					// AddCriteriaPanel returns the new row so its saved state can be applied as
					// soon as it is placed.
					panel.SetState(state);
				}
			}
			else if(savedQuery.QueryType == "qtRawQuery")
			{
				SetExpertMode(true);
				advancedQueryEdit.Text = savedQuery.RawQuery;
			}
		}

		private void barButtonItemShowQuery_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			this.advancedQueryEdit.Visible = this.barButtonItemShowQuery.Down;
		}
		
		private void barButtonItemExpertMode_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetExpertMode(this.barButtonItemExpertMode.Down);
		}
		
		private void SetExpertMode(Boolean enable)
		{
			barButtonItemAdd.Enabled = !enable;
			barButtonItemShowQuery.Enabled = !enable;
			// Holding the preview button down in expert mode keeps the editable text visible. On
			// leaving expert mode the rows reappear as they were, because the raw text is not
			// parsed back into them.
			barButtonItemShowQuery.Down = enable;
			barButtonItemExpertMode.Down = enable;
			criteriaCollectionPanel.Visible = !enable;
			advancedQueryEdit.Visible = enable;
			advancedQueryEdit.ReadOnly = !enable;
		}
	}
}
