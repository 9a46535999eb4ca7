/*
 * PriceNameS passes the name through Translate.ToEnglish and looks it up case-insensitively among
 * PriceTypes, and an existing match does nothing. A new non-empty name is staged on the Workspace
 * as a price list with zero discount, the logged-in user's Sube_Id and an empty formula, and
 * RefreshPriceType is set. A null or empty name instead appends an error to result.ErrorMessage
 * and, when cl is set, shows that latest message in cl.Text.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Welroria.Business.Data
{
    public partial class URUNLER
    {
        private sealed partial class PriceTypeState
        {
            internal void PriceNameS(string name)
            {
                var nam = Translate.ToEnglish(name);
                if (PriceTypes.Where(x => x.FiyatTipi_Ad != null && x.FiyatTipi_Ad.ToLower() == nam.ToLower())
                        .FirstOrDefault() == null)
                {
                    if (name != null && nam.Length > 0)
                    {
                        var priceEntry = new TBL_CARI_FIYATTIPI
                        {
                            FiyatTipi_Ad = nam,
                            Indirim_Oran = 0,
                            Sube_Id = AppServices.CurrentLoggedInUser.Sube_Id,
                            FiyatFormul = ""
                        };
                        AppServices.Workspace.Add(priceEntry);

                        RefreshPriceType = true;
                        return;
                    }

                    result.ErrorMessage.Add(String.Format("{0} adı ile fiyat listesi oluşturulamaz.", name));
                    if (cl != null)
                    {
                        cl.Text = result.ErrorMessage[result.ErrorMessage.Count - 1];
                    }
                }
            }
        }
    }
}
