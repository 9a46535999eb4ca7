/*
 * Builds the quick-key button list for one named group for the logged-in user, then drops buttons
 * whose product unit that user may not view. The group name decides the query. If it equals the
 * default-shortcuts resource text, ignoring case, only rows flagged Default_Group are loaded.
 * Otherwise, non-default rows whose own group name or product group name matches are loaded. Each
 * row becomes a VIEW_HIZLI_TUSLAR, with the product converted for the user's depot. Unit
 * permissions are checked last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Drawing;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Infrastructure;
using Welroria.Localization.Properties;

namespace Welroria.Business.Data
{

    public class HIZLI_TUSLAR
    {

        public static List<VIEW_HIZLI_TUSLAR> GetProduct(string groupName)
        {
            List<VIEW_HIZLI_TUSLAR> productList = new List<VIEW_HIZLI_TUSLAR>();

            // Without a user there is no depot or user id for the later calls, so an empty list is
            // returned.
            if (AppServices.CurrentLoggedInUser == null)
                return productList;

            if (Resources.Ekran_Shortcuts_Default.ToLower() == groupName.ToLower())
            {

                productList = Dao.Query<TBL_URUN_HIZLITUS>(x => x.Default_Group,
                             x => x.Urun.Birim, x => x.Urun).Select(x => new VIEW_HIZLI_TUSLAR
                             {
                                 GrupAdi = x.Grup_Adi,
                                 Height = x.Height,
                                 Index = x.Child_Index,
                                 Urun = URUNLER.UrunTableToViewUrun(x.Urun, AppServices.CurrentLoggedInUser.Depo_Id, null, -1, null, true),
                                 Width = x.Width,
                                 BackColor = x.GetBackColor(),
                                 ForeColor = x.GetForeColor(),
                                 BackgroundImage = x.BackgroundImage
                             }).ToList();
            }
            else
            {
                // Unlike the default branch, this name match is exact and case-sensitive.
                productList = Dao.Query<TBL_URUN_HIZLITUS>(x => (x.Urun.Grup.Grup_isim == groupName || x.Grup_Adi == groupName) && !x.Default_Group, x => x.Urun
                                    , x => x.Urun.Birim, x => x.Urun.Grup).Select(x => new VIEW_HIZLI_TUSLAR
                                    {
                                        GrupAdi = x.Grup_Adi,
                                        Height = (x.Urun.Grup.Restoran_Button_Yukseklik > 0) ? x.Urun.Grup.Restoran_Button_Yukseklik.Value : x.Height,
                                        Index = x.Child_Index,
                                        Urun = URUNLER.UrunTableToViewUrun(x.Urun, AppServices.CurrentLoggedInUser.Depo_Id, null, -1, null, true),
                                        Width = (x.Urun.Grup.Restoran_Button_Genislik > 0) ? x.Urun.Grup.Restoran_Button_Genislik.Value : x.Width,
                                        BackColor = x.GetBackColor(),
                                        ForeColor = x.GetForeColor(),
                                        BackgroundImage = x.BackgroundImage
                                    }).ToList();
            }

            // Starts null and gains one condition per denied unit through Dao.And. filtrele
            // records whether any condition was added, so the predicate is compiled only when it
            // holds at least one.
            Expression<Func<VIEW_HIZLI_TUSLAR, bool>> urunWhere = null;
            var filtrele = false;


            // Every unit with Id > 0 is checked, not only the units of products in the list.
            foreach (var row in Dao.Query<TBL_URUN_BIRIM>(r => r.Id > 0).ToList())
            {
                // The permission key is the unit name placed into LocalSettings.ProductUnitFormat.
                var menu = PermissionService.GetPermission(string.Format(LocalSettings.ProductUnitFormat, row.BirimAdi), AppServices.CurrentLoggedInUser.Id);

                // Without Incele rights on a unit, products with that unit name are excluded. If
                // only "KG" of "KG" and "ADET" is denied, only KG products are dropped.
                if (!menu.Value.Incele)
                {
                    filtrele = true;
                    urunWhere = Dao.And(urunWhere, r => r.Urun.BirimAdi != row.BirimAdi);
                }
            }

            if (filtrele)
                productList = productList.Where(urunWhere.Compile()).ToList();

            return productList;
        }

        /// <summary>
        /// One button's display data: product, position index, size, image and colours.
        /// </summary>
        public class VIEW_HIZLI_TUSLAR
        {
            public QProductView Urun { get; set; }
            public int Index { get; set; }
            public int Width { get; set; }
            public int Height { get; set; }
            public string BackgroundImage { get; set; }
            public Color BackColor { get; set; }
            public Color ForeColor { get; set; }
            public string GrupAdi { get; set; }
        }
    }

}
