/*
 * Opens frmSorumlulukMerkezi as a modal dialog and copies the chosen row's name, Id and FiyatTipi
 * into an RSorumlulukMerkezi; returns null when the dialog closes with anything other than OK.
 */
using System.ComponentModel.Composition;
using Welroria.Domain.Model;
using System.Windows.Forms;
namespace Welroria.Modules.SorumlulukMerkeziModule
{
    [Export(typeof(ISorumlulukMerkeziView))]
    public class SorumlulukMerkeziView : ISorumlulukMerkeziView
    {
        public RSorumlulukMerkezi Show(QSorumlulukMerkeziQuery sorumlulukMerkeziQuery)
        {
            RSorumlulukMerkezi geri = new RSorumlulukMerkezi();
            // A null query passes a null Cari_Id to the form instead of throwing.
            frmSorumlulukMerkezi frm = new frmSorumlulukMerkezi(sorumlulukMerkeziQuery?.Cari_Id);
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                geri.SorumlulukMerkeziAd = frm.SeciliSatir.SorumlulukMerkeziAdi;
                geri.Id = frm.SeciliSatir.Id;
                geri.FiyatTipiAd = frm.SeciliSatir.FiyatTipi;
            }
            else
                geri = null;
            return geri;
        }
    }
}
