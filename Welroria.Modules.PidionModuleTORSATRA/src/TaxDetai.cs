/*
 * Shows a dialog with one button that asks the connected device to open its bank menu and then
 * closes the dialog. A click turns the button's Tag into a key and passes it to the KeyDown
 * handler, so clicking and pressing F1 take the same path.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using Welroria.Localization.Properties;
using System.Windows.Forms;
using Welroria.Services.Message;
using MelroBex;
using Welroria.Services.LoggingService;

namespace Welroria.Modules.PidionModuleTORSATRA
{
    public partial class TaxDetai : MetroForm
    {
        public TaxDetai()
        {
            InitializeComponent();
        }
        void metroButtonStok_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F1)
            {
                
                // Without a device connection, a message is shown and the dialog stays open.
                if (Connection.IsOpen() == false)
                {
                    WelroriaMessage.Show(this, Resources.ErrorMessage_YazarkasaBaglantisiKapali);
                    return;
                }
                Control control = (Control)sender;

                control.Enabled = false;
                string orjKey = control.Text;
                control.Text = "İşlem yapılıyor...";
                // DoEvents lets the disabled button and the busy text paint before the device call
                // blocks the UI thread.
                Application.DoEvents();
                
                Connection.dll.goToBankMenu();
                
                control.Enabled = true;
                // The original caption is restored before closing, in case the form instance is
                // shown again.
                control.Text = orjKey;
                this.Close();
            }
        }

        private void metroButtonStok_Click(object sender, EventArgs e)
        {
            KeysConverter converter = new System.Windows.Forms.KeysConverter();
            // The designer sets Tag to "F1", so a click arrives as Keys.F1; a Tag naming any other
            // key would make the click do nothing.
            KeyEventArgs keyEventArgs = new KeyEventArgs((Keys)converter.ConvertFromString(((Control)sender).Tag.ToString()));
            metroButtonStok_KeyDown(sender, keyEventArgs);
        }
    }
}
