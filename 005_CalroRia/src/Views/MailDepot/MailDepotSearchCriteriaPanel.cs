using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solterix.Api.Legacy;

namespace CalroRia.Views.MailDepot
{
    public partial class MailDepotSearchCriteriaPanel : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Event that is triggered when the remove button is clicked.
        /// </summary>
        public event EventHandler RemoveClicked;

        /// <summary>
        /// Event that is triggered when the query has changed.
        /// </summary>
        public event EventHandler QueryChanged;

        /// <summary>
        /// Contains the available search fields that will be listed in the combo box.
        /// </summary>
        private Dictionary<string, string> fields = new Dictionary<string, string>();

        /// <summary>
        /// The field selection panel that contains individual operation and value controls.
        /// </summary>
        private MailDepotSearchBaseFieldPanel fieldPanel;
        #endregion

        #region Constructors and Initialization
        /// <summary>
        /// Initializes a new instance of MailDepotSearchCriteriaPanel.
        /// </summary>
        public MailDepotSearchCriteriaPanel()
        {
            InitializeComponent();
            Initiaize();
        }

        /// <summary>
        /// Initializes the user control.
        /// </summary>
        private void Initiaize()
        {
            // Insertion order matters. The combo items are added by enumerating this dictionary,
            // and GetSelectedFieldName maps a combo index back to a key by its position in
            // fields.Keys. The dictionary must not change after this method. These keys appear in
            // queries and saved states, and a duplicate key makes Add throw ArgumentException.
            fields.Add("SUBJECT", MultiLang.ml.ml_string(18, "Subject"));
            fields.Add("BODY_TEXT", MultiLang.ml.ml_string(124, "Message Body"));
            fields.Add("SENDER", MultiLang.ml.ml_string(125, "From"));
            fields.Add("TO", MultiLang.ml.ml_string(126, "To"));
            fields.Add("CC", MultiLang.ml.ml_string(127, "Cc"));
            fields.Add("BCC", MultiLang.ml.ml_string(128, "Bcc"));
            fields.Add("DATE", MultiLang.ml.ml_string(17, "Date"));
            fields.Add("SIZE", MultiLang.ml.ml_string(19, "Size"));
            fields.Add("ATTACHMENT_NAME", MultiLang.ml.ml_string(129, "Attachment name"));
            fields.Add("ATTACHMENT_TEXT", MultiLang.ml.ml_string(130, "Attachment text"));
            fields.Add("ATTACHMENT_SIZE", MultiLang.ml.ml_string(555, "Attachment size"));
            fields.Add("ATTACHMENT_COUNT", MultiLang.ml.ml_string(131, "Number of attachments"));
            fields.Add("STORE_STAMP", MultiLang.ml.ml_string(132, "Store time"));
            fields.Add("ARCHIVE_STAMP", MultiLang.ml.ml_string(133, "Archive time"));

            foreach (var field in fields)
            {
                fieldComboBox.Properties.Items.Add(field.Value);
            }
            // Raises SelectedIndexChanged, which creates the string field panel for the first key.
            // GetState and GetQueryString rely on fieldPanel being set from here on.
            fieldComboBox.SelectedIndex = 0;
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Event triggered when the remove button is clicked.
        /// </summary>
        private void OnRemoveClicked()
        {
            // Having no subscribers is allowed; the event is then skipped.
            if (RemoveClicked != null)
            {
                RemoveClicked(this, new EventArgs());
            }
        }

        /// <summary>
        /// Event triggered when the query has changed.
        /// </summary>
        public virtual void OnQueryChanged()
        {
            if (QueryChanged != null)
            {
                QueryChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Remove button click event.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            OnRemoveClicked();
        }

        /// <summary>
        /// Event triggered when the negation checkbox is (un-)checked.
        /// </summary>
        private void negationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnQueryChanged();
        }

        /// <summary>
        /// Sets the negation enabled state.
        /// </summary>
        public void SetNegationEnabled(bool enabled)
        {
            negationCheckBox.Enabled = enabled;
            // If the box was checked, clearing it raises CheckedChanged and so QueryChanged, which
            // removes a negation that can no longer be edited from the preview.
            if (!enabled)
            {
                negationCheckBox.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// Retrieves the internal name of the selected field.
        /// </summary>
        private string GetSelectedFieldName()
        {
            List<string> fieldKeys = new List<string>(fields.Keys);
            // Valid only for SelectedIndex 0 to fields.Count - 1. An index of -1 (no selection)
            // throws ArgumentOutOfRangeException.
            return fieldKeys[fieldComboBox.SelectedIndex];
        }

        /// <summary>
        /// Event that is triggered when the selected index of the field list is changed.
        /// </summary>
        private void fieldComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set the control panel for the field value.
            string fieldName = GetSelectedFieldName();
            // Every key must match exactly one branch. Any key not listed here, e.g. SUBJECT or
            // CC, gets the string panel.
            if (fieldName == "DATE" || fieldName == "STORE_STAMP" || fieldName == "ARCHIVE_STAMP")
            {
                SetDateFieldPanel();
            }
            else if (fieldName == "SIZE" || fieldName == "ATTACHMENT_SIZE")
            {
                SetSizeFieldPanel();
            }
            else if (fieldName == "ATTACHMENT_COUNT")
            {
                SetNumericFieldPanel();
            }
            else
            {
                SetStringFieldPanel();
            }

            // Raised even when the panel kind is unchanged, because the field name is part of the
            // expression.
            OnQueryChanged();
        }

        /// <summary>
        /// Initializes the field panel for selecting date fields.
        /// </summary>
        private void SetDateFieldPanel()
        {
            // The current panel is kept when the kind is unchanged. Switching between DATE and
            // STORE_STAMP therefore keeps the operation and value already entered.
            if (!(fieldPanel is MailDepotSearchDateFieldPanel))
            {
                fieldPanel = new MailDepotSearchDateFieldPanel();
                fieldPanel.OperationChanged += FieldPanelExpressionChanged;
                fieldPanel.ValueChanged += FieldPanelExpressionChanged;

                fieldPanelControl.Controls.Clear();
                fieldPanelControl.Controls.Add(fieldPanel);
            }
        }

        /// <summary>
        /// Initializes the field panel for selecting size fields.
        /// </summary>
        private void SetSizeFieldPanel()
        {
            if (!(fieldPanel is MailDepotSearchSizeFieldPanel))
            {
                fieldPanel = new MailDepotSearchSizeFieldPanel();
                fieldPanel.OperationChanged += FieldPanelExpressionChanged;
                fieldPanel.ValueChanged += FieldPanelExpressionChanged;

                fieldPanelControl.Controls.Clear();
                fieldPanelControl.Controls.Add(fieldPanel);
            }
        }

        /// <summary>
        /// Initializes the field panel for selecting numerical fields.
        /// </summary>
        private void SetNumericFieldPanel()
        {
            if (!(fieldPanel is MailDepotSearchNumericFieldPanel))
            {
                fieldPanel = new MailDepotSearchNumericFieldPanel();
                fieldPanel.OperationChanged += FieldPanelExpressionChanged;
                fieldPanel.ValueChanged += FieldPanelExpressionChanged;

                fieldPanelControl.Controls.Clear();
                fieldPanelControl.Controls.Add(fieldPanel);
            }
        }

        /// <summary>
        /// Initializes the field panel for selecting string fields.
        /// </summary>
        private void SetStringFieldPanel()
        {
            if (!(fieldPanel is MailDepotSearchStringFieldPanel))
            {
                fieldPanel = new MailDepotSearchStringFieldPanel();
                fieldPanel.Dock = DockStyle.Fill;
                fieldPanel.OperationChanged += FieldPanelExpressionChanged;
                fieldPanel.ValueChanged += FieldPanelExpressionChanged;

                fieldPanelControl.Controls.Clear();
                fieldPanelControl.Controls.Add(fieldPanel);
            }
        }

        /// <summary>
        /// Triggered when the query expression is changed by the field panel.
        /// </summary>
        private void FieldPanelExpressionChanged(object sender, EventArgs e)
        {
            OnQueryChanged();
        }

        /// <summary>
        ///  Returns the status of the panel encoded as string.
        /// </summary>
        /// <returns>Status in string representation.</returns>
        public string GetState()
        {
            string fieldName = GetSelectedFieldName();
            int negate = 0;
            if (negationCheckBox.Checked)
            {
                negate = 1;
            }
            string fieldState = fieldPanel.GetState();
            // Three '|'-separated parts: the key, 1 or 0 for negation, then the field panel's own
            // state, e.g. "SIZE|0|" followed by that state.
            return string.Format("{0}|{1}|{2}", fieldName, negate, fieldState);
        }

        /// <summary>
        /// Sets the panel status according the given string representation.
        /// </summary>
        /// <param name="state">State in string representation.</param>
        public void SetState(string state)
        {
            // The field panel receives the whole string, key and negation included, not just the
            // third part.
            string[] properties = state.Split('|');
            List<string> fieldKeys = new List<string>(fields.Keys);
            // Setting the field first raises SelectedIndexChanged, which swaps in the matching
            // field panel, so the fieldPanel.SetState call below reaches the right panel type. A
            // key missing from fields gives -1.
            fieldComboBox.SelectedIndex = fieldKeys.IndexOf(properties[0]);
            // Any nonzero number checks the box. A non-numeric part throws FormatException, and a
            // string with fewer than two parts throws IndexOutOfRangeException here.
            negationCheckBox.Checked = Convert.ToInt32(properties[1]) != 0;
            fieldPanel.SetState(state);
        }

        /// <summary>
        /// Returns the query string expression.
        /// </summary>
        /// <returns></returns>
        public string GetQueryString()
        {
            string fieldName = GetSelectedFieldName();
            string expression = fieldPanel.GetExpression();
            string queryEpxression = "";
            // An empty expression yields an empty term and drops the negation with it; the form
            // leaves empty terms out of the AND list. A negated TO row gives "NOT TO:" followed by
            // the expression.
            if (!string.IsNullOrEmpty(expression))
            {
                queryEpxression = fieldName + ":" + expression;
                if (negationCheckBox.Checked)
                {
                    queryEpxression = "NOT " + queryEpxression;
                }
            }
            return queryEpxression;
        }
    }
}
