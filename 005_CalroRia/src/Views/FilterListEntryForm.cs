/*
 * A modal dialog that adds or edits one whitelist or blacklist entry keyed by a sender address, a
 * sender domain or a subject pattern. The list type passed to the constructor chooses the filter
 * value label, whether the action combo is shown, and which validation rule guards the value
 * field. Static Add and Edit helpers build the dialog, load an entry through SetEntry, show it
 * modally and, on OK, copy the trimmed texts, the mapped action code and the date-only ValidTo
 * into a new or the given entry. OK closes the dialog only when the validation provider passes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using CalroRia.Validation;
using System;
using System.Windows.Forms;
using Solterix.Appliance.Api.Types;

namespace CalroRia.Views
{
    public partial class FilterListEntryForm : XtraForm
    {
        /// <summary>
        /// Fixed for the dialog's lifetime; labels, action visibility, validation rules and the
        /// Action result all branch on it.
        /// </summary>
        private readonly FilterListEntryType type;

        /// <summary>
        /// InitializeComponent must run first because both init steps touch designer controls, and
        /// type must be set before them because both read it.
        /// </summary>
        public FilterListEntryForm(FilterListEntryType type)
        {
            InitializeComponent();

            this.type = type;

            InitializeForm();
            InitValidation();
        }

        /// <summary>
        /// At most one of the label branches matches, since each tests a different pair of enum
        /// values; a type outside all three keeps the label from the designer resources.
        /// </summary>
        private void InitializeForm()
        {
            if (type == FilterListEntryType.AddressWhitelist || type == FilterListEntryType.AddressBlacklist)
            {
                layoutControlItemFilterValue.Text = I18n.GetText("EMailAddress");
            }

            if (type == FilterListEntryType.DomainWhitelist || type == FilterListEntryType.DomainBlacklist)
            {
                layoutControlItemFilterValue.Text = I18n.GetText("Domain");
            }

            if (type == FilterListEntryType.SubjectWhitelist || type == FilterListEntryType.SubjectBlacklist)
            {
                layoutControlItemFilterValue.Text = I18n.GetText("SubjectPattern");
            }

            // Whitelist entries carry no action, so the combo is hidden for them and Action
            // returns 0 regardless of its selection.
            if (IsWhiteList())
            {
                layoutControlItemAction.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layoutControlItemAction.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Attaches at most one rule to the filter value field; the early returns keep a second
        /// rule from replacing the first.
        /// </summary>
        private void InitValidation()
        {
            if (type == FilterListEntryType.AddressWhitelist || type == FilterListEntryType.AddressBlacklist)
            {
                var emailValidtor = new EmailAddressValidationRule();
                emailValidtor.ErrorText = I18n.GetText("InvalidEMailAddress");
                dxValidationProvider.SetValidationRule(textEditFilterValue, emailValidtor);

                return;
            }

            if (type == FilterListEntryType.DomainWhitelist || type == FilterListEntryType.DomainBlacklist)
            {
                var domainValidator = new DomainNameValidationRule();
                domainValidator.ErrorText = I18n.GetText("InvalidDomainName");
                dxValidationProvider.SetValidationRule(textEditFilterValue, domainValidator);

                return;
            }

            if (type == FilterListEntryType.SubjectWhitelist || type == FilterListEntryType.SubjectBlacklist)
            {
                var patternValidator = new ConditionValidationRule();
                // Subject patterns have no format check, only a requirement that the field is not
                // blank.
                patternValidator.ConditionOperator = ConditionOperator.IsNotBlank;
                patternValidator.ErrorText = I18n.GetText("SubjectPatternMustNotBeEmpty");
                dxValidationProvider.SetValidationRule(textEditFilterValue, patternValidator);

                return;
            }
        }

        /// <summary>
        /// The designer also sets DialogResult.Cancel on this button and makes it the form's
        /// CancelButton, so Escape gives the same result.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Validate runs every registered rule; on failure the dialog stays open with its input
            // kept so the user can correct it.
            if (!dxValidationProvider.Validate())
            {
                AlvarioMessageBox.ShowError(I18n.GetText("InvalidInputFileds"), App.Instance.HostWindow);

                return;
            }

            DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// Reapplies localized texts and layout from the form's resources for the current UI
        /// culture, limited to the form, the two buttons, the action combo and the four layout
        /// items.
        /// </summary>
        protected virtual void ml_UpdateControls()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterListEntryForm));
            resources.ApplyResources(this, "$this");
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            resources.ApplyResources(this.cbAction, "cbAction");
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            resources.ApplyResources(this.layoutControlItemAction, "layoutControlItemAction");
            resources.ApplyResources(this.layoutControlItemDescription, "layoutControlItemDescription");
            resources.ApplyResources(this.layoutControlItemFilterValue, "layoutControlItemFilterValue");
            resources.ApplyResources(this.okBtn, "okBtn");
        }

        /// <summary>
        /// True only for the three whitelist members of the enum; every other type is handled as a
        /// blacklist.
        /// </summary>
        private Boolean IsWhiteList()
        {
            return type == FilterListEntryType.AddressWhitelist ||
                type == FilterListEntryType.DomainWhitelist ||
                type == FilterListEntryType.SubjectWhitelist;
        }

        /// <summary>
        /// Maps the combo position to a stored action code: index 0 gives 20, 1 gives 30, 2 gives
        /// 40. With no selection (index -1) the fallback is 30, so a blacklist entry always gets a
        /// nonzero code.
        /// </summary>
        public int Action
        {
            get
            {
                if (IsWhiteList())
                {
                    return 0;
                }

                switch (cbAction.SelectedIndex)
                {
                    case 0: return 20;
                    case 1: return 30;
                    case 2: return 40;
                    default:
                        return 30;
                }
            }
        }
        /// <summary>
        /// Inverse of Action. A code other than 20, 30 or 40, for example 0 from a whitelist entry,
        /// leaves the combo selection unchanged.
        /// </summary>
        private void SetAction(int action)
        {
            switch (action)
            {
                case 20: cbAction.SelectedIndex = 0; break;
                case 30: cbAction.SelectedIndex = 1; break;
                case 40: cbAction.SelectedIndex = 2; break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Called before ShowDialog. Null fields leave the editors empty instead of writing null
        /// into them.
        /// </summary>
        void SetEntry(AddressListEntry entry)
        {
            // Overrides the label InitializeForm chose from the list type, so the entry class
            // decides the label text.
            layoutControlItemFilterValue.Text = I18n.GetText("EMailAddress");
            if (entry.SenderAddress != null)
            {
                textEditFilterValue.EditValue = entry.SenderAddress;
            }

            if (entry.Description != null)
            {
                textEditDescription.EditValue = entry.Description;
            }

            SetAction(entry.Action);

            // ValidTo is copied with its time part; only the date is read back when the dialog
            // closes.
            dateEditValidTo.DateTime = entry.ValidTo;
        }

        void SetEntry(DomainListEntry entry)
        {
            layoutControlItemFilterValue.Text = I18n.GetText("Domain");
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

        void SetEntry(SubjectListEntry entry)
        {
            // This overload labels the field with the Subject text, unlike InitializeForm, which
            // uses SubjectPattern.
            layoutControlItemFilterValue.Text = I18n.GetText("Subject");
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

        /// <summary>
        /// Returns a new entry built from the dialog fields on OK, or null when the dialog is
        /// cancelled or closed.
        /// </summary>
        static public AddressListEntry AddAddressListEntry(FilterListEntryType type)
        {
            var entry = new AddressListEntry();
            using (var dlg = new FilterListEntryForm(type))
            {
                // These placeholder values only prefill the dialog; on OK a fresh object is
                // returned instead of this one, so only the four edited fields are set on the
                // result.
                entry.Id = -1;
                entry.SenderAddress = "";
                entry.Description = "";
                // New entries default to expiring on 31 December 2099, which the user can change
                // in the date editor.
                entry.ValidTo = new DateTime(2099, 12, 31);
                dlg.SetEntry(entry);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry = new AddressListEntry{
                        SenderAddress = dlg.textEditFilterValue.EditValue.ToString().Trim(),
                        Description = dlg.textEditDescription.EditValue.ToString().Trim(),
                        Action = dlg.Action,
                        ValidTo = dlg.dateEditValidTo.DateTime.Date
                    };

                    return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Changes the caller's entry in place and reports whether it did; on cancel the entry is
        /// left as it was.
        /// </summary>
        static public Boolean EditAddressListEntry(FilterListEntryType type, AddressListEntry entry)
        {
            using (var dlg = new FilterListEntryForm(type))
            {
                dlg.SetEntry(entry);
                // The filter value, Description, Action and ValidTo are written back.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry.SenderAddress = dlg.textEditFilterValue.EditValue.ToString().Trim();
                    entry.Description = dlg.textEditDescription.EditValue.ToString().Trim();
                    entry.Action = dlg.Action;
                    entry.ValidTo = dlg.dateEditValidTo.DateTime.Date;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same flow as AddAddressListEntry, with the filter value stored as SenderDomain.
        /// </summary>
        static public DomainListEntry AddDomainListEntry(FilterListEntryType type)
        {
            var entry = new DomainListEntry();
            using (var dlg = new FilterListEntryForm(type))
            {
                entry.Id = -1;
                entry.SenderDomain = "";
                entry.Description = "";
                entry.ValidTo = new DateTime(2099, 12, 31);
                dlg.SetEntry(entry);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry = new DomainListEntry
                    {
                        SenderDomain = dlg.textEditFilterValue.EditValue.ToString().Trim(),
                        Description = dlg.textEditDescription.EditValue.ToString().Trim(),
                        Action = dlg.Action,
                        ValidTo = dlg.dateEditValidTo.DateTime.Date
                    };

                    return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Same in-place update as EditAddressListEntry, with the filter value written to
        /// SenderDomain.
        /// </summary>
        static public Boolean EditDomainListEntry(FilterListEntryType type, DomainListEntry entry)
        {
            using (var dlg = new FilterListEntryForm(type))
            {
                dlg.SetEntry(entry);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry.SenderDomain = dlg.textEditFilterValue.EditValue.ToString().Trim();
                    entry.Description = dlg.textEditDescription.EditValue.ToString().Trim();
                    entry.Action = dlg.Action;
                    entry.ValidTo = dlg.dateEditValidTo.DateTime.Date;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Same flow as AddAddressListEntry, with the filter value stored as SubjectPattern.
        /// </summary>
        static public SubjectListEntry AddSubjectListEntry(FilterListEntryType type)
        {
            var entry = new SubjectListEntry();
            using (var dlg = new FilterListEntryForm(type))
            {
                entry.Id = -1;
                entry.SubjectPattern = "";
                entry.Description = "";
                entry.ValidTo = new DateTime(2099, 12, 31);
                dlg.SetEntry(entry);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry = new SubjectListEntry
                    {
                        SubjectPattern = dlg.textEditFilterValue.EditValue.ToString().Trim(),
                        Description = dlg.textEditDescription.EditValue.ToString().Trim(),
                        Action = dlg.Action,
                        ValidTo = dlg.dateEditValidTo.DateTime.Date
                    };

                    return entry;
                }
            }

            return null;
        }

        /// <summary>
        /// Same in-place update as EditAddressListEntry, with the filter value written to
        /// SubjectPattern.
        /// </summary>
        static public Boolean EditSubjectListEntry(FilterListEntryType type, SubjectListEntry entry)
        {
            using (var dlg = new FilterListEntryForm(type))
            {
                dlg.SetEntry(entry);
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    entry.SubjectPattern = dlg.textEditFilterValue.EditValue.ToString().Trim();
                    entry.Description = dlg.textEditDescription.EditValue.ToString().Trim();
                    entry.Action = dlg.Action;
                    entry.ValidTo = dlg.dateEditValidTo.DateTime.Date;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Revalidates only the filter value field on each change, so its error indicator updates
        /// while the user types, not just when OK is pressed.
        /// </summary>
        private void textEditFilterValue_EditValueChanged(object sender, System.EventArgs e)
        {
            dxValidationProvider.Validate(sender as System.Windows.Forms.Control);
        }
    }
}
