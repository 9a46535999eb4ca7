/*
 * Serial-port test panel. One tile opens the port named in the text box and another closes it. A
 * third reopens that port only to write the data box's text as a line, then closes it again.
 * Meanwhile a timer polls any open port and appends what it reads to the list box. All handlers
 * share the one port field, which each open replaces.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Welroria.Services.LoggingService;

namespace Welroria.Modules.SettingsModule.UC
{
    public partial class SeriPortUC : UserControl
    {
        /// <summary>
        /// Null until the first open; each open closes the previous port if it is open and then
        /// assigns a new SerialPort.
        /// </summary>
        SerialPort port;
        public SeriPortUC()
        {
            InitializeComponent();
            // Polling starts at construction, but ticks read nothing until a port is open.
            timer1.Enabled = true;
            timer1.Start();
        }



        private void metroBaslat_Click(object sender, EventArgs e)
        {
            if (port != null && port.IsOpen)
                port.Close();

            port = new SerialPort();
            port.PortName = txComPORT.Text;
            if (!port.IsOpen)
            {
                try
                {
                    port.Open();
                }
                catch (Exception ex)
                {
                    // A failed open is only logged, leaving port assigned but closed, so ticks
                    // skip it.
                    Logger.WriteLog(ex, "ScaleRead", "Terazi ile bağlantı kurulamıyor.Mesaj : " + ex.Message, true);
                }
                
            }
                
        }

        private void metroTile1_Click(object sender, EventArgs e)
        {
            if (port != null && port.IsOpen)
                port.Close();
        }

        private void listBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem == null)
                return;
            // Double-clicking an entry copies its text to the clipboard.
            Clipboard.SetText(listBox1.SelectedItem.ToString());
            MessageBox.Show("Hafıza kopyalandı.");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks are paused during the read so none queue up while it runs.
            timer1.Enabled = false;
            if (port != null  )
            {
                if (port.IsOpen)
                {
                    string veri = "";
                    // With line mode off, whatever is already buffered is taken as one entry, even
                    // a partial line.
                    if (!checkBox2.Checked)
                        veri = port.ReadExisting();
                    else
                    {
                        // Reads only once data has come, and waits at most half a second for the
                        // rest of its line, so a silent device or one that sends no newline cannot
                        // freeze the form.
                        port.ReadTimeout = 500;
                        try
                        {
                            veri = port.BytesToRead > 0 ? port.ReadLine() : null;
                        }
                        catch (TimeoutException)
                        {
                            veri = null;
                        }
                    }
                    // Null means no complete line arrived this tick, so nothing is added.
                    if (veri != null)
                        listBox1.Items.Add(veri);
                }
            }
            timer1.Enabled = true;
        }

        private void metroTile2_Click(object sender, EventArgs e)
        {
            // Paused so no tick reads the port while it is replaced; the port is closed after
            // sending, so polling stays idle until Oku is pressed again.
            timer1.Enabled = false;
            if (port != null && port.IsOpen)
                port.Close();

            port = new SerialPort();
            port.PortName = txComPORT.Text;
            if (!port.IsOpen)
            {
                try
                {
                    port.Open();
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "ScaleRead", "Terazi ile bağlantı kurulamıyor.Mesaj : " + ex.Message, true);
                }
                // Writes only if the open succeeded; WriteLine appends the port's NewLine to the
                // text.
                if (port.IsOpen)
                {
                    port.WriteLine(metroVeri.Text);
                    port.Close();
                }
            }
            timer1.Enabled = true;
        }

       
    }
}
