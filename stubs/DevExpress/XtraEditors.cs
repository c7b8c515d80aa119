// Stands in for the DevExpress WinForms controls: the XtraEditors forms, panels, labels, buttons and editors, built on the System.Windows.Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Marks a component that styles editors (the LayoutControl).</summary>
    public interface IStyleController { }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; }

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        ToolTip toolTip;
        string toolTipText;
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        ImageAlignToText imageAlignToText;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        public ImageAlignToText ImageAlignToText { get => imageAlignToText; set { imageAlignToText = value; ApplyAppearance(); } }

        public string ToolTip
        {
            get => toolTipText;
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        void ApplyAppearance()
        {
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.TextOptions.WordWrap == WordWrap.Wrap) AutoSize = false;
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.TopCenter;
            else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) TextAlign = ContentAlignment.TopRight;
            Image = Appearance.Image;
            if (Image != null)
            {
                // The image stands left of the text: the text starts after it.
                ImageAlign = ContentAlignment.MiddleLeft;
                TextAlign = ContentAlignment.MiddleLeft;
                Padding = new Padding(Image.Width + 3, Padding.Top, Padding.Right, Padding.Bottom);
                if (AutoSize) Height = Math.Max(Height, Image.Height + 2);
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public bool AutoWidthInLayoutControl { get; set; }
        public IStyleController StyleController { get; set; }
    }

    /// <summary>A single-line text editor whose EditValue follows its text.</summary>
    public class TextEdit : TextBox
    {
        readonly RepositoryItemTextEdit properties;
        object editValue = "";
        internal bool suppressEvents;
        internal bool enterIsInputKey;

        public TextEdit() : this(null) { }

        internal TextEdit(RepositoryItemTextEdit shared)
        {
            properties = shared ?? CreateProperties();
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => properties;

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                string text = value == null ? "" : Convert.ToString(value);
                if (Text != text) Text = text; else RaiseEditValueChanged();
            }
        }

        internal virtual void ApplyProperties()
        {
            PasswordChar = properties.UseSystemPasswordChar ? '*' : '\0';
            ReadOnly = properties.ReadOnly;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!(editValue is string) || (string)editValue != Text) editValue = Text;
            RaiseEditValueChanged();
        }

        void RaiseEditValueChanged()
        {
            if (suppressEvents) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (enterIsInputKey && (keyData & Keys.KeyCode) == Keys.Enter) return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            var mask = properties.Mask;
            if (e.Handled || char.IsControl(e.KeyChar) || mask.MaskType != Mask.MaskType.RegEx || string.IsNullOrEmpty(mask.EditMask)) return;
            string next = Text.Substring(0, SelectionStart) + e.KeyChar + Text.Substring(SelectionStart + SelectionLength);
            if (!Regex.IsMatch(next, "^(?:" + mask.EditMask + ")$")) e.Handled = true;
        }
    }

    /// <summary>
    /// A text editor with buttons at its right edge that raise ButtonClick. The buttons lie over
    /// the editor's right end, on its parent, since a text box does not draw child controls.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttons = new List<Button>();

        public ButtonEdit() : this(null) { }

        internal ButtonEdit(RepositoryItemButtonEdit shared) : base(shared)
        {
            Properties.Buttons.CollectionChanged += (s, e) => CreateButtons();
            CreateButtons();
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        void CreateButtons()
        {
            foreach (Button old in buttons) { old.Parent = null; old.Dispose(); }
            buttons.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                if (!editorButton.Visible) continue;
                var button = new Button { Tag = editorButton, Enabled = editorButton.Enabled, Cursor = Cursors.Default, TabStop = false, Padding = Padding.Empty };
                Image image = editorButton.ImageOptions.Image;
                if (image == null && editorButton.ImageOptions.SvgImage != null)
                    image = editorButton.ImageOptions.SvgImage.Render(editorButton.ImageOptions.SvgImageSize.IsEmpty ? new Size(16, 16) : editorButton.ImageOptions.SvgImageSize);
                if (image != null) button.Image = image;
                else button.Text = !string.IsNullOrEmpty(editorButton.Caption) ? editorButton.Caption : editorButton.Kind == ButtonPredefines.Ellipsis ? "..." : "*";
                button.Click += (s, e) => OnButtonClick(editorButton);
                buttons.Add(button);
            }
            PlaceButtons();
        }

        void PlaceButtons()
        {
            int right = Right - 2;
            foreach (Button button in buttons)
            {
                int width = ((EditorButton)button.Tag).Width > 0 ? ((EditorButton)button.Tag).Width : Math.Max(18, Height - 4);
                right -= width;
                button.Parent = Parent;
                button.Bounds = new Rectangle(right, Top + 2, width, Math.Max(1, Height - 4));
                button.Visible = Visible;
                button.BringToFront();
            }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); PlaceButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceButtons(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); PlaceButtons(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (Button button in buttons) button.Dispose();
            base.Dispose(disposing);
        }

        protected virtual void OnButtonClick(EditorButton button)
        {
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
    }

    /// <summary>A drop-down editor; with TextEditStyle other than Standard the user only picks items, code may still set any text.</summary>
    public class ComboBoxEdit : ComboBox
    {
        readonly RepositoryItemComboBox properties;
        bool syncing;
        object lastValue;
        internal bool suppressEvents;

        public ComboBoxEdit() : this(null) { }

        internal ComboBoxEdit(RepositoryItemComboBox shared)
        {
            properties = shared ?? new RepositoryItemComboBox();
            properties.Items.CollectionChanged += (s, e) => SyncItems();
            SyncItems();
        }

        public RepositoryItemComboBox Properties => properties;

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : Text;
            set => Text = value == null ? "" : Convert.ToString(value);
        }

        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
        }

        /// <summary>As the editor's value: a text other than the selected item's leaves that item unselected.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                if (syncing || base.SelectedIndex < 0 || GetItemText(base.SelectedItem) == (value ?? "")) return;
                base.SelectedIndex = FindStringExact(value ?? "");
                if (base.Text != (value ?? "")) base.Text = value;
            }
        }

        bool TextLocked => properties.TextEditStyle != TextEditStyles.Standard;

        void SyncItems()
        {
            syncing = true;
            try
            {
                int selected = base.SelectedIndex;
                string text = Text;
                BeginUpdate();
                Items.Clear();
                foreach (object item in properties.Items) Items.Add(item);
                EndUpdate();
                if (selected >= 0 && selected < Items.Count) base.SelectedIndex = selected;
                else Text = text;
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            base.OnSelectedIndexChanged(e);
            RaiseEditValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (syncing) return;
            base.OnTextChanged(e);
            RaiseEditValueChanged();
        }

        void RaiseEditValueChanged()
        {
            object value = EditValue;
            if (Equals(value, lastValue)) return;
            lastValue = value;
            if (suppressEvents) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
            if (TextLocked && e.KeyCode == Keys.Delete) e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (TextLocked && e.KeyChar != '\r' && e.KeyChar != '\u001b') e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (TextLocked && e.Button == MouseButtons.Left && !DroppedDown && Items.Count > 0) DroppedDown = true;
        }
    }

    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties;
        internal bool suppressEvents;

        public CheckEdit() : this(null) { }

        internal CheckEdit(RepositoryItemCheckEdit shared)
        {
            properties = shared ?? new RepositoryItemCheckEdit();
            properties.Changed += (s, e) => { if (properties.Caption != null) Text = properties.Caption; };
            if (properties.Caption != null) Text = properties.Caption;
        }

        public RepositoryItemCheckEdit Properties => properties;

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Checked;
            set => Checked = value is bool b ? b : value != null && Convert.ToBoolean(value);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (suppressEvents) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
        }
    }

    public class SpinEdit : NumericUpDown
    {
        readonly RepositoryItemSpinEdit properties;
        internal bool suppressEvents;

        public SpinEdit() : this(null) { }

        internal SpinEdit(RepositoryItemSpinEdit shared)
        {
            properties = shared ?? new RepositoryItemSpinEdit();
            properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public RepositoryItemSpinEdit Properties => properties;

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => Value;
            set => Value = value == null ? 0m : Convert.ToDecimal(value);
        }

        public new decimal Value
        {
            get => base.Value;
            set => base.Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        void ApplyProperties()
        {
            // A MaxValue and MinValue of 0 (the default) mean no limit.
            bool limited = properties.MaxValue != 0 || properties.MinValue != 0;
            Minimum = limited ? properties.MinValue : int.MinValue;
            Maximum = limited ? properties.MaxValue : int.MaxValue;
            DecimalPlaces = properties.IsFloatValue ? 2 : 0;
        }

        // DevExpress shows a float value with the decimals it has: none for a whole number.
        protected override void UpdateEditText()
        {
            if (properties != null && properties.IsFloatValue) Text = Value.ToString("0.##");
            else base.UpdateEditText();
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (suppressEvents) return;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Takes the typed text as the value (DevExpress posts it when the editor's bar menu closes).</summary>
        internal void PostValue()
        {
            decimal typed;
            if (decimal.TryParse(Text, out typed) && typed != Value) Value = typed;
        }
    }

    public class DateEdit : DateTimePicker
    {
        readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();

        public DateEdit()
        {
            Format = DateTimePickerFormat.Short;
        }

        public RepositoryItemDateEdit Properties => properties;

        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public DateTime DateTime
        {
            get => Value;
            set => Value = value < MinDate ? MinDate : value > MaxDate ? MaxDate : value;
        }

        public object EditValue
        {
            get => Value;
            set => DateTime = value == null ? DateTime.Today : Convert.ToDateTime(value);
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }
    }

    public class PictureEdit : PictureBox
    {
        readonly RepositoryItemPictureEdit properties;

        public PictureEdit() : this(null) { }

        internal PictureEdit(RepositoryItemPictureEdit shared)
        {
            properties = shared ?? new RepositoryItemPictureEdit();
            properties.Changed += (s, e) => BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public RepositoryItemPictureEdit Properties => properties;

        public object EditValue
        {
            get => Image;
            set => Image = value as Image;
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        readonly RepositoryItemProgressBar properties;

        public ProgressBarControl() : this(null) { }

        internal ProgressBarControl(RepositoryItemProgressBar shared)
        {
            properties = shared ?? new RepositoryItemProgressBar();
        }

        public RepositoryItemProgressBar Properties => properties;

        public int Position
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }

        public object EditValue
        {
            get => Position;
            set => Position = value == null ? 0 : (int)Math.Round(Convert.ToDouble(value));
        }
    }

    /// <summary>Two panels with a splitter; Horizontal means side by side, SplitterPosition is Panel1's size.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int splitterPosition = -1;
        bool applying;
        SplitPanelVisibility panelVisibility = SplitPanelVisibility.Both;

        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
            SplitterMoved += (s, e) => { if (!applying) splitterPosition = SplitterDistance; };
        }

        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitterPosition(); }
        }

        public int SplitterPosition
        {
            get => splitterPosition >= 0 ? splitterPosition : SplitterDistance;
            set { splitterPosition = value; ApplySplitterPosition(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set
            {
                panelVisibility = value;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        void ApplySplitterPosition()
        {
            if (splitterPosition < 0) return;
            int length = Orientation == Orientation.Vertical ? Width : Height;
            int max = length - Panel2MinSize - SplitterWidth;
            if (max < Panel1MinSize) return;
            int value = Math.Max(Panel1MinSize, Math.Min(max, splitterPosition));
            if (SplitterDistance == value) return;
            applying = true;
            try { SplitterDistance = value; }
            finally { applying = false; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            applying = true;
            try { base.OnSizeChanged(e); }
            finally { applying = false; }
            ApplySplitterPosition();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplySplitterPosition(); }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption) => OnGuiThread(() => MessageBox.Show(text, caption));

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            OnGuiThread(() => MessageBox.Show(text, caption, buttons, icon));

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) =>
            OnGuiThread(() => MessageBox.Show(text, caption, buttons, icon, defaultButton));

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            OnGuiThread(() => MessageBox.Show(owner, text, caption, buttons, icon));

        /// <summary>
        /// Windows shows the box of a worker thread (an appliance callback) on that thread. Mono's
        /// WinForms and libgdiplus are not safe with a second thread showing forms, so such a box
        /// is shown on the thread of the open forms; the worker waits for the answer as before.
        /// </summary>
        private static DialogResult OnGuiThread(Func<DialogResult> show)
        {
            Form gui = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.IsHandleCreated);
            return gui != null && gui.InvokeRequired ? (DialogResult)gui.Invoke(show) : show();
        }
    }

    public class XtraDialogArgs
    {
        public XtraDialogArgs(LookAndFeel.UserLookAndFeel lookAndFeel, IWin32Window owner, string caption, string text, DialogResult[] buttons, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        {
            Owner = owner;
            Caption = caption;
            Text = text;
            Buttons = buttons;
            DefaultButtonIndex = defaultButtonIndex;
        }

        public IWin32Window Owner { get; set; }
        public Control Content { get; set; }
        public DialogResult[] Buttons { get; set; }
        public int DefaultButtonIndex { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
    }

    /// <summary>Shows a control in a modal dialog with one button per DialogResult.</summary>
    public static class XtraDialog
    {
        public static DialogResult Show(XtraDialogArgs args)
        {
            using (var form = new XtraDialogs.XtraDialogForm(args))
            {
                return args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraDialogs
{
    /// <summary>The form XtraDialog.Show builds: the content above a row of buttons.</summary>
    public class XtraDialogForm : Form
    {
        public XtraDialogForm(DevExpress.XtraEditors.XtraDialogArgs args)
        {
            Text = args.Caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoScaleMode = AutoScaleMode.Font;

            var buttonRow = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
            DialogResult[] results = args.Buttons ?? new[] { DialogResult.OK };
            var buttons = new Button[results.Length];
            for (int i = 0; i < results.Length; i++)
                buttons[i] = new Button { Text = results[i].ToString(), DialogResult = results[i], Width = 80 };
            for (int i = results.Length - 1; i >= 0; i--) buttonRow.Controls.Add(buttons[i]);

            Control content = args.Content ?? new Label { Text = args.Text ?? "", AutoSize = true };
            content.Dock = DockStyle.Fill;
            var contentPanel = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12) };
            contentPanel.Controls.Add(content);
            Controls.Add(contentPanel);
            Controls.Add(buttonRow);

            Size preferred = content.PreferredSize;
            ClientSize = new Size(Math.Max(320, Math.Min(640, preferred.Width + 24)), Math.Max(80, preferred.Height + 24) + buttonRow.Height);
            if (args.DefaultButtonIndex >= 0 && args.DefaultButtonIndex < buttons.Length)
            {
                AcceptButton = buttons[args.DefaultButtonIndex];
                ActiveControl = buttons[args.DefaultButtonIndex];
            }
        }
    }
}
