/*
 * Keypad control that types each clicked key's caption, Backspace or Enter into whichever control
 * has focus, using SendKeys.
 */
using System;
using System.Windows.Forms;

namespace Welroria.Controls.NumbericKeysUI
{
    public partial class NumericMetroUI : UserControl
    {
        public Control FocusedControl { get; set; }
        public EventHandler EnterMethod { get; set; }
        
        public NumericMetroUI()
        {
            InitializeComponent();
            // Keeps clicks from taking focus, so the keystrokes reach the target control.
            this.SetStyle(ControlStyles.Selectable, false);
        }


        private void metroButton14_Click(object sender, EventArgs e)
        {
            // If EnterMethod is set, FocusedControl must be non-null.
            if (EnterMethod != null && FocusedControl.Focused)
            {
                EnterMethod(null, null);
            }
            else
            {
                SendKeys.Send("{ENTER}");
            }
        }
        public delegate void BT(string text);
        public event BT ButtonClicked;

        private void metroButton1_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{BS}");
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
            Control send = (Control)sender;
            // Braces make SendKeys send the caption literally, e.g. "+" becomes "{+}" rather than
            // Shift.
            SendKeys.Send("{" + send.Text.ToString() + "}");
        }
    }
}
