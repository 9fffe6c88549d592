// Stand-in for DevExpress.XtraEditors.Repository and DevExpress.XtraEditors.Controls: the editor
// "Properties" objects, editor buttons and radio items that talvefen's designers and forms set.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Style3D }
    public enum ButtonPredefines { Combo, Glyph, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image) : this(kind) { Caption = caption; Image = image; }
        public ButtonPredefines Kind { get; }
        public string Caption { get; }
        public Image Image { get; }
        /// <summary>Position in the editor's button list: 0 is the drop-down button.</summary>
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++) this[i].Index = i;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (RadioGroupItem i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public enum CalendarView { Default, Classic, Vista }

    /// <summary>Settings of one editor ("Properties"); designers wrap them in BeginInit/EndInit.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public bool IsFloatValue { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        readonly ComboBoxEdit owner;
        internal RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; }
        /// <summary>The drop-down list: the owner combo's own items.</summary>
        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        /// <summary>Anything but Standard keeps the user from typing into the box.</summary>
        public TextEditStyles TextEditStyle { get; set; }
        public bool AutoComplete { get; set; }
        public bool Sorted { get { return owner.Sorted; } set { owner.Sorted = value; } }
        public int DropDownRows { get { return owner.MaxDropDownItems; } set { owner.MaxDropDownItems = value; } }
    }

    public class CalendarTimeProperties : RepositoryItem
    {
        public CalendarView CalendarView { get; set; }
        public bool ShowToday { get; set; }
        public bool Touchless { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public CalendarTimeProperties CalendarTimeProperties { get; } = new CalendarTimeProperties();
        public bool ShowToday { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        readonly CheckEdit owner;
        internal RepositoryItemCheckEdit(CheckEdit owner) { this.owner = owner; }
        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public BorderStyles BorderStyle { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        readonly ProgressBar owner;
        internal RepositoryItemProgressBar(ProgressBar owner) { this.owner = owner; }
        public int Step { get { return owner.Step; } set { owner.Step = value; } }
        public int Minimum { get { return owner.Minimum; } set { owner.Minimum = value; } }
        public int Maximum { get { return owner.Maximum; } set { owner.Maximum = value; } }
    }
}
