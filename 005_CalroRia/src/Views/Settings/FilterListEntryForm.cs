/*
 * Shows a modal dialog for adding or editing one sender-address, sender-domain or subject-pattern
 * entry of a whitelist or blacklist. The static Add and Edit helpers build the form for a given
 * list type, fill it through SetEntry, and show it. Only when the dialog closes with OK do they
 * copy the trimmed texts, the action code and the date part back into an entry. The constructor
 * first creates the controls, then stores the type. It then sets the label and action-row
 * visibility, and finally attaches a validation rule for that kind of value. Validation runs as
 * the filter value changes and again before OK may close the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using Solterix.Api.Legacy;

namespace CalroRia.Views.Settings
{
	public partial class FilterListEntryForm : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Action codes stored in entries; Action turns a combo index into one of these codes, and
		/// SetAction turns a code back into an index.
		/// </summary>
		private const int ActionPassThrough = 0;
		private const int ActionDeleteWithAutoNotice = 20;
		private const int ActionDiscard = 30;
		private const int ActionQuarantine = 40;

		/// <summary>
		/// Whitelist types give pass-through whatever the combo shows. Otherwise index 0, 1 and 2
		/// give 20, 30 and 40, and any other index, such as -1 when nothing is selected, falls
		/// through to discard (30).
		/// </summary>
		public int Action
		{
			get
			{
				if (IsWhiteList())
				{
					return ActionPassThrough;
				}
				else
				{
					switch (cbAction.SelectedIndex)
					{
						case 0:
							return ActionDeleteWithAutoNotice;
						case 1:
							return ActionDiscard;
						case 2:
							return ActionQuarantine;
					}
				}
				return ActionDiscard;
			}
		}

		/// <summary>
		/// Set once in the constructor; InitializeForm, InitValidation and IsWhiteList all branch
		/// on it.
		/// </summary>
		private FilterListEntryType type;

		public FilterListEntryForm(FilterListEntryType type)
		{
			// Must run first, because the steps below change controls created here.
			InitializeComponent();

			// Assigned before the next two calls, since both read it.
			this.type = type;
			InitializeForm();
			InitValidation();
		}

		private void InitializeForm()
		{
			// A type that matches none of these branches keeps the label text from the resources.
			if (type == FilterListEntryType.AddressWhitelist || type == FilterListEntryType.AddressBlacklist)
			{
				layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(209, "E-Mail address:");			
			}
			else if (type == FilterListEntryType.DomainWhitelist || type == FilterListEntryType.DomainBlacklist)
			{
				layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(283, "Domain:");			
			}
			else if (type == FilterListEntryType.SubjectWhitelist || type == FilterListEntryType.SubjectBlacklist)
			{
				layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(300, "Subject pattern:");
			}
			
			// The action row is hidden for whitelists, because Action ignores the combo for them.
			if (IsWhiteList())
			{
				layoutControlItemAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			else
			{
				layoutControlItemAction.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
		}

		private void InitValidation()
		{
			// A type that matches none of the branches gets no rule on the filter value.
			if (type == FilterListEntryType.AddressWhitelist || type == FilterListEntryType.AddressBlacklist)
			{
				var ruleHasText = new CalroRia.Validation.EmailAddressValidationRule();
				ruleHasText.ErrorText = MultiLang.ml.ml_string(301, "Invalid E-Mail address");
				dxValidationProvider.SetValidationRule(textEditFilterValue, ruleHasText);
			}
			else if (type == FilterListEntryType.DomainWhitelist || type == FilterListEntryType.DomainBlacklist)
			{
				var ruleHasText = new CalroRia.Validation.DomainNameValidationRule();
				ruleHasText.ErrorText = MultiLang.ml.ml_string(302, "Invalid domain name");
				dxValidationProvider.SetValidationRule(textEditFilterValue, ruleHasText);
			}
			else if (type == FilterListEntryType.SubjectWhitelist || type == FilterListEntryType.SubjectBlacklist)
			{
				var ruleHasText = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
				ruleHasText.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
				ruleHasText.ErrorText = MultiLang.ml.ml_string(303, "Subject pattern must not be empty");
				dxValidationProvider.SetValidationRule(textEditFilterValue, ruleHasText);
			}
		}

		private void cancelBtn_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			// If any attached rule fails, the dialog stays open with DialogResult unchanged and
			// only the message is shown.
			if (!dxValidationProvider.Validate())
			{
				Utils.ShowError(MultiLang.ml.ml_string(298, "Invalid input fileds."));
				return;
			}

			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private bool IsWhiteList()
		{
			return type == FilterListEntryType.AddressWhitelist || type == FilterListEntryType.DomainWhitelist || type == FilterListEntryType.SubjectWhitelist;
		}

		/// <summary>
		/// Codes other than the three listed, such as pass-through (0), leave the current selection
		/// as it was.
		/// </summary>
		private void SetAction(int action)
		{
			switch (action)
			{
				case ActionDeleteWithAutoNotice:
					cbAction.SelectedIndex = 0;
					break;
				case ActionDiscard:
					cbAction.SelectedIndex = 1;
					break;
				case ActionQuarantine:
					cbAction.SelectedIndex = 2;
					break;
			}
		}

		private void SetEntry(Solterix.Api.Legacy.TRoAddressListEntry entry)
		{
			// Runs after the constructor, so this label replaces the one chosen in InitializeForm.
			layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(27, "E-Mail Address:");

			// Null fields are skipped, so the editor keeps whatever value it already had.
			if (entry.SenderAddress != null)
			{
				textEditFilterValue.EditValue = entry.SenderAddress;
			}

			if (entry.Description != null)
			{
				textEditDescription.EditValue = entry.Description;
			}

			SetAction(entry.Action);
			// Copied with its time of day; saving keeps only the date component.
			dateEditValidTo.DateTime = entry.ValidTo;
		}

		private void SetEntry(Solterix.Api.Legacy.TRoDomainListEntry entry)
		{
			layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(283, "Domain:");

			if (entry.SenderDomain != null)
			{
				textEditFilterValue.EditValue = entry.SenderDomain;
			}

			if (entry.Description != null)
			{
				textEditDescription.EditValue = entry.Description;
			}

			SetAction(entry.Action);
			dateEditValidTo.DateTime = entry.ValidTo;
		}

		private void SetEntry(Solterix.Api.Legacy.TRoSubjectListEntry entry)
		{
			layoutControlItemFilterValue.Text = MultiLang.ml.ml_string(151, "Subject:");

			if (entry.SubjectPattern != null)
			{
				textEditFilterValue.EditValue = entry.SubjectPattern;
			}

			if (entry.Description != null)
			{
				textEditDescription.EditValue = entry.Description;
			}

			SetAction(entry.Action);
			dateEditValidTo.DateTime = entry.ValidTo;
		}

		public static TRoAddressListEntry AddAddressListEntry(FilterListEntryType type)
		{
			// This object only seeds the form with ID -1, empty texts and a far-future valid-to
			// date. On OK a fresh entry is built, so the seed's ID is not carried into the result.
			// On cancel the method returns null.
			TRoAddressListEntry entry = new TRoAddressListEntry();

			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				entry.ID = -1;
				entry.SenderAddress = "";
				entry.Description = "";
				entry.ValidTo = new DateTime(2099, 12, 31);
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry = new TRoAddressListEntry();
					// Trim removes outer whitespace, so " spam " is saved as "spam".
					entry.SenderAddress = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					// For a whitelist this is always pass-through (0), whatever the hidden combo
					// holds.
					entry.Action = form.Action;
					// Only the date component is kept; the time of day from the editor is dropped.
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return entry;
				}
			}

			return null;
		}

		/// <summary>
		/// Changes the caller's entry in place, and only on OK. On cancel it returns false and
		/// leaves the entry exactly as it was passed.
		/// </summary>
		public static bool EditAddressListEntry(FilterListEntryType type, TRoAddressListEntry entry)
		{
			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry.SenderAddress = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					entry.Action = form.Action;
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Same flow as AddAddressListEntry, with the sender domain as the filter value.
		/// </summary>
		public static TRoDomainListEntry AddDomainListEntry(FilterListEntryType type)
		{
			TRoDomainListEntry entry = new TRoDomainListEntry();

			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				entry.ID = -1;
				entry.SenderDomain = "";
				entry.Description = "";
				entry.ValidTo = new DateTime(2099, 12, 31);
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry = new TRoDomainListEntry();
					entry.SenderDomain = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					entry.Action = form.Action;
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return entry;
				}
			}

			return null;
		}

		/// <summary>
		/// Same flow as EditAddressListEntry, writing the domain into the passed entry.
		/// </summary>
		public static bool EditDomainListEntry(FilterListEntryType type, TRoDomainListEntry entry)
		{
			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry.SenderDomain = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					entry.Action = form.Action;
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Same flow as AddAddressListEntry, with the subject pattern as the filter value.
		/// </summary>
		public static TRoSubjectListEntry AddSubjectListEntry(FilterListEntryType type)
		{
			TRoSubjectListEntry entry = new TRoSubjectListEntry();

			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				entry.ID = -1;
				entry.SubjectPattern = "";
				entry.Description = "";
				entry.ValidTo = new DateTime(2099, 12, 31);
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry = new TRoSubjectListEntry();
					entry.SubjectPattern = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					entry.Action = form.Action;
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return entry;
				}
			}

			return null;
		}

		/// <summary>
		/// Same flow as EditAddressListEntry, writing the pattern into the passed entry.
		/// </summary>
		public static bool EditSubjectListEntry(FilterListEntryType type, TRoSubjectListEntry entry)
		{
			using (FilterListEntryForm form = new FilterListEntryForm(type))
			{
				form.SetEntry(entry);
				if (form.ShowDialog() == DialogResult.OK)
				{
					entry.SubjectPattern = form.textEditFilterValue.EditValue.ToString().Trim();
					entry.Description = form.textEditDescription.EditValue.ToString().Trim();
					entry.Action = form.Action;
					entry.ValidTo = form.dateEditValidTo.DateTime.Date;

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Reapplies the resource texts for the current UI culture. This includes the filter-value
		/// label, so it overwrites the label set by InitializeForm or SetEntry.
		/// </summary>
		protected virtual void ml_UpdateControls()
		{
			ComponentResourceManager ml_string_resources = new ComponentResourceManager(typeof(FilterListEntryForm));
			ml_string_resources.ApplyResources(this, "$this");
			ml_string_resources.ApplyResources(this.cancelBtn, "cancelBtn");
			ml_string_resources.ApplyResources(this.cbAction, "cbAction");
			ml_string_resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
			ml_string_resources.ApplyResources(this.layoutControlItemAction, "layoutControlItemAction");
			ml_string_resources.ApplyResources(this.layoutControlItemDescription, "layoutControlItemDescription");
			ml_string_resources.ApplyResources(this.layoutControlItemFilterValue, "layoutControlItemFilterValue");
			ml_string_resources.ApplyResources(this.okBtn, "okBtn");
		}

		/// <summary>
		/// Validates only the edited control, so its error marker updates with each change instead
		/// of waiting for OK.
		/// </summary>
		private void textEditFilterValue_EditValueChanged(object sender, EventArgs e)
		{
			dxValidationProvider.Validate(sender as Control);
		}
	}
}
