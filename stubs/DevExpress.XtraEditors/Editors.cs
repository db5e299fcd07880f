// Stand-in for DevExpress XtraEditors (not served by NuGet): each editor/control is a subclass of the matching System.Windows.Forms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        internal Form Owner;
        public bool ShowIcon { get => Owner.ShowIcon; set => Owner.ShowIcon = value; }
        public Icon Icon { get => Owner.Icon; set { if (value != null) Owner.Icon = value; } }
        public SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
    }

    public class XtraForm : Form, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public XtraForm() { IconOptions = new FormIconOptions { Owner = this }; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            base.OnLoad(e);
        }
    }

    public class XtraUserControl : UserControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            base.OnLoad(e);
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    internal static class Look
    {
        internal static void Apply(Control c, AppearanceObject a)
        {
            if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }
    }

    public class LabelControl : Label, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; } = LabelAutoSizeMode.Default;
        protected override void OnHandleCreated(EventArgs e) { Look.Apply(this, Appearance); base.OnHandleCreated(e); }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnHandleCreated(EventArgs e) { Look.Apply(this, Appearance); base.OnHandleCreated(e); }
    }

    public class GroupControl : PanelControl
    {
        public bool ShowCaption { get; set; } = true;
    }

    public class SimpleButtonImageOptions
    {
        internal SimpleButton Owner;
        public Image Image { get => Owner.Image; set => Owner.Image = value; }
        public ImageLocation Location { get => Owner.ImageLocation; set => Owner.ImageLocation = value; }
        public SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : Button, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        readonly ToolTip toolTip = new ToolTip();
        string toolTipText;
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; }
        ImageLocation imageLocation;
        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                ImageAlign = value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : value == ImageLocation.BottomCenter ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.MiddleLeft ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
        public string ToolTip { get => toolTipText; set { toolTipText = value; toolTip.SetToolTip(this, value); } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnHandleCreated(EventArgs e) { Look.Apply(this, Appearance); base.OnHandleCreated(e); }
    }

    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckButton>().Where(b => b != this && b.GroupIndex == GroupIndex))
                        other.Checked = false;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex < 0) Checked = !Checked; else Checked = true;
            base.OnClick(e);
        }
    }

    /// <summary>Text editor over a TextBox: EditValue is the text, Properties carry its settings.</summary>
    public class TextEdit : TextBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        object editValue;
        bool settingText;
        public TextEdit() { PropertiesCore = CreateProperties(); }
        protected virtual RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        protected RepositoryItem PropertiesCore { get; private set; }
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)PropertiesCore;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                editValue = value;
                settingText = true;
                try { base.Text = PropertiesCore.GetDisplayText(value); } finally { settingText = false; }
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            PropertiesCore.RaiseEditValueChanged(this);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!settingText) { editValue = base.Text; OnEditValueChanged(); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            var p = Properties;
            ReadOnly = p.ReadOnly;
            if (p.MaxLength > 0) MaxLength = p.MaxLength;
            if (p.PasswordChar != '\0') PasswordChar = p.PasswordChar;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
            Look.Apply(this, p.Appearance);
            base.OnHandleCreated(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)PropertiesCore;
    }

    /// <summary>A text editor with buttons; a click at the right edge (or Alt+Down) presses the first button.</summary>
    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)PropertiesCore;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        public void PerformClick(EditorButton button)
        {
            if (button == null) return;
            ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
            OnButtonPressed(button);
        }

        protected virtual void OnButtonPressed(EditorButton button) { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.Down && Properties.Buttons.Count > 0) PerformClick(Properties.Buttons[0]);
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Properties.Buttons.Count > 0 && (e.X > Width - 20 || Properties.TextEditStyle != TextEditStyles.Standard))
                PerformClick(Properties.Buttons[0]);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard) ReadOnly = true;
        }
    }

    /// <summary>A drop-down list over a button edit: its combo button shows the items in a menu.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        int selectedIndex = -1;
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)PropertiesCore;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        protected virtual int ItemCount => Properties.Items.Count;
        protected virtual object ItemAt(int index) => Properties.Items[index];
        protected virtual object ValueOf(object item) => item;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= ItemCount) value = -1;
                if (selectedIndex == value) return;
                selectedIndex = value;
                EditValue = value < 0 ? null : ValueOf(ItemAt(value));
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object SelectedItem
        {
            get => selectedIndex < 0 || selectedIndex >= ItemCount ? null : ItemAt(selectedIndex);
            set { for (int i = 0; i < ItemCount; i++) if (Equals(ItemAt(i), value)) { SelectedIndex = i; return; } SelectedIndex = -1; }
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                base.EditValue = value;
                int found = -1;
                for (int i = 0; i < ItemCount; i++) if (Equals(ValueOf(ItemAt(i)), value)) { found = i; break; }
                if (found != selectedIndex) { selectedIndex = found; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            }
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown) return;
            var menu = new ContextMenuStrip();
            for (int i = 0; i < ItemCount; i++)
            {
                int index = i;
                menu.Items.Add(ItemAt(i)?.ToString() ?? string.Empty, null, (s, a) => SelectedIndex = index);
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)PropertiesCore;
        protected override int ItemCount => Properties.Items.Count;
        protected override object ItemAt(int index) => Properties.Items[index];
        protected override object ValueOf(object item) => (item as ImageComboBoxItem)?.Value;
    }

    /// <summary>A list of check boxes in a drop-down; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)PropertiesCore;

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                var wanted = (value?.ToString() ?? string.Empty).Split(Properties.SeparatorChar).Select(v => v.Trim()).Where(v => v.Length > 0).ToList();
                foreach (CheckedListBoxItem item in Properties.Items)
                    item.CheckState = wanted.Contains(item.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
                base.EditValue = value;
            }
        }

        public void RefreshEditValue()
        {
            base.EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.GetCheckedValues());
        }

        public void SetEditValue(object value) => EditValue = value;

        protected override void OnButtonPressed(EditorButton button)
        {
            var menu = new ContextMenuStrip();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                var entry = new ToolStripMenuItem(item.ToString()) { Checked = item.CheckState == CheckState.Checked, CheckOnClick = true, Enabled = item.Enabled };
                entry.CheckedChanged += (s, a) => { item.CheckState = entry.Checked ? CheckState.Checked : CheckState.Unchecked; RefreshEditValue(); };
                menu.Items.Add(entry);
            }
            menu.Show(this, new Point(0, Height));
        }
    }

    public class DateEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)PropertiesCore;
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : DateTime.TryParse(Text, out var p) ? p : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)PropertiesCore;
        public DateTime Time
        {
            get => EditValue is DateTime d ? d : DateTime.TryParse(Text, out var p) ? p : DateTime.MinValue;
            set => EditValue = value;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)PropertiesCore;
        public decimal Value
        {
            get { decimal.TryParse(Convert.ToString(EditValue), out var v); return v; }
            set
            {
                if (Properties.MaxValue > Properties.MinValue) value = Math.Min(Properties.MaxValue, Math.Max(Properties.MinValue, value));
                EditValue = value;
            }
        }
    }

    public class CheckEdit : CheckBox, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Equals(value, Properties.ValueChecked) || (value is bool b && b) || (value != null && value.ToString() == "1");
        }
        public override string Text { get => Properties.Caption; set { Properties.Caption = value ?? string.Empty; base.Text = value; } }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (base.Text != Properties.Caption) base.Text = Properties.Caption;
            base.OnPaint(e);
        }
        protected override void OnHandleCreated(EventArgs e) { base.Text = Properties.Caption; Look.Apply(this, Properties.Appearance); base.OnHandleCreated(e); }
    }

    /// <summary>A group of radio buttons built from Properties.Items when the control is shown.</summary>
    public class RadioGroup : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        int selectedIndex = -1;
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public object MenuManager { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) if (Controls[i] is RadioButton r) r.Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
        }
        public object EditValue
        {
            get => selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null;
            set => SelectedIndex = Properties.Items.GetItemIndexByValue(value);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Controls.Clear();
            int y = 2;
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var r = new RadioButton { Text = Properties.Items[i].Description, Left = 4, Top = y, AutoSize = true, Checked = i == selectedIndex, Enabled = Properties.Items[i].Enabled };
                r.CheckedChanged += (s, a) => { if (r.Checked) SelectedIndex = index; };
                Controls.Add(r);
                y += 22;
            }
        }
    }

    public class SplitGroupPanel : Panel
    {
        public bool ShowCaption { get; set; }
    }

    /// <summary>Two panels with a splitter (a SplitContainer); Horizontal=false puts them one above the other.</summary>
    public class SplitContainerControl : SplitContainer
    {
        public bool Horizontal { get => Orientation == Orientation.Vertical; set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        public new SplitFixedPanel FixedPanel
        {
            get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None;
            set => base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None;
        }
        public int SplitterPosition { get => SplitterDistance; set { try { SplitterDistance = value; } catch (InvalidOperationException) { } catch (ArgumentException) { } } }
        public bool ShowCaption { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ProgressPanel : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Caption { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public bool ShowCaption { get; set; } = true;
    }

    // The wizard's step bar.
    public class StepProgressBarIndicatorImageOptions
    {
        public SvgImage SvgImage { get; set; }
        public Image Image { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
    }

    public class StepProgressBarIndicatorOptions
    {
        public int Width { get; set; }
        public IndicatorDrawMode InactiveStateDrawMode { get; set; }
        public StepProgressBarIndicatorImageOptions ActiveStateImageOptions { get; } = new StepProgressBarIndicatorImageOptions();
    }

    public class StepProgressBarItemOptions
    {
        public int ConnectorOffset { get; set; }
        public StepProgressBarIndicatorOptions Indicator { get; } = new StepProgressBarIndicatorOptions();
    }

    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
    }

    public class StepProgressBarItem : Component
    {
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }
        public StepProgressBarItemState State { get; set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
        public StepProgressBarItemOptions Options { get; } = new StepProgressBarItemOptions();
    }

    public class StepProgressBarItemCollection : System.Collections.ObjectModel.Collection<StepProgressBarItem>
    {
        public void AddRange(StepProgressBarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class StepProgressBarSelectedItemChangedEventArgs : EventArgs
    {
        public StepProgressBarSelectedItemChangedEventArgs(StepProgressBarItem oldItem, StepProgressBarItem newItem) { OldItem = oldItem; NewItem = newItem; }
        public StepProgressBarItem OldItem { get; }
        public StepProgressBarItem NewItem { get; }
    }

    public class StepProgressBarItemAppearance
    {
        public Color ActiveIndicatorColor { get; set; }
    }

    public class StepProgressBarAppearances
    {
        public StepProgressBarItemAppearance ItemAppearance { get; } = new StepProgressBarItemAppearance();
        public Color CommonActiveColor { get; set; }
    }

    public delegate void StepProgressBarSelectedItemChangedEventHandler(object sender, StepProgressBarSelectedItemChangedEventArgs e);

    /// <summary>The steps of a wizard shown as labels; the selected step is bold.</summary>
    public class StepProgressBar : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        int selectedItemIndex = -1;
        public StepProgressBarItemCollection Items { get; } = new StepProgressBarItemCollection();
        public StepProgressBarItemOptions ItemOptions { get; } = new StepProgressBarItemOptions();
        public StepProgressBarAppearances Appearances { get; } = new StepProgressBarAppearances();
        public int ConnectorLineThickness { get; set; }
        public int IndicatorLineThickness { get; set; }
        public int IndentBetweenItems { get; set; }
        public ContentAlignment ContentAlignment { get; set; }
        public event StepProgressBarSelectedItemChangedEventHandler SelectedItemChanged;
        public int SelectedItemIndex
        {
            get => selectedItemIndex;
            set
            {
                if (value == selectedItemIndex || value >= Items.Count) return;
                var old = selectedItemIndex >= 0 && selectedItemIndex < Items.Count ? Items[selectedItemIndex] : null;
                selectedItemIndex = value;
                for (int i = 0; i < Items.Count; i++) Items[i].State = i <= value ? StepProgressBarItemState.Active : StepProgressBarItemState.Inactive;
                Invalidate();
                SelectedItemChanged?.Invoke(this, new StepProgressBarSelectedItemChangedEventArgs(old, value >= 0 ? Items[value] : null));
            }
        }
        public StepProgressBarItem SelectedItem => selectedItemIndex >= 0 && selectedItemIndex < Items.Count ? Items[selectedItemIndex] : null;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0) return;
            int w = Width / Items.Count;
            for (int i = 0; i < Items.Count; i++)
                using (var f = new Font(Font, i == selectedItemIndex ? FontStyle.Bold : FontStyle.Regular))
                    TextRenderer.DrawText(e.Graphics, Items[i].ContentBlock2.Caption, f, new Rectangle(i * w, 0, w, Height), ForeColor);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckState CheckState { get; set; }
        public bool Editable { get; set; } = true;
        public CheckObjectInfoArgs CheckInfo { get; } = new CheckObjectInfoArgs();
    }

    public class CheckObjectInfoArgs
    {
        public DevExpress.Utils.Drawing.ObjectState State { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        bool pageVisible = true;
        public PageAppearance Appearance { get; } = new PageAppearance();
        internal XtraTabControl Owner => Parent as XtraTabControl;
        /// <summary>A hidden page leaves the tab strip; showing it puts it back.</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var owner = Owner ?? hiddenFrom;
                if (owner == null) return;
                if (!value) { hiddenFrom = owner; owner.TabPages.Remove(this); }
                else { owner.TabPages.Add(this); hiddenFrom = null; }
            }
        }
        XtraTabControl hiddenFrom;
        protected override void OnHandleCreated(EventArgs e)
        {
            if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor;
            base.OnHandleCreated(e);
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        XtraTabPage previous;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance2 = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
            }
        }
        TabAppearance Appearance2 { set => base.Appearance = value; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { Text = caption; }
        public virtual void SetDescription(string description) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public enum ParentType { Form, UserControl }

    /// <summary>Shows a wait form (a form type given by the caller) while work runs on the UI thread.</summary>
    public class SplashScreenManager : Component
    {
        static Form shown;
        readonly Type formType;
        public SplashScreenManager() { }
        public SplashScreenManager(Control parent, Type formType, bool useFadeIn, bool useFadeOut, ParentType parentType) { this.formType = formType; }
        public SplashScreenManager(Form parent, Type formType, bool useFadeIn, bool useFadeOut) { this.formType = formType; }
        public static SplashScreenManager Default { get; private set; }
        public static void ShowForm(Type type) => Show(type);
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) => Show(type);
        public static void ShowForm(Form parent, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened) => Show(type);
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (shown == null) { if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed."); return; }
            shown.Close(); shown.Dispose(); shown = null;
        }
        static void Show(Type type)
        {
            if (shown != null || type == null) return;
            shown = (Form)Activator.CreateInstance(type);
            shown.StartPosition = FormStartPosition.CenterScreen;
            shown.Show();
            shown.Refresh();
        }
    }
}
