/*
 * Maintains TBL_URUN_VARYASYON rows that belong to a product, each of which may link to a second
 * product through Entegre_Urun_Id. All three static methods use one result convention:
 * ErrorMessage starts null, any failure or caught exception sets it, and Successful is set to
 * ErrorMessage == null at the end. Add and Delete stage their changes on the shared
 * AppServices.Workspace and commit there, while GetProductVaryasyon only reads through Dao. Add
 * matches rows by Urun_Id and Ad, and Delete also requires Fiyat to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.LoggingService;
using Newtonsoft.Json;

namespace Welroria.Business.Data
{
    public class URUN_VARYASYON
    {

        /// <summary>
        /// Upserts each item of property.List under property.ProductId. An existing row with the
        /// same Ad gets a new Fiyat and, when one can be resolved, a new Entegre_Urun_Id; otherwise
        /// a new row is added. Ad itself is never changed. Every staged change is committed once
        /// after the loop, so an empty list still calls CommitChanges and succeeds when that call
        /// returns true.
        /// </summary>
        public static RAddVaryasyon Add(QVaryasyonProperty property)
        {
            RAddVaryasyon result = new RAddVaryasyon();
            result.ErrorMessage = null;

            try
            {
                foreach (QVaryasyon item in property.List)
                {
                    TBL_URUN_VARYASYON varyasyon = Dao.Query<TBL_URUN_VARYASYON>(x => x.Ad == item.Name && x.Urun_Id == property.ProductId).FirstOrDefault();

                    if (varyasyon != null)
                    {
                        // Resolves the linked product id. A positive item.ProductId always wins.
                        // Otherwise a non-empty ProductCode is looked up by StokKod, and a missing
                        // code gives 0 from FirstOrDefault, not null. With neither, the result is
                        // null and Entegre_Urun_Id keeps its value. Example: ProductId 0 with
                        // ProductCode "A1" queries TBL_URUN for StokKod "A1".
                        int? productId = item.ProductCode != null && item.ProductCode.Length > 0 ? (item.ProductId != null && item.ProductId > 0 ? item.ProductId : Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == item.ProductCode).FirstOrDefault()) : (item.ProductId != null && item.ProductId > 0 ? item.ProductId : null);

                        if (productId != null)
                        {
                            varyasyon.Entegre_Urun_Id = productId;
                        }

                        varyasyon.Fiyat = item.Price;

                        // Marks the existing row as modified on the shared workspace. Nothing
                        // reaches the database until the single commit after the loop.
                        AppServices.Workspace.Refresh(varyasyon);
                    }
                    else
                    {
                        TBL_URUN_VARYASYON newVaryasyon = new TBL_URUN_VARYASYON();
                        newVaryasyon.Ad = item.Name;
                        newVaryasyon.Fiyat = item.Price;
                        newVaryasyon.Urun_Id = property.ProductId;

                        // Uses the same resolution as for an existing row; a null result leaves
                        // Entegre_Urun_Id unset on the new row.
                        int? productId = item.ProductCode != null && item.ProductCode.Length > 0 ? (item.ProductId != null && item.ProductId > 0 ? item.ProductId : Dao.Select<TBL_URUN, int>(x => x.Id, x => x.StokKod == item.ProductCode).FirstOrDefault()) : (item.ProductId != null && item.ProductId > 0 ? item.ProductId : null);

                        if (productId != null)
                        {
                            newVaryasyon.Entegre_Urun_Id = productId;
                        }

                        AppServices.Workspace.Add(newVaryasyon);
                    }
                }

                // A false result from this one commit covers every item in the list, so the result
                // cannot point to a single failing item.
                if (!AppServices.Workspace.CommitChanges())
                {
                    result.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                }
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "Add Varyasyon", "", true);
                result.ErrorMessage = exp.Message;
            }

            result.Successful = result.ErrorMessage == null;
            return result;
        }

        /// <summary>
        /// Loads every variation of ProductId, then the parent product and its group for the button
        /// size, and then fills each variation's ProductName and ProductCode from its linked
        /// product. In the returned items, ProductId holds Entegre_Urun_Id, the linked product, not
        /// the ProductId passed in.
        /// </summary>
        public static RVaryasyonClass GetProductVaryasyon(int ProductId)
        {
            RVaryasyonClass result = new RVaryasyonClass();
            result.ErrorMessage = null;

            try
            {
                result.Reports = Dao.Query<TBL_URUN_VARYASYON>(x => x.Urun_Id == ProductId).Select(x => new QVaryasyon
                {
                    ProductId = x.Entegre_Urun_Id,
                    Id = x.Id,
                    Price = x.Fiyat,
                    Name = x.Ad,
                }).ToList();

                var Product = Dao.Query<TBL_URUN>(r => r.Id == ProductId).Select(r => new { r.UrunAdi, r.StokKod, r.Grup_Id }).FirstOrDefault();

                var data = Dao.Query<TBL_URUN_GRUP>(a => a.Id == Product.Grup_Id).FirstOrDefault();
                // Null button sizes become 0. If the group row is missing, Height and Width keep
                // their defaults.
                if (data != null)
                {
                    result.Height = data.Restoran_Button_Yukseklik != null ? data.Restoran_Button_Yukseklik.Value : 0;
                    result.Width = data.Restoran_Button_Genislik != null ? data.Restoran_Button_Genislik.Value : 0;
                }

                result.Reports.ForEach(x =>
                {
                    // Runs one extra query per linked variation. Variations with no
                    // Entegre_Urun_Id, or whose linked product is not found, keep ProductName and
                    // ProductCode unset.
                    if (x.ProductId.HasValue && Product != null)
                    {
                        var bas = Dao.Query<TBL_URUN, QProductBasic>(a => a.Id == x.ProductId, a => new QProductBasic
                        {
                            ProductName = a.UrunAdi,
                            ProductCode = a.StokKod,
                        }).FirstOrDefault();

                        if (bas != null)
                        {
                            x.ProductName = bas.ProductName;
                            x.ProductCode = bas.ProductCode;
                        }
                    }
                });
            }
            catch (Exception exp)
            {
                Logger.WriteLog(exp, "GetProductVaryasyon", "", true);
                result.ErrorMessage = exp.Message;
            }

            result.Successful = result.ErrorMessage == null;

            return result;
        }

        /// <summary>
        /// Deletes the first row matching ProductId, temp.Price and temp.Name; temp.Id is not used,
        /// and Fiyat must equal Price exactly. When no row matches, the result carries
        /// Message_IslemBasarisiz rather than success.
        /// </summary>
        public static RAddVaryasyon Delete(QVaryasyon temp, int ProductId)
        {
            RAddVaryasyon result = new RAddVaryasyon();
            result.ErrorMessage = null;

            try
            {
                TBL_URUN_VARYASYON varyasyon = Dao.Query<TBL_URUN_VARYASYON>(x => x.Urun_Id == ProductId && x.Fiyat == temp.Price && x.Ad == temp.Name).FirstOrDefault();

                if (varyasyon != null)
                {
                    AppServices.Workspace.Delete(varyasyon);

                    if (!AppServices.Workspace.CommitChanges())
                    {
                        result.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                    }
                }
                else
                {
                    result.ErrorMessage = Resources.Message_IslemBasarisiz;
                }
            }
            catch (Exception exp)
            {
                result.ErrorMessage = exp.Message;
            }

            result.Successful = result.ErrorMessage == null;
            return result;
        }
    }
}
