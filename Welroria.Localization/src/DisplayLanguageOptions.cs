/*
 * Prepares a window's controls for display. It walks every control returned by
 * DisplayElementList.Elements, fills captions from the resources, hooks an on-screen keyboard to
 * text boxes, and bolds Metro labels, buttons and tiles. Forms also get a handler that turns
 * minimizing into maximizing. Each call to Try subscribes these event handlers again, so a second
 * call on the same window makes them fire twice.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Welroria.Controls.KeyboardControl;
using Welroria.Localization.Properties;
using MetroFramework.Controls;

namespace Welroria.Localization
{
    public class DisplayLanguageOptions
    {
        public static void Try(Control container)
        {
            if (container is Form && ((Form)container).Tag != "NULL")
            {
                ((Form)container).SizeChanged += new EventHandler(DisplayLanguageOptions_SizeChanged);
            }

            foreach (Control item in DisplayElementList.Elements(container))
            {
                
                // The string "NULL" in AccessibleDescription opts a control out of both caption
                // filling and keyboard hooking; the bold styling further down still applies to it.
                if (item.AccessibleDescription == null || item.AccessibleDescription != "NULL")
                {
                    if (item is TextBox || item is MetroTextBox)
                    {
                        if (item is TextBox)
                        {
                           ((TextBox)item).MouseDoubleClick += new MouseEventHandler(DisplayLanguageOptions_MouseDoubleClick);
                        }
                        else
                        {
                            ((MetroTextBox)item).MouseDoubleClick += new MouseEventHandler(DisplayLanguageOptions_MouseDoubleClick);
                        }
                    }
                    else
                    {
                        // The resource named by AccessibleName is used as a format pattern, with
                        // AccessibleDescription as {0}. For example, a resource "Total: {0}" with
                        // description "5" gives "Total: 5". A missing resource gives "", which
                        // clears Text, and a pattern with {1} or higher throws FormatException.
                        // The root is in the list too, so a Form's title is set this way.
                        string strText = ResourceStrings.GetString(item.AccessibleName == null ? "{0}" : item.AccessibleName.ToString());
                        if (item.AccessibleDescription != null && item.AccessibleDescription.Length > 0)
                        {
                            item.Text = string.Format(strText, item.AccessibleDescription);
                        }
                        else
                        {
                            item.Text = string.Format(strText, "");
                        }
                    }
                }
                if (item is MetroLabel)
                {
                    ((MetroLabel)item).FontWeight = MetroFramework.MetroLabelWeight.Bold;
                }

                if (item is MetroButton)
                {
                    ((MetroButton)item).FontWeight = MetroFramework.MetroButtonWeight.Bold;
                }
              
                if (item is MetroTile)
                {
                    ((MetroTile)item).TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
                }
            }
        }

        static void DisplayLanguageOptions_Deactivate(object sender, EventArgs e)
        {
            ((Form)sender).Close();
        }

        static void DisplayLanguageOptions_SizeChanged(object sender, EventArgs e)
        {
            Form _formToSizeChange = (Form)sender;

            // Any minimize is immediately turned into a maximize, so the form never stays
            // minimized.
            if (_formToSizeChange.WindowState == FormWindowState.Minimized)
            {
                _formToSizeChange.WindowState = FormWindowState.Maximized;
            }
        }

        static void DisplayLanguageOptions_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Keyboard.Open();
            ((Control)sender).Focus();
        }
    }
}
