/*
 * Provides customer search, creation and editing as modal dialogs behind ICustomerModule, exported
 * through MEF so other modules can import it. Each method builds a new form, shows it modally and
 * turns its DialogResult into a return value, where null or false means the user cancelled. The
 * parameterless search reuses NewCustomer when no customers exist yet.
 */
using System.ComponentModel.Composition;
using Welroria.Business.Data;
using Welroria.Business.Workflows;
using Welroria.Controls.KeyboardControl;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Customer;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Modules.CustomerModule;
using Welroria.Modules.ExchangeModule;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Services.AddonService;
using Welroria.Services.Message;
using System.Windows.Forms;

namespace Welroria.Modules.CustomerModule
{
    [Export(typeof(ICustomerModule))]
    public class CustomerService : ICustomerModule
    {
        public VIEW_CARI ShowSearch()
        {
            CustomerSearch1 sr = new CustomerSearch1();
            // When CARILER.Count is zero, the search is not shown until the user accepts the
            // message and then saves a new customer in the form NewCustomer opens. Cancelling
            // either step returns null.
            if (CARILER.Count==0)
            {
                if (WelroriaMessage.Show(sr,Welroria.Localization.Properties.Resources.ErrorMessage_HicMusteriTanimliDegil,Welroria.Localization.Properties.Resources.PopupBilgi)==DialogResult.OK)
                {
                    if (!this.NewCustomer(null,null))
                    {
                   return null;
                   }}
                else return null;
            }
            if (sr.ShowDialog() == DialogResult.OK)
            {
                return sr._selectedCustomer;
            }
            else return null;
        }

        /// <summary>
        /// Opens the edit form with the given code and barcode and an empty phone. Returns true
        /// only when the form closes with OK.
        /// </summary>
        public bool NewCustomer(string CariKod, string Barcode)
        {
            CustomerEditMetroUI ce = new CustomerEditMetroUI(CariKod, Barcode, "", null);
            DialogResult dr = ce.ShowDialog();
            return dr == DialogResult.OK;
        }

        public REditCustomer EditCustomer(QEditCustomer CustomerInfo)
        {
            REditCustomer ret = new REditCustomer();
            ret.Successful = false;

            // A null request returns Successful = false without opening any form.
            if (CustomerInfo==null)
            {
                return ret;
            }
            CustomerEditMetroUI frm=new CustomerEditMetroUI("","",CustomerInfo.Phone,CustomerInfo);
            DialogResult dr = frm.ShowDialog();
            ret.Successful = dr==DialogResult.OK;
            // CustomerCode is read from the form even when the dialog was cancelled.
            ret.CustomerCode = frm.CariKod;
            return ret;
        }

        /// <summary>
        /// Only the filters that are set are applied: the type when it is non-null, the codes when
        /// the list is non-empty, and the text when it is non-empty. Returns the chosen customer's
        /// code, or null on cancel.
        /// </summary>
        public string ShowSearch(QInterfaceShowSearch showSearchQuery)
        {         
                CustomerSearch1 sr = new CustomerSearch1();
                if (showSearchQuery.CustomerTypeId != null)
                    sr.SetTypeValue(showSearchQuery.CustomerTypeId);
                if (showSearchQuery.CariKodu != null && showSearchQuery.CariKodu.Count > 0)
                sr.SetCariKodlar(showSearchQuery.CariKodu);
                if (showSearchQuery.SearchText != null && showSearchQuery.SearchText.Length > 0)
                    sr.SetSearchText(showSearchQuery.SearchText);
                if (sr.ShowDialog() == DialogResult.OK)
                {
                    return sr._selectedCustomer.CariKod;
                }
                return null;
            
        }
    }
}
