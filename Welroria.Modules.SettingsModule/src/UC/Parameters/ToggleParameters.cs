/*
 * A settings row with a title label, a description label and a toggle. The parameter name is
 * stored in the toggle's AccessibleName, and Value reads and writes the toggle's Checked state.
 */
using MetroFramework.Controls;
using System;
using System.Windows.Forms;

namespace Welroria.Modules.SettingsModule.UC.Parameters
{
    public partial class ToggleParameters : UserControl
    {
        public string DisplayName
        {
            get => metroLabel8.Text;
            set => metroLabel8.Text = value;
        }
        public string DisplayDescripton
        {
            get => txtAciklama.Text;
            set
            {
                // Empty text hides the description, and any other text shows it, which triggers
                // the resize below.
                txtAciklama.Visible = value.Length > 0;
                txtAciklama.Text = value;
            }
        }
        public int Id
        {
            // Each set adds a prefix to the current title, so "Stok" with Id 5 becomes "5 - Stok".
            // Set DisplayName first, because setting it afterwards replaces the whole text.
            set => metroLabel8.Text = metroLabel8.Text.Insert(0, value.ToString() + " - ");
        }
        public string ParameterName
        {
            get => metroToggle7.AccessibleName;
            set => metroToggle7.AccessibleName = value;
        }
        public EventHandler ValueChanged
        {
            // Removing the handler before adding it means that assigning the same handler twice
            // subscribes it only once.
            set
            {
                metroToggle7.CheckedChanged -= value;
                metroToggle7.CheckedChanged += value;
            }
        }
        public bool Value { get => metroToggle7.Checked; set => metroToggle7.Checked = value; }
        public ToggleParameters()
        {
            InitializeComponent();
            metroLabel8.DoubleClick += metroLabel8_DoubleClick;
            // The description stays hidden until a non-empty DisplayDescripton is set.
            txtAciklama.Visible = false;
            txtAciklama.VisibleChanged += TxtAciklama_VisibleChanged;
        }
        private void TxtAciklama_VisibleChanged(object sender, EventArgs e)
        {
            // A 38-pixel row gives a visible description 19 pixels.
            txtAciklama.Height = txtAciklama.Visible ? Height / 2 : 1;
        }

        private void metroLabel8_DoubleClick(object sender, EventArgs e)
        {
            // The copied text includes any Id prefix.
            Clipboard.SetText(metroLabel8.Text);
            MessageBox.Show(metroLabel8.Text);
        }

        private void metroLabel8_Click(object sender, EventArgs e)
        {

        }

        private void metroId_Click(object sender, EventArgs e)
        {

        }
    }
}
