/*
 * One search condition row, made of a field combo box, a negation check box, a remove button and a
 * swappable value editor in fieldPanelControl. Choosing a field picks the editor type, and editor
 * changes, field changes and negation toggles all surface as QueryChanged for the owning form. The
 * row renders itself as FIELD:expression, optionally prefixed with NOT, and saves itself as a
 * pipe-separated state string. fieldPanel stays null until the first selection change, which the
 * constructor triggers by selecting index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using CalroRia.Controls;

namespace CalroRia.Views
{
	/// <summary>
	/// Description of MailDepotSearchCriteriaPanel.
	/// </summary>
	public partial class MailDepotSearchCriteriaPanel : DevExpress.XtraEditors.XtraUserControl
	{
		private MailDepotSearchBaseFieldPanel fieldPanel = null;		
		/// <summary>
		/// Maps query field names to localized captions. Its enumeration order also fills the combo
		/// box, so a combo index maps back to a key by position.
		/// </summary>
		private Dictionary<String, String> fields = new Dictionary<String, String>();
	
		// Events
		public event EventHandler RemoveClicked;
		public event EventHandler QueryChanged;
		
		public MailDepotSearchCriteriaPanel()
		{
			InitializeComponent();
			Initiaize();
		}
		
		private void Initiaize()
		{
			fields.Add("SUBJECT", I18n.GetText("Subject2"));
			fields.Add("BODY_TEXT", I18n.GetText("MessageBody"));
			fields.Add("SENDER", I18n.GetText("From2"));
			fields.Add("TO", I18n.GetText("To2"));
			fields.Add("CC", I18n.GetText("Cc2"));
			fields.Add("BCC", I18n.GetText("Bcc2"));
			fields.Add("DATE", I18n.GetText("Date2"));
			fields.Add("SIZE", I18n.GetText("Size"));
			fields.Add("ATTACHMENT_NAME", I18n.GetText("AttachmentName"));
			fields.Add("ATTACHMENT_TEXT", I18n.GetText("AttachmentText"));
			fields.Add("ATTACHMENT_SIZE", I18n.GetText("AttachmentSize"));
			fields.Add("ATTACHMENT_COUNT", I18n.GetText("NumberOfAttachments"));
			fields.Add("STORE_STAMP", I18n.GetText("StoreTime"));
			fields.Add("ARCHIVE_STAMP", I18n.GetText("ArchiveTime"));
	
			foreach (KeyValuePair<String, String> item in fields)
			{
				fieldComboBox.Properties.Items.Add(item.Value);
			}
			
			// Selecting the first entry raises SelectedIndexChanged, which creates the first
			// editor; GetState and GetQueryString depend on fieldPanel being set by then.
			fieldComboBox.SelectedIndex = 0;
		}
		
		private void OnRemoveClicked()
		{
			RemoveClicked?.Invoke(this, new EventArgs());
		}
		
		public virtual void OnQueryChanged()
		{
			QueryChanged?.Invoke(this, new EventArgs());
		}

		private void removeButton_Click(object sender, EventArgs e)
		{
			OnRemoveClicked();
		}
		
		private void negationCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			OnQueryChanged();
		}
		
		public void SetNegationEnabled(Boolean enabled)
		{
			negationCheckBox.Enabled = enabled;
			if(!enabled)
			{
				// Unchecking a checked box raises CheckedChanged, so the owning form's preview is
				// refreshed through QueryChanged.
				negationCheckBox.Checked = false;
			}
		}
		
		private String GetSelectedFieldName()
		{
			List<String> keys = new List<String>(fields.Keys);
			// Example: index 0 gives "SUBJECT" and index 6 gives "DATE".
			return keys[fieldComboBox.SelectedIndex];
		}

		private void fieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch(GetSelectedFieldName())
			{
				case "DATE":
				case "STORE_STAMP":
				case "ARCHIVE_STAMP":
				{
					SetDateFieldPanel();
					break;
				}
				case "SIZE":
				case "ATTACHMENT_SIZE":
				{
					SetSizeFieldPanel();
					break;
				}
				case "ATTACHMENT_COUNT":
				{
					SetNumericFieldPanel();
					break;
				}
				case "SENDER":
				case "TO":
				case "CC":
				case "BCC":
				{
					// Address fields and the default branch both get a string editor that starts
					// at ContainsWord.
					SetStringFieldPanel(MailDepotSearchStringOperation.ContainsWord);
					break;
				}
				default:
				{
					SetStringFieldPanel(MailDepotSearchStringOperation.ContainsWord);
					break;
				}
			}
			// Raised even when the editor type stays the same, because the field name in the query
			// has changed.
			OnQueryChanged();
		}
		
		private void SetDateFieldPanel()
		{
			// The editor is replaced only when its type changes, so moving between DATE and
			// STORE_STAMP, for example, keeps the entered value.
			if(!(fieldPanel is MailDepotSearchDateFieldPanel)) {
				fieldPanel = new MailDepotSearchDateFieldPanel();
				fieldPanel.OperationChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanel.ValueChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanelControl.Controls.Clear();
				fieldPanelControl.Controls.Add(fieldPanel);
			}
		}
		
		private void SetSizeFieldPanel()
		{
			if(!(fieldPanel is MailDepotSearchSizeFieldPanel)) {
				fieldPanel = new MailDepotSearchSizeFieldPanel();
				fieldPanel.OperationChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanel.ValueChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanelControl.Controls.Clear();
				fieldPanelControl.Controls.Add(fieldPanel);
			}
		}
		
		private void SetNumericFieldPanel()
		{
			if(!(fieldPanel is MailDepotSearchNumericFieldPanel)) {
				fieldPanel = new MailDepotSearchNumericFieldPanel();
				fieldPanel.OperationChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanel.ValueChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanelControl.Controls.Clear();
				fieldPanelControl.Controls.Add(fieldPanel);
			}
		}

		/// <summary>
		/// Resets the operation on every call, including when the existing string editor is reused.
		/// </summary>
		private void SetStringFieldPanel(MailDepotSearchStringOperation initialOperation = MailDepotSearchStringOperation.ContainsWord)
		{
			if(!(fieldPanel is MailDepotSearchStringFieldPanel)) {
				fieldPanel = new MailDepotSearchStringFieldPanel();
				// Only the string editor is docked to fill fieldPanelControl.
				fieldPanel.Dock = DockStyle.Fill;
				fieldPanel.OperationChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanel.ValueChanged += new EventHandler(FieldPanelExpressionChanged);
				fieldPanelControl.Controls.Clear();
				fieldPanelControl.Controls.Add(fieldPanel);
			}
			
			(fieldPanel as MailDepotSearchStringFieldPanel).SetOperartion(initialOperation);
		}
		
		private void FieldPanelExpressionChanged(object sender, EventArgs e)
		{
			OnQueryChanged();
		}
		
		public String GetState()
		{
			String selectedFieldName = GetSelectedFieldName();
			int negation = 0;
			if(negationCheckBox.Checked)
			{
				negation = 1;
			}
			String fieldPanelState = fieldPanel.GetState();
			
			// Example: SUBJECT with negation checked and editor state "x" gives "SUBJECT|1|x".
			return String.Format("{0}|{1}|{2}", selectedFieldName, negation, fieldPanelState);
		}
		
		public void SetState(String state)
		{
			String[] values = state.Split('|');
			List<String> keys = new List<String>(fields.Keys);
			// Setting the index raises SelectedIndexChanged, which builds the matching editor
			// before its state is applied below; if the index is unchanged, the current editor
			// already matches. The whole state string, prefix included, is passed on to the
			// editor.
			fieldComboBox.SelectedIndex = keys.IndexOf(values[0]);
			negationCheckBox.Checked = Convert.ToInt32(values[1]) != 0;
			fieldPanel.SetState(state);
		}
		
		public String GetQueryString()
		{
			String selectedFieldName = GetSelectedFieldName();
			String fieldExpression = fieldPanel.GetExpression();
			String criteria = "";
			if(!String.IsNullOrEmpty(fieldExpression))
			{
				criteria = selectedFieldName + ":" + fieldExpression;
				if(negationCheckBox.Checked)
				{
					// Example: an expression "foo" on SUBJECT gives "SUBJECT:foo", or "NOT
					// SUBJECT:foo" when negated, and an empty expression gives "" whatever the
					// check box says.
					criteria = "NOT " + criteria;
				}
			}
			return criteria;
		}
	}
}
