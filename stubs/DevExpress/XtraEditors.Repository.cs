// Stands in for the DevExpress WinForms controls: editor settings (repository items), editor buttons, item lists, masks and validation.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's settings. One item may be shared by several editors (a bar's in-place editor):
    /// they follow its changes and raise its EditValueChanged and KeyDown.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;

        public string Name { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }

        public event EventHandler EditValueChanged;
        public event KeyEventHandler KeyDown;
        internal event EventHandler Changed;

        protected void OnPropertiesChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal void RaiseEditValueChanged(object editor) { EditValueChanged?.Invoke(editor, EventArgs.Empty); }

        internal void RaiseKeyDown(object editor, KeyEventArgs e) { KeyDown?.Invoke(editor, e); }

        /// <summary>Creates an editor control bound to this item, or null when the item has none.</summary>
        internal virtual Control CreateEditor() => null;

        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool useSystemPasswordChar;
        string nullValuePrompt;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
        }

        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public MaskProperties Mask { get; }
        public string NullValuePrompt { get => nullValuePrompt; set { nullValuePrompt = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        internal override Control CreateEditor() => new TextEdit(this);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle = TextEditStyles.Standard;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        internal override Control CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        internal override Control CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

        /// <summary>An ImageList or ImageCollection the items' ImageIndex refers to.</summary>
        public object SmallImages { get; set; }

        internal ImageComboBoxItem FindItem(object value)
        {
            foreach (ImageComboBoxItem item in Items)
                if (Equals(item.Value, value)) return item;
            return null;
        }

        internal Image GetImage(object value)
        {
            ImageComboBoxItem item = FindItem(value);
            return item == null ? null : ImageCollection.GetImage(SmallImages, item.ImageIndex);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        bool isFloatValue = true;
        decimal maxValue, minValue;

        public bool IsFloatValue { get => isFloatValue; set { isFloatValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get => maxValue; set { maxValue = value; OnPropertiesChanged(); } }
        public decimal MinValue { get => minValue; set { minValue = value; OnPropertiesChanged(); } }

        internal override Control CreateEditor() => new SpinEdit(this);
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;

        public string Caption { get => caption; set { caption = value; OnPropertiesChanged(); } }

        internal override Control CreateEditor() => new CheckEdit(this);
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        BorderStyles borderStyle;

        public Image InitialImage { get; set; }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnPropertiesChanged(); } }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        internal override Control CreateEditor() => new PictureEdit(this);
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal override Control CreateEditor() => new ProgressBarControl(this);
    }

    public class RepositoryItemZoomTrackBar : RepositoryItem
    {
        public int Middle { get; set; }
    }

    public class RepositoryItemRangeTrackBar : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Ellipsis, Down, Up, Left, Right, Delete, OK, Plus, Minus, Redo, Undo, Close, SpinUp, SpinDown, SpinLeft, SpinRight, Combo, Glyph, DropDown, Search, Clear, Separator }

    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered,
            SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag,
            object superTip, ToolTipAnchor toolTipAnchor)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons) Items.Add(button);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    /// <summary>A combo box's items; the combo boxes using it follow every change.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        int updating;

        public event EventHandler CollectionChanged;

        public void AddRange(ICollection items)
        {
            updating++;
            try { foreach (object item in items) Add(item); }
            finally { updating--; }
            OnChanged();
        }

        void OnChanged()
        {
            if (updating == 0) CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        /// <summary>Adds one item per value of the enum, described by the value's name.</summary>
        public void AddEnum(Type enumType)
        {
            foreach (object value in Enum.GetValues(enumType))
                Add(new ImageComboBoxItem(Enum.GetName(enumType, value), value, -1));
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Default, Information, Warning, Critical }

    public enum ConditionOperator { None, Equals, NotEquals, BeginsWith, EndsWith, Contains, IsBlank, IsNotBlank }

    public enum CompareControlOperator { None, Equals, NotEquals }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }

        /// <summary>True when the value of the control is valid.</summary>
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Base of custom rules, which override Validate.</summary>
    public abstract class ValidationRule : ValidationRuleBase
    {
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null ? "" : Convert.ToString(value);
            string other = Value1 == null ? "" : Convert.ToString(Value1);
            StringComparison comparison = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return string.Equals(text, other, comparison);
                case ConditionOperator.NotEquals: return !string.Equals(text, other, comparison);
                case ConditionOperator.BeginsWith: return text.StartsWith(other, comparison);
                case ConditionOperator.EndsWith: return text.EndsWith(other, comparison);
                case ConditionOperator.Contains: return text.IndexOf(other, comparison) >= 0;
                default: return true;
            }
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null ? "" : Convert.ToString(value);
            string other = Control == null ? "" : Convert.ToString(DXValidationProvider.GetValue(Control));
            bool equal = string.Equals(text, other, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            switch (CompareControlOperator)
            {
                case CompareControlOperator.Equals: return equal;
                case CompareControlOperator.NotEquals: return !equal;
                default: return true;
            }
        }
    }

    /// <summary>Checks editors against their rules and marks the invalid ones with an error icon.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly Hashtable rules = new Hashtable();
        readonly ArrayList controls = new ArrayList();
        ErrorProvider errorProvider;

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (!controls.Contains(control)) controls.Add(control);
            rules[control] = rule;
        }

        public ValidationRuleBase GetValidationRule(Control control) => rules[control] as ValidationRuleBase;

        public bool Validate()
        {
            bool valid = true;
            foreach (Control control in controls)
                valid &= Validate(control);
            return valid;
        }

        public bool Validate(Control control)
        {
            if (control == null || !(rules[control] is ValidationRuleBase rule)) return true;
            bool valid = rule.Validate(control, GetValue(control));
            if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            errorProvider.SetError(control, valid ? "" : rule.ErrorText ?? "");
            return valid;
        }

        internal static object GetValue(Control control)
        {
            switch (control)
            {
                case TextEdit t: return t.EditValue;
                case ComboBoxEdit c: return c.Text;
                case CheckEdit c: return c.Checked;
                case SpinEdit s: return s.Value;
                case DateEdit d: return d.DateTime;
                default: return control.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider?.Dispose();
            base.Dispose(disposing);
        }
    }
}
