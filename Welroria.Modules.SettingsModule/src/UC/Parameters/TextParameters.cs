/*
 * A labelled text field for one named parameter: its properties forward to an inner caption label,
 * a text box and a description label, and the text box's AccessibleName holds the parameter name.
 * The description line shows only when it has text, a "|" in the name shows a red marker, and
 * clicking the description copies it and shows it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class TextParameters : UserControl
    {
        /// <summary>
        /// Each set prepends "N - " to the caption as it stands, e.g. Id 5 on "Terazi : " gives "5
        /// - Terazi : ". Setting the display name afterwards drops the prefix.
        /// </summary>
        public int Id { set { metroLabel8.Text = metroLabel8.Text.Insert(0, value.ToString() + " - "); } }
        public string APropertyDisplayName { get { return metroLabel8.Text; } set { metroLabel8.Text = value; } }
        public bool? APropertyMerkezParametresi { get; set; }
        /// <summary>
        /// Empty text collapses the description label to zero height, and any other text gives it
        /// 17 pixels.
        /// </summary>
        public string APropertyParameterDescription { get { return metroLabel1.Text; } set { metroLabel1.Text = value; int i = 0; if (value.Length > 0) { i = 17; } metroLabel1.Size = new Size(metroLabel1.Width, i); } }
        public string APropertyParameterName { get { return metroToggle7.AccessibleName; } set { metroToggle7.AccessibleName = value; lblSubeParametresi.Visible = value != null && value.Contains("|"); } }
        /// <summary>
        /// Removing before adding means assigning the same handler twice leaves one subscription.
        /// </summary>
        public EventHandler ValueChanged { set { metroToggle7.TextChanged -= value; metroToggle7.TextChanged += value; } }
        public string Value { get { return metroToggle7.Text; } set { metroToggle7.Text = value; } }

        public TextParameters()
        {
            InitializeComponent();
            metroLabel1.Click += new EventHandler(LabelDoubleClick);
            // A "|" in the parameter name shows the red branch label. This is checked here and
            // again whenever the parameter name is set.
            lblSubeParametresi.Visible = APropertyParameterName.Contains("|");
            if (APropertyMerkezParametresi.HasValue)
                metroToggle7.AccessibleName = APropertyParameterName + "|" + APropertyMerkezParametresi.Value.ToString();
        }

        private void LabelDoubleClick(object sender, EventArgs e)
        {
            Clipboard.SetText(APropertyParameterDescription);
            MessageBox.Show(APropertyParameterDescription);
        }

        /// <summary>
        /// With a description and a height under 45 the caption aligns top-left, e.g. height 36
        /// gives TopLeft. Otherwise it is centred vertically on the left.
        /// </summary>
        private void TextParameters_SizeChanged(object sender, EventArgs e)
        {
            metroLabel8.TextAlign = (APropertyParameterDescription != "") ? ((this.Height < 45) ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft) : ContentAlignment.MiddleLeft;
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {

        }
    }
}
