/*
 * Builds a cash-register menu form whose buttons send commands to the tax printer through
 * TaxConnection. Most buttons share one click handler that turns the button's Tag into a Rapor
 * value and passes it to Execute. Execute disables the button, runs the matching printer call,
 * logs a non-zero error code and re-enables the button. Two toggles flip a saved setting or a
 * shared flag and rewrite their captions, and another button copies TaxConnection.sonjson to the
 * clipboard.
 */
using System;
using System.Windows.Forms;
using Welroria.Modules.HuginV2Module;
using MetroFramework.Forms;

namespace Welroria.Modules.HuginV3Module
{
    public partial class OtherMenu : MetroForm
    {
        public OtherMenu()
        {
            InitializeComponent();

            // Captions name the action the next click takes, so they read the opposite of the
            // current flag; Execute and the toggle handler rewrite them the same way.
            metroButton6.Text = Settings.Default.AutoDrawer ? "OTOMATİK KASA AÇILMASIN" : "OTOMATİK KASA AÇILSIN";
            metroYazarkasaDevreDisi.Text = !Welroria.Domain.ExtensionService.TaxPOSServiceDisable ? "YAZARKASA DEVRE DIŞI BIRAK" : "YAZARKASA DEVREYE AL";
        }

        /// <summary>
        /// Member order matters: designer Tag strings are cast to these values, so Tag "0" is
        /// SistemBilgi and Tag "6" is OtomatikKasa, and reordering members remaps buttons.
        /// </summary>
        public enum Rapor
        {
            SistemBilgi,
            StatusSorgulama,
            IslemDurdurma,
            Eslestir,
            FisToplamlar,
            KasaAc,
            OtomatikKasa,
        }

        private void Execute(Rapor rapor, MetroFramework.Controls.MetroButton sender)
        {
            var NULLMI = sender.AccessibleDescription == "NULL";
            // Runs only with an open connection, for buttons whose AccessibleDescription is "NULL"
            // (the auto-drawer toggle here), or for pairing, which opens the connection itself;
            // otherwise the click does nothing.
            if ((TaxConnection.Conn != null && TaxConnection.Conn.IsOpen) | NULLMI | rapor == Rapor.Eslestir)
            {
                var b = sender;
                b.Enabled = false;

                // Gives r a value for cases that make no printer call, such as the auto-drawer
                // toggle.
                var r = new CPResponse("");
                switch (rapor)
                {
                    case Rapor.SistemBilgi:
                        r = new CPResponse(TaxConnection.Printer.PrintSystemInfoReport(TaxConnection.GetPrintTarget()));
                        break;
                    case Rapor.StatusSorgulama:
                        r = new CPResponse(TaxConnection.Printer.CheckPrinterStatus());
                        break;
                    case Rapor.IslemDurdurma:
                        r = new CPResponse(TaxConnection.Printer.InterruptReport());
                        break;
                    case Rapor.Eslestir:
                        if (TaxConnection.OpenConnection())
                        {
                            // A successful pairing clears r so nothing is logged; a failed one
                            // keeps the empty response.
                            r = null;
                        }
                        break;
                    case Rapor.FisToplamlar:
                        r = new CPResponse(TaxConnection.Printer.PrintReceiptTotalReport(TaxConnection.GetPrintTarget()));
                        break;
                    case Rapor.KasaAc:
                        r = new CPResponse(TaxConnection.Printer.OpenDrawer());
                        break;
                    case Rapor.OtomatikKasa:
                        Settings.Default.AutoDrawer = !Settings.Default.AutoDrawer;
                        Settings.Default.Save();
                        metroButton6.Text = Settings.Default.AutoDrawer ? "OTOMATİK KASA AÇILMASIN" : "OTOMATİK KASA AÇILSIN";
                        break;
                }

                // Buttons marked "NULL" never log, since they may run without a connection.
                if (r != null && r.ErrorCode != 0 && !NULLMI)
                {
                    var a = HuginV2Module.Error.Log();
                    if (a == null || a == "")
                    {
                        // Falls back to the raw codes when the error log text is empty, e.g.
                        // "Error Code : 5 Status Code:2".
                        a = string.Format("Error Code : {0} Status Code:{1}", r.ErrorCode, r.StatusCode);
                    }
                    Welroria.Services.LoggingService.Logger.WriteLog(null, "HUGIN Execute", a, true);
                }

                b.Enabled = true;
            }
        }

        private void metroSistemBilgi_Click(object sender, EventArgs e)
        {
            var b = (MetroFramework.Controls.MetroButton)sender;

            // The Tag must parse as an integer that matches a Rapor member.
            Execute((Rapor)Convert.ToInt32(b.Tag), b);
        }

        private void metroYazarkasaDevreDisi_Click(object sender, EventArgs e)
        {
            // Toggling needs the delete right of register management; without it the attempt is
            // logged and the flag stays as it was.
            if (!Welroria.Services.PermissionService.YazarkasaYonetim.Value.Sil)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(null, "Yazarkasa HUGIN Devreye", "Yazarkasa yönetimi sil yetkisi olmadan emir verilemez.", true);
                return;
            }

            Welroria.Domain.ExtensionService.TaxPOSServiceDisable = !Welroria.Domain.ExtensionService.TaxPOSServiceDisable;

            metroYazarkasaDevreDisi.Text = !Welroria.Domain.ExtensionService.TaxPOSServiceDisable ? "YAZARKASA DEVRE DIŞI BIRAK" : "YAZARKASA DEVREYE AL";
        }

        private void metroButton7_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(TaxConnection.sonjson);
            metroButton7.Text = "HAFIZAYA ALINMIŞTIR.";
        }
    }

    public class Status
    {
        public Status()
        {
        }
        public static int Hazir = 1;
        public static int Urunler = 2;
        public static int AraToplam = 3;
        public static int Ödeme = 4;
        public static int SatisAcik = 5;
    }
}
