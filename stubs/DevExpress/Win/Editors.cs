// Stand-in for DevExpress.XtraEditors: the forms, editors, buttons, panels and splitters that talvefen's
// designers create, each built on the nearest System.Windows.Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, MiddleRight }
    public enum FindMode { Default, FindFilterWithResults }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
    }

    public class SimpleButtonImageOptions
    {
        public int ImageIndex { get; set; }
        public ImageCollection ImageList { get; set; }
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public string ToolTip { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { BorderStyle = BorderStyles.Default; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                    : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// Horizontal (the default) puts Panel1 left of Panel2. SplitterPosition is Panel1's size; a
    /// value that does not fit yet is kept and applied once the control is large enough.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = -1;
        public SplitContainerControl()
        {
            base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            SizeChanged += (s, e) => ApplyPosition();
        }
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }
        public new SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)base.FixedPanel; }
            set { base.FixedPanel = (System.Windows.Forms.FixedPanel)(int)value; }
        }
        public DefaultBoolean ShowSplitGlyph { get; set; }

        void ApplyPosition()
        {
            if (position < 0)
                return;
            int extent = Orientation == Orientation.Vertical ? Width : Height;
            int max = extent - Panel2MinSize - SplitterWidth;
            if (max >= Panel1MinSize)
                SplitterDistance = Math.Max(Panel1MinSize, Math.Min(position, max));
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// EditValue holds the object assigned; typing changes it to the text. EditValueChanged is raised
    /// when the value changes.
    /// </summary>
    public class TextEdit : TextBox
    {
        object editValue;
        bool syncing;
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                syncing = true;
                Text = value?.ToString() ?? "";
                syncing = false;
                SetValue(value);
            }
        }
        void SetValue(object value)
        {
            object old = editValue;
            editValue = value;
            if (!Equals(old, value))
                EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!syncing)
                SetValue(Text);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>
    /// EditValue holds the object assigned; picking an item sets it to that item and raises
    /// EditValueChanged. A value not in Items is shown as its text. Buttons after the first (the
    /// drop-down) appear as small buttons inside the box and raise ButtonClick.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool syncing;
        readonly System.Collections.Generic.List<Button> buttons = new System.Collections.Generic.List<Button>();

        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            Properties = new RepositoryItemComboBox(this);
            Properties.Buttons.Changed += (s, e) => MakeButtons();
        }
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value;
                syncing = true;
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i < 0)
                {
                    base.SelectedIndex = -1;
                    Text = value?.ToString() ?? "";
                }
                else
                    base.SelectedIndex = i;
                syncing = false;
                if (!Equals(old, value))
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>An index past the items (e.g. 0 of an empty list) selects nothing.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { if (value < Items.Count) base.SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing && SelectedIndex >= 0)
                EditValue = SelectedItem;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Properties.TextEditStyle != TextEditStyles.Standard)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        void MakeButtons()
        {
            foreach (Button x in buttons)
                Controls.Remove(x);
            buttons.Clear();
            foreach (EditorButton b in Properties.Buttons)
                if (b.Index > 0)
                {
                    EditorButton eb = b;
                    Button x = new Button { Size = new Size(18, 18), BackColor = SystemColors.Control, TabStop = false };
                    x.Paint += (s, e) => { e.Graphics.DrawLine(Pens.Black, 5, 5, 12, 12); e.Graphics.DrawLine(Pens.Black, 12, 5, 5, 12); };
                    x.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(eb));
                    buttons.Add(x);
                    Controls.Add(x);
                    x.BringToFront();
                }
            LayoutButtons();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        void LayoutButtons()
        {
            for (int i = 0; i < buttons.Count; i++)
                buttons[i].Location = new Point(Width - SystemInformation.VerticalScrollBarWidth - 2 - (buttons.Count - i) * 18, Math.Max(0, (Height - 18) / 2));
        }
    }

    /// <summary>EditValue is null (shown blank) or the DateTime assigned; DateTime reads MinValue when empty.</summary>
    public class DateEdit : DateTimePicker
    {
        object editValue;
        bool syncing;
        public DateEdit() { Show(null); }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value;
                Show(value);
                if (!Equals(old, value))
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        void Show(object value)
        {
            syncing = true;
            if (value is DateTime d && d >= MinDate && d <= MaxDate)
            {
                Format = DateTimePickerFormat.Short;
                Value = d;
            }
            else
            {
                Format = DateTimePickerFormat.Custom;
                CustomFormat = " ";
            }
            syncing = false;
        }
        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!syncing)
                EditValue = Value.Date;
        }
        // A blank editor (no date, or one it cannot show such as DateTime.MinValue) takes the date
        // picked in the calendar, or the one typed, even when it is the date the picker holds.
        bool Blank => !(editValue is DateTime d && d >= MinDate && d <= MaxDate);
        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            if (Blank)
                EditValue = Value.Date;
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Blank && (char.IsDigit((char)e.KeyValue) || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
                EditValue = Value.Date;
            base.OnKeyDown(e);
        }
    }

    /// <summary>EditValue is a bool (false at first) kept equal to Checked.</summary>
    public class CheckEdit : CheckBox
    {
        object editValue = false;
        bool syncing;
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                object old = editValue;
                editValue = value;
                syncing = true;
                Checked = value is bool b && b;
                syncing = false;
                if (!Equals(old, value))
                    EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!syncing)
                EditValue = Checked;
        }
    }

    /// <summary>One radio button per item, top to bottom; SelectedIndex is -1 until one is picked.</summary>
    public class RadioGroup : Panel
    {
        int selectedIndex = -1;
        public RadioGroup()
        {
            Properties.Items.Changed += (s, e) => MakeButtons();
        }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                    return;
                selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                    ((RadioButton)Controls[i]).Checked = (int)Controls[i].Tag == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void MakeButtons()
        {
            Controls.Clear();
            selectedIndex = -1;
            for (int i = Properties.Items.Count - 1; i >= 0; i--)
            {
                RadioButton r = new RadioButton { Text = Properties.Items[i].Description, Tag = i, Dock = DockStyle.Top, Height = 20 };
                r.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) SelectedIndex = (int)((RadioButton)s).Tag; };
                Controls.Add(r);
            }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }
        public RepositoryItemProgressBar Properties { get; }
    }
}
