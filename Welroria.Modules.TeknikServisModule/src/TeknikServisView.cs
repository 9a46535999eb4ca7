/*
 * Opens each technical service window modally and returns a new result object once the user closes
 * it. The only input passed to a form is the record GUID for the service form.
 */
using System.ComponentModel.Composition;
using System.Windows.Forms;
using Welroria.Business.Templates;
using Welroria.Business.Workflows;
using Welroria.Domain.Model;


namespace Welroria.Modules.TeknikServisModule
{
    [Export(typeof(ITeknikServisView))]
    public class TeknikServisView : ITeknikServisView
    {
        public RTeknikServisFormu TeknikServisFormu(QTeknikServisFormu teknikServisFormu)
        {
            RTeknikServisFormu _result = new RTeknikServisFormu();
            _result.HataMesaj = null;

            var frm = new frmServisFormu();

            // Set before ShowDialog so the form has the GUID while it is open.
            frm.EvrakGuid = teknikServisFormu.TeknikServis_Guid.ToString();

            // ShowDialog blocks until the window closes, so the result returns only afterwards.
            frm.ShowDialog();

            return _result;
        }

        public RTeknikServisNavigasyon TeknikServisNavigasyon()
        {
            RTeknikServisNavigasyon _result = new RTeknikServisNavigasyon();

            var frm = new frmServisNavigasyon();

            frm.ShowDialog();

            return _result;
        }

        public RTeknikServisDurumFormu TeknikServisDurumlar()
        {
            RTeknikServisDurumFormu _result = new RTeknikServisDurumFormu();

            var frm = new frmServisDurum();

            frm.ShowDialog();

            return _result;
        }
    }
}
