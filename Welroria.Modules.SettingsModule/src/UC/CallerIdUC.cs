/*
 * Shows a caller-ID panel backed by AddonService.CallerIdModule. The start tile registers
 * OnCallerId so that each reported number is appended to lstLog, and a stop handler calls
 * StopCallerId. timer1 keeps lblCihazBilgileri refreshed with the module's device model and serial
 * number. Every handler first checks whether the module is null.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Welroria.Domain.Model;
using Welroria.Localization.Properties;
using Welroria.Services.AddonService;
using Welroria.Services.Message;

namespace Welroria.Modules.SettingsModule.UC {
    public partial class CallerIdUC : UserControl {
        public CallerIdUC() {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the module and updates label1. When no module is loaded, it shows the
        /// not-installed message and leaves the label alone.
        /// </summary>
        private void metroDurdur_Click(object sender, EventArgs e) {
            if (AddonService.CallerIdModule != null)
            {
                AddonService.CallerIdModule.StopCallerId();
                label1.Text = "DURDURULDU";
            }
            else
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
        }

        /// <summary>
        /// This is the callback passed to the module in metroBaslat_Click. Only the PhoneNumber of
        /// each query is kept, one list item per call.
        /// </summary>
        private void OnCallerId(QCallerId callerIdQuery)
        {
            lstLog.Items.Add(callerIdQuery.PhoneNumber);
        }

        private void metroBaslat_Click(object sender, EventArgs e) {
            if (AddonService.CallerIdModule != null)
            {
                // Registering this callback is what starts lstLog filling. label1 changes only
                // after a module was found.
                AddonService.CallerIdModule.OnCallerId(OnCallerId);
                label1.Text = "SERVİS AÇIK";

            }
            else
                WelroriaMessage.Show(this, Resources.ErrorMessage_ModuleNotInstalled);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turning the timer off during the body stops another Tick from firing while
            // DeviceInfo runs. Polling resumes at the end.
            timer1.Enabled = false;
            if (AddonService.CallerIdModule != null)
            {
                var deviceInfo = AddonService.CallerIdModule.DeviceInfo();
                // A null DeviceInfo keeps the previous text, such as "Model - Serial" from an
                // earlier tick.
                if (deviceInfo != null)
                    lblCihazBilgileri.Text = string.Format("{0} - {1}", deviceInfo.Model, deviceInfo.SerialNumber);
            }
            else
            {
                lblCihazBilgileri.Text = "CİHAZ BAĞLI DEĞİL";
            }

            timer1.Enabled = true;
        }

        private void metroBaslat_ClientSizeChanged(object sender, EventArgs e)
        {

        }
    }
}
