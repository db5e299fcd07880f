// Stand-in for DevExpress XtraEditors repository items (not served by NuGet): the settings of an editor, shared by a standalone editor and by grid/tree cells.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Name { get; set; } = string.Empty;
        public bool AutoHeight { get; set; } = true;
        public object Tag { get; set; }
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullText { get; set; } = string.Empty;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The text this editor shows for a value.</summary>
        public virtual string GetDisplayText(object editValue) => DisplayFormat.GetDisplayText(editValue);

        public void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class PersistentRepository : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
        public RepositoryItemCollection Items { get; } = new RepositoryItemCollection();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public int MaxLength { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
        public System.Windows.Forms.CharacterCasing CharacterCasing { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public ShowDropDown ShowDropDown { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object editValue) => Items.GetItem(editValue)?.Description ?? base.GetDisplayText(editValue);
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool AllowMultiSelect { get; set; } = true;
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullValuePrompt { get; set; }

        /// <summary>The values of the checked items, joined by the separator and a space (as DevExpress writes them).</summary>
        public object GetCheckedItems()
        {
            var values = new System.Collections.Generic.List<string>();
            foreach (CheckedListBoxItem item in Items)
                if (item.CheckState == System.Windows.Forms.CheckState.Checked) values.Add(Convert.ToString(item.Value));
            return string.Join(SeparatorChar + " ", values);
        }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public bool ShowClear { get; set; } = true;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = string.Empty;
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public event EventHandler CheckedChanged;
        /// <summary>Raised by the grid when a cell edited with this item changes (sender: a CheckEdit with the new state).</summary>
        public void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);

        public override string GetDisplayText(object editValue)
        {
            bool isChecked = Equals(editValue, ValueChecked) || (editValue is bool b && b);
            var shown = isChecked ? DisplayValueChecked : DisplayValueUnchecked;
            return shown?.ToString() ?? (isChecked ? "Checked" : "Unchecked");
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
    }
}
