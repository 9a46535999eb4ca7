// Stand-in for the MetroFramework UI library (not served by NuGet): the Metro controls as thin
// subclasses of the matching WinForms controls, with the Metro members that the screens set.
// Style-only settings are kept as plain properties; FontSize/FontSizeW/FontWeight give the font.

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Interfaces;

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;
        private float fontSizeW;
        private MetroLabelWeight fontWeight = MetroLabelWeight.Light;

        public MetroLabel()
        {
            UpdateFont();
        }

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        /// <summary>Font size in pixels; a positive value overrides FontSize.</summary>
        public float FontSizeW
        {
            get { return fontSizeW; }
            set { fontSizeW = value; UpdateFont(); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; UpdateFont(); }
        }

        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        public bool WrapToLine { get; set; }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size(fontSize, fontSizeW), fontWeight == MetroLabelWeight.Bold);
        }
    }

    public class MetroButton : Button
    {
        private MetroButtonSize fontSize = MetroButtonSize.Small;
        private float fontSizeW;
        private MetroButtonWeight fontWeight = MetroButtonWeight.Bold;

        public MetroButton()
        {
            SetStyle(ControlStyles.Selectable, false);
            UpdateFont();
        }

        public MetroButtonSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        /// <summary>Font size in pixels; a positive value overrides FontSize.</summary>
        public float FontSizeW
        {
            get { return fontSizeW; }
            set { fontSizeW = value; UpdateFont(); }
        }

        public MetroButtonWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; UpdateFont(); }
        }

        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get; set; }
        /// <summary>Metro buttons and tiles take the focus only when this is set.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size(fontSize, fontSizeW), fontWeight == MetroButtonWeight.Bold);
        }
    }

    /// <summary>
    /// This derives straight from TextBox. The real MetroTextBox is a Control that hosts its own
    /// inner text box.
    /// </summary>
    public class MetroTextBox : TextBox
    {
        private MetroTextBoxSize fontSize = MetroTextBoxSize.Small;
        private MetroTextBoxWeight fontWeight = MetroTextBoxWeight.Regular;
        /// <summary>
        /// It is never added to Controls, so it is never shown. The real text box shows its custom
        /// button beside the text when its ShowButton is set.
        /// </summary>
        private readonly MetroTextButton customButton = new MetroTextButton();

        public MetroTextBox()
        {
            UpdateFont();
        }

        /// <summary>The box's own side button; the designers only set its look and hide it.</summary>
        public MetroTextButton CustomButton
        {
            get { return customButton; }
        }

        public MetroTextBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        public MetroTextBoxWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; UpdateFont(); }
        }

        /// <summary>
        /// ShowClearButton and the watermark settings are only stored. No clear button or watermark
        /// is drawn, as the real text box would draw them.
        /// </summary>
        public bool ShowClearButton { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size((int)fontSize, 0), fontWeight == MetroTextBoxWeight.Bold);
        }

        public class MetroTextButton : Button, IMetroControl
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }
    }

    /// <summary>A flat button filled with its style colour unless a custom colour is asked for.</summary>
    public class MetroTile : Button, IMetroControl
    {
        private MetroColorStyle style = MetroColorStyle.Blue;
        private bool useCustomBackColor;
        private bool useCustomForeColor;
        private Image tileImage;
        private ContentAlignment tileImageAlign = ContentAlignment.TopLeft;
        private bool useTileImage;
        private MetroTileTextSize tileTextFontSize = MetroTileTextSize.Medium;
        private MetroTileTextWeight tileTextFontWeight = MetroTileTextWeight.Light;

        public MetroTile()
        {
            SetStyle(ControlStyles.Selectable, false);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            TextAlign = ContentAlignment.BottomLeft;
            UpdateFont();
        }

        public MetroColorStyle Style
        {
            get { return style; }
            set { style = value; Invalidate(); }
        }

        public MetroThemeStyle Theme { get; set; }

        public Control ActiveControl { get; set; }

        public bool UseCustomBackColor
        {
            get { return useCustomBackColor; }
            set { useCustomBackColor = value; Invalidate(); }
        }

        public bool UseCustomForeColor
        {
            get { return useCustomForeColor; }
            set { useCustomForeColor = value; Invalidate(); }
        }

        /// <summary>Metro buttons and tiles take the focus only when this is set.</summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public override Color BackColor
        {
            get { return useCustomBackColor ? base.BackColor : MetroColors.Of(style); }
        }

        public override Color ForeColor
        {
            get { return useCustomForeColor ? base.ForeColor : MetroColors.White; }
        }

        public Image TileImage
        {
            get { return tileImage; }
            set { tileImage = value; UpdateImage(); }
        }

        public ContentAlignment TileImageAlign
        {
            get { return tileImageAlign; }
            set { tileImageAlign = value; UpdateImage(); }
        }

        public bool UseTileImage
        {
            get { return useTileImage; }
            set { useTileImage = value; UpdateImage(); }
        }

        public MetroTileTextSize TileTextFontSize
        {
            get { return tileTextFontSize; }
            set { tileTextFontSize = value; UpdateFont(); }
        }

        public MetroTileTextWeight TileTextFontWeight
        {
            get { return tileTextFontWeight; }
            set { tileTextFontWeight = value; UpdateFont(); }
        }

        /// <summary>
        /// Turning UseTileImage off leaves the last image on the button here. The real tile draws
        /// TileImage only while UseTileImage is set.
        /// </summary>
        private void UpdateImage()
        {
            if (useTileImage)
            {
                Image = tileImage;
                ImageAlign = tileImageAlign;
            }
        }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size((int)tileTextFontSize, 0), tileTextFontWeight == MetroTileTextWeight.Bold);
        }
    }

    public class MetroGrid : DataGridView
    {
    }

    /// <summary>A drop-down list, as the Metro combo box is.</summary>
    public class MetroComboBox : ComboBox
    {
        private MetroComboBoxSize fontSize = MetroComboBoxSize.Medium;

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            UpdateFont();
        }

        public MetroComboBoxSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        public bool UseSelectable { get; set; }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size((int)fontSize, 0), false);
        }
    }

    public class MetroToggle : CheckBox
    {
        public MetroToggle()
        {
            DisplayStatus = true;
        }

        public bool DisplayStatus { get; set; }
        public bool UseCustomBackColor { get; set; }
        public bool UseSelectable { get; set; }
        public bool UseStyleColors { get; set; }

        /// <summary>
        /// Drawn as a switch across the whole bounds that its caller gives it (a click anywhere
        /// in them toggles it): the track, coloured when on, its knob at the left when off and at
        /// the right when on, and "On" / "Off" in the middle when DisplayStatus is set.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Checked ? Color.FromArgb(0, 174, 219) : Color.Silver);
            int knob = System.Math.Min(Height, Width / 3);
            e.Graphics.FillRectangle(Brushes.DimGray, Checked ? Width - knob : 0, 0, knob, Height);
            if (DisplayStatus)
                TextRenderer.DrawText(e.Graphics, Checked ? "On" : "Off", Font, ClientRectangle, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class MetroTabControl : TabControl
    {
        public MetroTabControlSize FontSize { get; set; } = MetroTabControlSize.Medium;
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        /// <summary>
        /// The scroll bar settings are only stored, and the page keeps the standard WinForms scroll
        /// bars. The real Metro page draws its own scroll bars with these settings.
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; } = true;
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; } = 10;
        public bool VerticalScrollbarBarColor { get; set; } = true;
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; } = 10;
    }

    public class MetroPanel : Panel
    {
        /// <summary>
        /// As on MetroTabPage, these are only stored, while the real Metro panel draws its own
        /// scroll bars from them.
        /// </summary>
        public bool HorizontalScrollbarBarColor { get; set; } = true;
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; } = 10;
        public bool VerticalScrollbarBarColor { get; set; } = true;
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; } = 10;
    }

    public class MetroDateTime : DateTimePicker
    {
        private MetroDateTimeSize fontSize = MetroDateTimeSize.Medium;

        public MetroDateTime()
        {
            UpdateFont();
        }

        public MetroDateTimeSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        private void UpdateFont()
        {
            Font = MetroFonts.Get(MetroFonts.Size((int)fontSize, 0), false);
        }
    }

    public class MetroProgressBar : ProgressBar
    {
        public MetroProgressBarSize FontSize { get; set; } = MetroProgressBarSize.Medium;
        /// <summary>
        /// Only stored. A WinForms ProgressBar never draws its percentage, whereas the real Metro
        /// bar shows its progress text when this is false.
        /// </summary>
        public bool HideProgressText { get; set; } = true;
    }

    public class MetroContextMenu : ContextMenuStrip
    {
        public MetroContextMenu(IContainer container) : base(container)
        {
        }
    }
}
