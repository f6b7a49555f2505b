// Stand-in for ComponentFactory.Krypton.Toolkit (the Krypton Toolkit control library), which no
// package registry here serves. Each control is the matching Windows Forms control, so it does the
// real work; the styling members the designers set are accepted, and where a plain Windows Forms
// property means the same (Values.Text, Values.Heading, back colours) they set it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// The palette mode is only stored, and no palette is applied, whereas Krypton restyles the
    /// control from it.
    /// </summary>
    public enum PaletteMode { ExternalCommon, Office2007Blue, Office2007Silver, ProfessionalOffice2003, ProfessionalOffice365, ProfessionalSystem }
    public enum ButtonStyle { Alternate, BreadCrumb, ButtonSpec, Cluster, Command, Gallery, ListItem, LowProfile, StandaloneButton }
    public enum DataGridViewStyle { Custom, List, Mixed, Sheet }
    public enum GridStyle { Custom, Full, List, Sheet }
    public enum KryptonLinkBehavior { AlwaysUnderline, HoverUnderline, NeverUnderline }
    public enum LabelStyle { AlwaysNormal, BoldControl, CommandLink, GroupBoxCaption, ItalicControl, ItalicPanel, NormalControl, NormalPanel, PanelCaption, TitleInverted, TitlePanel }
    public enum PaletteBackStyle { ButtonCustom1, ButtonCustom2, ButtonCustom3, ControlClient, ControlGroupBox, ControlList, ControlLowProfile, ControlToolTip, GridBackgroundList, GridBackgroundSheet, GridBackgroup, GridHeaderColumnList, GridHighProfile, GridSheet, PanelAlternate, PanelClient, PanelRibbon1, SeparatorHighInternalProfile, TabLowProfile, TabOneNote }
    public enum PaletteBorderStyle { ControlClient, HeaderPrimary, HeaderSecondary }
    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, TopBottomLeftRight = 15, All = 15 }

    /// <summary>Text of a label, check box, radio button or button: the control's own Text.</summary>
    public class LabelValues
    {
        private readonly Control owner;
        public LabelValues(Control owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class ButtonValues : LabelValues
    {
        public ButtonValues(Control owner) : base(owner) { }
    }

    /// <summary>The group box heading: the GroupBox's own Text.</summary>
    public class CaptionValues
    {
        private readonly Control owner;
        public CaptionValues(Control owner) { this.owner = owner; }
        public string Heading { get { return owner.Text; } set { owner.Text = value; } }
    }

    /// <summary>A background: Color1 is the plain back colour where the owner has one.</summary>
    public class PaletteBack
    {
        private readonly Action<Color> setColor;
        private Color color1;
        public PaletteBack(Action<Color> setColor) { this.setColor = setColor; }
        public Color Color1
        {
            get { return color1; }
            // Only a fully opaque colour reaches the control's own back colour. Color2 is kept but
            // never drawn, whereas Krypton paints gradients from Color1 and Color2.
            set { color1 = value; if (setColor != null && value.A == 255) setColor(value); }
        }
        public Color Color2 { get; set; }
    }

    /// <summary>
    /// Border colours and sides are only stored, and nothing is drawn from them, unlike Krypton,
    /// which paints the border.
    /// </summary>
    public class PaletteBorder
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
    }

    public class PaletteTripleRedirect
    {
        public PaletteTripleRedirect(Action<Color> setBackColor)
        {
            Back = new PaletteBack(setBackColor);
            Border = new PaletteBorder();
        }
        public PaletteBack Back { get; private set; }
        public PaletteBorder Border { get; private set; }
    }

    public class PaletteDataGridViewRedirect
    {
        public PaletteDataGridViewRedirect(DataGridView grid)
        {
            Background = new PaletteBack(c => grid.BackgroundColor = c);
            DataCell = new PaletteTripleRedirect(c => grid.DefaultCellStyle.BackColor = c);
            HeaderColumn = new PaletteTripleRedirect(c => grid.ColumnHeadersDefaultCellStyle.BackColor = c);
            HeaderRow = new PaletteTripleRedirect(c => grid.RowHeadersDefaultCellStyle.BackColor = c);
        }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteBack Background { get; private set; }
        public PaletteTripleRedirect DataCell { get; private set; }
        public PaletteTripleRedirect HeaderColumn { get; private set; }
        public PaletteTripleRedirect HeaderRow { get; private set; }
    }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    public class ContextPositionMenuArgs : CancelEventArgs
    {
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            StateCommon = new PaletteTripleRedirect(c => BackColor = c);
        }
        /// <summary>
        /// The button style is stored and ignored, whereas Krypton changes the button's look with
        /// it.
        /// </summary>
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTripleRedirect StateCommon { get; private set; }
        public ButtonValues Values { get; private set; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { Values = new LabelValues(this); AutoSize = true; }
        public LabelStyle LabelStyle { get; set; }
        public LabelValues Values { get; private set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton() { Values = new LabelValues(this); AutoSize = true; }
        public LabelValues Values { get; private set; }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new LabelValues(this); AutoSize = true; }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public LabelValues Values { get; private set; }
    }

    /// <summary>A label that raises LinkClicked (an EventHandler) when it is clicked.</summary>
    public class KryptonLinkLabel : KryptonLabel
    {
        public KryptonLinkLabel()
        {
            Cursor = Cursors.Hand;
            ForeColor = Color.Blue;
        }
        public KryptonLinkBehavior LinkBehavior { get; set; }
        public bool LinkVisited { get; set; }
        public event EventHandler LinkClicked;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled && LinkClicked != null) LinkClicked(this, e);
        }
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonListBox : ListBox
    {
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        /// <summary>
        /// As on Windows, a value given as text finds the item whose value has that text (an int id
        /// set from a cell's ToString()); Mono's ComboBox compares the value with Equals only.
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                base.SelectedValue = value;
                if (SelectedIndex >= 0 || value == null || string.IsNullOrEmpty(ValueMember))
                {
                    return;
                }
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember)) == Convert.ToString(value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Initialization brackets do nothing here.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDateTimePicker : DateTimePicker
    {
        /// <summary>
        /// The date is only stored and is not passed to the drop-down calendar, unlike Krypton,
        /// where it sets the calendar's today date.
        /// </summary>
        public DateTime CalendarTodayDate { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel() { StateCommon = new PaletteBack(c => BackColor = c); }
        public PaletteMode PaletteMode { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteBack StateCommon { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonGroupPanel : Panel
    {
    }

    /// <summary>A GroupBox whose child controls sit on its Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            // Child controls added through Panel fill the GroupBox and sit inside its own frame
            // and caption.
            Panel = new KryptonGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
            Values = new CaptionValues(this);
            StateCommon = new PaletteTripleRedirect(c => Panel.BackColor = c);
        }
        public LabelStyle CaptionStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public KryptonGroupPanel Panel { get; private set; }
        public PaletteTripleRedirect StateCommon { get; private set; }
        public CaptionValues Values { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            GridStyles = new DataGridViewStyles();
            StateCommon = new PaletteDataGridViewRedirect(this);
        }
        /// <summary>
        /// Grid styles are only stored. Only the opaque back colours set through StateCommon change
        /// the grid.
        /// </summary>
        public DataGridViewStyles GridStyles { get; private set; }
        public PaletteDataGridViewRedirect StateCommon { get; private set; }
    }
}
