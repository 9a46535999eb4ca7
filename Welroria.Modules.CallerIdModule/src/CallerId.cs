/*
 * Receives incoming caller ID numbers, either from a caller ID ActiveX control or, when the TEST
 * setting is on, from a one-second Windows Forms timer that simulates calls. Each call is appended
 * to a text log that holds one day's entries. When the log's first entry is from an earlier day,
 * the file is first moved to a dated copy. The call is then passed to the callback registered
 * through OnCallerId. DeviceInfo asks the control for its model and serial number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axcidv5callerid;
using Welroria.Domain.Model;
using Welroria.Services.LoggingService;

namespace Welroria.Modules.CallerIdModule
{
    public class CallerId
    {

        #region CallerIDPhone

        AxCIDv5 axCIDv52;
        /// <summary>
        /// Callback stored by OnCallerId; while it is null, both handlers return without logging or
        /// reporting anything.
        /// </summary>
        private CallerIdDetect PhoneCallEvent;
        /// <summary>
        /// Relative path, so the log is written in the process's current directory; each line has
        /// the form "number | timestamp".
        /// </summary>
        private string fileName = "CallerIdLog.txt";
        private Timer timer;
        /// <summary>
        /// Handles a real call from the control: rotate the log if needed, append the call, then
        /// invoke the callback.
        /// </summary>
        void axCIDv52_OnCallerID(object sender, ICIDv5Events_OnCallerIDEvent e)
        {
            if (PhoneCallEvent != null)
            {
                QCallerId callerId;
                try
                {
                    // Defaults to today, so a missing or empty log never triggers rotation.
                    DateTime fileDate = DateTime.Now.Date.Add(new TimeSpan(0, 0, 0));
                    if (File.Exists(fileName))
                    {
                        var firstLine = File.ReadAllLines(fileName).ToList().FirstOrDefault();
                        if (firstLine != null && firstLine.Length > 0)
                        {
                            // The date is the text after the first '|' on the first line, parsed
                            // with the current culture; a line without '|' makes index 1 throw,
                            // and the catch below logs that.
                            DateTime firstDateTime = Convert.ToDateTime(firstLine.Split('|')[1].Trim());
                            fileDate = Convert.ToDateTime(firstDateTime.ToShortDateString());
                        }
                    }

                    // The first entry's day differs from today, so the whole file belongs to an
                    // earlier day: it is copied to a name carrying that day's short date and
                    // deleted, and the append below starts a fresh file.
                    if (fileDate != DateTime.Now.Date.Add(new TimeSpan(0, 0, 0)))
                    {
                        File.Copy(fileName, "CallerIdLog-" + fileDate.ToShortDateString() + ".txt");
                        File.Delete(fileName);
                    }
                    var line = e.phoneNumber + " | " + DateTime.Now.ToString() + Environment.NewLine;
                    File.AppendAllText(fileName, line);
                }
                catch (Exception ex)
                {
                    // A failure here is reported, but the call still reaches the callback below.
                    Logger.WriteLog(ex: ex, section: "OnCallerId", additionalInfo: "", sendMessage: true);
                }
                callerId = new QCallerId
                           {
                               PhoneNumber = e.phoneNumber,
                               CallDateTime = DateTime.Now
                           };
                PhoneCallEvent.Invoke(callerId);
            }
        }

        /// <summary>
        /// Sends text commands to the control for model and serial; with no control (test mode, or
        /// before OnCallerId) both are empty, and an exception returns whatever was set so far.
        /// </summary>
        public QCallerIdDeviceInfo DeviceInfo()
        {
            var deviceInfo = new QCallerIdDeviceInfo();
            try
            {
                if (axCIDv52 != null)
                {
                    deviceInfo.Model = axCIDv52.Command("Devicemodel");
                    deviceInfo.SerialNumber = axCIDv52.Command("Serial");
                    return deviceInfo;
                }
                deviceInfo.Model = "";
                deviceInfo.SerialNumber = "";
            }
            catch (Exception)
            {
            }
            return deviceInfo;
        }

        /// <summary>
        /// Must run before any call is reported; the TEST setting chooses between simulated calls
        /// and the real device.
        /// </summary>
        public void OnCallerId(CallerIdDetect calleridDetect)
        {
            PhoneCallEvent = calleridDetect;
            if (Properties.Settings.Default.TEST)
            {
                timer = new Timer();
                timer.Interval = 1000;
                timer.Tick += timer_Tick;
                timer.Enabled = true;
            }
            else
            {
                axCIDv52 = new AxCIDv5();
                // The handler is attached before Start so that no call raised after starting is
                // missed.
                axCIDv52.OnCallerID += axCIDv52_OnCallerID;
                axCIDv52.CreateControl();
                axCIDv52.Start();
            }
        }

        /// <summary>
        /// Simulated-call path that repeats the real handler's log steps with fixed numbers.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            if (PhoneCallEvent != null)
            {
                // The timer is stopped while the callback runs, so a slow or modal callback does
                // not let more ticks pile up; it is restarted at the end.
                timer.Enabled = false;
                QCallerId callerId;
                try
                {
                    DateTime fileDate = DateTime.Now.Date.Add(new TimeSpan(0, 0, 0));
                    if (File.Exists(fileName))
                    {
                        var firstLine = File.ReadAllLines(fileName).ToList().FirstOrDefault();
                        if (firstLine != null && firstLine.Length > 0)
                        {
                            DateTime firstDateTime = Convert.ToDateTime(firstLine.Split('|')[1].Trim());
                            fileDate = Convert.ToDateTime(firstDateTime.ToShortDateString());
                        }
                    }

                    if (fileDate != DateTime.Now.Date.Add(new TimeSpan(0, 0, 0)))
                    {
                        File.Copy(fileName, "CallerIdLog-" + fileDate.ToShortDateString() + ".txt");
                        File.Delete(fileName);
                    }
                    var line = "05550000000" + " | " + DateTime.Now.ToString() + Environment.NewLine;
                    File.AppendAllText(fileName, line);
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex: ex, section: "OnCallerId", additionalInfo: "", sendMessage: true);
                }
                callerId = new QCallerId
                           {
                               PhoneNumber = "5550000000",
                               CallDateTime = DateTime.Now
                           };
                PhoneCallEvent.Invoke(callerId);
                timer.Enabled = true;
            }
        }


        #endregion

    }
}
