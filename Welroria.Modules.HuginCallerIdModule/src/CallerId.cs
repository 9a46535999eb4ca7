/*
 * Opens a serial port named by the COMPort setting at 38400 baud and polls it on a Windows Forms
 * timer every 290 ms. Each tick splits any waiting text on spaces, takes the fourth field as the
 * phone number, and passes it with the current time to the delegate given to OnCallerId.
 * OnCallerId must run first, because Read uses the port and delegate it stores. StopCallerId
 * closes and clears the port, after which ticks skip reading. Open and read errors are logged
 * rather than thrown.
 */
using System;
using System.IO.Ports;
using Welroria.Domain.Model;
using System.Windows.Forms;


namespace Welroria.Modules.HuginCallerIdModule
{
    public class CallerId
    {
        private SerialPort COM;
        private CallerIdDetect PhoneCallEvent;
        private Timer timer1;

        public void OnCallerId(CallerIdDetect calleridDetect)
        {
            Settings1.Default.Save();
            PhoneCallEvent = calleridDetect;

            COM = new SerialPort();
            COM.PortName = Settings1.Default.COMPort;
            COM.BaudRate = 38400;

            try
            {
                // If Open throws, Start is skipped, so no timer is created and no reading happens.
                COM.Open();
                Start();
            }
            catch (Exception ex)
            {
                Services.LoggingService.Logger.WriteLog(ex, "CallerId HUGIN", ex.Message, true);
            }
        }

        public void StopCallerId()
        {
            if (COM != null)
            {
                COM.Close();
                COM = null;
            }
        }

        void Start()
        {
            timer1 = new Timer();
            timer1.Interval = 290;
            timer1.Tick += new EventHandler(Read);
            timer1.Enabled = true;
            timer1.Start();
        }

        private void Read(object sender, EventArgs e)
        {
            // Pausing the timer during the tick's work keeps a slow read or callback from letting
            // more ticks run over it; the timer is switched back on at the end even after a logged
            // error.
            timer1.Enabled = false;

            if (COM != null)
            {
                try
                {
                    // Under Mono, ReadExisting with nothing waiting blocks the thread until bytes
                    // come (its stream polls with the port's read timeout, by default none), so it
                    // is called only when bytes wait; with none, the tick reads nothing, as on .NET.
                    string str = COM.BytesToRead > 0 ? COM.ReadExisting() : null;
                    if (str != null && str.Length > 0)
                    {
                        // For text "A B C 5551234 D", fields[3] is "5551234"; with fewer than four
                        // fields the index throws and the catch logs it.
                        string[] fields = str.Split(' ');
                        string telnumber = fields[3];

                        if (telnumber != null && telnumber.Length > 0)
                        {
                            QCallerId r = new QCallerId();
                            r.PhoneNumber = telnumber;
                            r.CallDateTime = DateTime.Now;
                            PhoneCallEvent(r);
                        }
                    }

                }
                catch (Exception ex)
                {
                    Services.LoggingService.Logger.WriteLog(ex, "Read", ex.Message, true);
                }
            }

            timer1.Enabled = true;
        }

        private void ReadStart()
        {
        }

    }
}
