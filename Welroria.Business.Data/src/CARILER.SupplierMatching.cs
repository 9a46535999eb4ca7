/*
 * Matches invoice suppliers to products and answers simple account lookups, all through static
 * methods that read with Dao. TedarikciUrunEslestir finds the supplier account by tax number and
 * the product by stock code. It fills the response with the product's currency, unit, net buying
 * price and name, then creates or repoints a supplier-product-code mapping in a new workspace.
 * TedarikciEslestirilenUrunler lists the mappings of one product, joined in memory with account
 * code and title. In both matching methods, failures are logged and returned as message text
 * instead of being thrown, so callers must check the error field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using Welroria.Domain.Model.Model.Product;
using Welroria.Infrastructure.Data;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {

        public static REFaturaTedarikciUrunEslestir TedarikciUrunEslestir(QEFaturaTedarikciUrunEslestir faturaTedarikciUrunEslestir)
        {
            REFaturaTedarikciUrunEslestir response = new REFaturaTedarikciUrunEslestir();
            response.ErrorMessage = null;
            try
            {
                // Selecting an int with FirstOrDefault yields 0 when no account has this tax
                // number, which is why the next check is > 0. If several accounts share the
                // number, whichever row comes first is used.
                var CariId = Dao.Select<TBL_CARI, Int32>(r => r.Id, r => r.VergiNumarasi == faturaTedarikciUrunEslestir.TedarikciVKN).FirstOrDefault();

                if (CariId > 0)
                {
                    var UrunId = Dao.Select<TBL_URUN, Int32>(r => r.Id, r => r.StokKod == faturaTedarikciUrunEslestir.UrunKodu).FirstOrDefault();

                    if (UrunId > 0)
                    {
                        // The currency id is read by stock code again rather than by UrunId. If no
                        // currency row matches, ProductCurrency and ProductCurrencyRate stay unset
                        // without an error.
                        var CurrencyId = Dao.Select<TBL_URUN, Int32>(r => r.Para_Birimi_Id, r => r.StokKod == faturaTedarikciUrunEslestir.UrunKodu).FirstOrDefault();
                        TBL_PARA_BIRIMI Currency = Dao.Query<TBL_PARA_BIRIMI>(r => r.Id == CurrencyId).FirstOrDefault();

                        if (Currency != null)
                        {
                            response.ProductCurrency = Currency.ParaBirimAdi;
                            response.ProductCurrencyRate = Currency.Kur;
                        }

                        var BirimId = Dao.Select<TBL_URUN, Int32>(r => r.Birim_Id, r => r.Id == UrunId).FirstOrDefault();
                        response.ProductUnit = Dao.Select<TBL_URUN_BIRIM, String>(a => a.BirimAdi, a => a.Id == BirimId).FirstOrDefault();
                        // The net buying price is NetAlisFiyat when it is positive. Otherwise VAT
                        // is removed from the gross price: for example, Alis_Fiyat 118 with
                        // Alis_KDV 18 gives 118 / 1.18 = 100.
                        response.ProductBuyingCurrency = Dao.Select<TBL_URUN, double>(r => r.NetAlisFiyat > 0 ? r.NetAlisFiyat : r.Alis_Fiyat / ((1 + (r.Alis_KDV / 100))), r => r.Id == UrunId).FirstOrDefault();
                        response.ProductName = Dao.Select<TBL_URUN, String>(r => r.UrunAdi, r => r.Id == UrunId).FirstOrDefault();

                        // Without a supplier product code no mapping is written, and the response
                        // carries only product details with a null error.
                        if (faturaTedarikciUrunEslestir.TedarikciUrunKodu != null && faturaTedarikciUrunEslestir.TedarikciUrunKodu != "")
                        {
                            IWorkspace updateWorkspace = WorkspaceFactory.Create();

                            // The mapping is keyed by supplier product code plus account. An
                            // existing row is repointed to the new product rather than duplicated,
                            // so each code of a supplier leads to one product.
                            var urunTedarikci = Dao.Query<TBL_URUN_TEDARIKCI_ESLESTIRME>(r => r.Tedarikci_Urun_Kodu == faturaTedarikciUrunEslestir.TedarikciUrunKodu && r.Cari_Id == CariId).FirstOrDefault();

                            if (urunTedarikci != null)
                            {
                                urunTedarikci.Urun_Id = UrunId;
                                updateWorkspace.Refresh<TBL_URUN_TEDARIKCI_ESLESTIRME>(urunTedarikci);
                            }
                            else
                            {
                                urunTedarikci = new TBL_URUN_TEDARIKCI_ESLESTIRME();
                                urunTedarikci.Cari_Id = CariId;
                                urunTedarikci.Tedarikci_Urun_Kodu = faturaTedarikciUrunEslestir.TedarikciUrunKodu;
                                urunTedarikci.Urun_Id = UrunId;
                                updateWorkspace.Add<TBL_URUN_TEDARIKCI_ESLESTIRME>(urunTedarikci);
                            }

                            // A failed commit only sets the save error message; the product fields
                            // filled above are still returned.
                            bool isUpdate = updateWorkspace.CommitChanges();

                            if (!isUpdate)
                            {
                                response.ErrorMessage = Resources.ErrorMessage_DatabaseSaveError;
                            }
                        }

                    }
                    else
                    {
                        response.ErrorMessage = "Ürün tespit edilemedi. Stok Kod : " + faturaTedarikciUrunEslestir.UrunKodu;
                    }


                }
                else
                {
                    response.ErrorMessage = "Tedarikçi tespit edilemedi. VKN : " + faturaTedarikciUrunEslestir.TedarikciVKN;

                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TedarikciUrunEslestir", "", true);
                // Any exception, including one thrown after the response was partly filled, ends
                // with the exception text as ErrorMessage.
                response.ErrorMessage = ex.Message;
            }
            return response;
        }

        public static RTedarikciEslestirilenUrunler TedarikciEslestirilenUrunler(QTedarikciEslestirilenUrunler tedarikciEslestirilenUrunler)
        {
            RTedarikciEslestirilenUrunler response = new RTedarikciEslestirilenUrunler();
            response.HataMesaj = null;
            response.Liste = new List<Domain.Model.Model.EInvoice.QTedarikciUrunKod>();

            try
            {
                // Every account with a positive Id is loaded once, so the loop below matches
                // accounts in memory instead of querying per mapping.
                var Cariler = Dao.Select<TBL_CARI, QCariBasitBilgi>(a => new QCariBasitBilgi()
                {
                    CariKodu = a.CariKod,
                    CariAdi = a.Unvan,
                    Cari_Id = a.Id
                }, a => a.Id > 0).ToList();

                foreach (var item in Dao.Query<TBL_URUN_TEDARIKCI_ESLESTIRME>(a => a.Urun_Id == tedarikciEslestirilenUrunler.Urun_Id).ToList())
                {
                    // A mapping whose account is missing still produces a row, with a null
                    // supplier code and name taken from the empty placeholder.
                    var Cari = Cariler.Where(a => a.Cari_Id == item.Cari_Id).FirstOrDefault() ?? new QCariBasitBilgi();
                    response.Liste.Add(new Domain.Model.Model.EInvoice.QTedarikciUrunKod()
                    {
                        TedarikciKodu = Cari.CariKodu,
                        TedarikciUrunKodu = item.Tedarikci_Urun_Kodu,
                        TedarikciAdi = Cari.CariAdi

                    });
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TedarikciEslestirilenUrunler", "", true);
                response.HataMesaj = ex.Message;
            }
            return response;
        }

        //SON TAHSİLAT BİLGİSİ
        public static RCariSonTahsilatBilgi GetirCariSonTahsilatBilgi(QCariSonTahsilat cariSonTahsilat)
        {
            // A positive CariId in the query wins; otherwise the id is resolved from CariKod, and
            // 0 means none was found.
            var CariId = cariSonTahsilat.CariId > 0 ? cariSonTahsilat.CariId : Dao.Select<TBL_CARI, int>(r => r.Id, r => r.CariKod == cariSonTahsilat.CariKod).FirstOrDefault();
            if (CariId > 0)
            {
                // Only documents whose Evrak_Tipi equals this value are read below.
                var TahsilatId = 3;
                // The newest document by date is returned, mapping Evrak_Orj_Tutar to the currency
                // amount and Toplam_Tutar to the amount. The result is null when the account has
                // no such document.
                var cari = Dao.Select<TBL_EVRAK, RCariSonTahsilatBilgi>(r => new RCariSonTahsilatBilgi { Tahsilat_Tutar_Doviz = r.Evrak_Orj_Tutar, Tahsilat_Tarih = r.Evrak_Tarih, Tahsilat_Tutar = r.Toplam_Tutar }, r => r.Evrak_Tipi == TahsilatId && r.Cari_Id == CariId).OrderByDescending(r => r.Tahsilat_Tarih).FirstOrDefault();
                return cari;
            }
            // Null is also returned when the account could not be resolved, so callers cannot tell
            // the two cases apart.
            return null;
        }

        public static int GetirCariId(string CariKod)
        {
            // Returns 0 when no account has this code.
            int CariId = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.CariKod == CariKod).FirstOrDefault();
            return CariId;
        }
        public static string GetirCariKodu(string VergiNumarasi)
        {
            // Spaces are stripped from both sides before comparing, so "123 456" matches "123456".
            // Rows with a null tax number are skipped, and null is returned when nothing matches.
            string cariKodu = Dao.Select<TBL_CARI, string>(x => x.CariKod, x => x.VergiNumarasi != null && x.VergiNumarasi.Replace(" ", "") == VergiNumarasi.Replace(" ", "")).FirstOrDefault();
            return cariKodu;
        }
        public static string GetirCariVergiNumarasi(string CariKodu)
        {
            string VergiNumarasi = Dao.Select<TBL_CARI, string>(x => x.VergiNumarasi, x => x.CariKod == CariKodu).FirstOrDefault();
            return VergiNumarasi;
        }

        public static List<int> GetirCariIdler(string VergiNumarasi)
        {
            // Unlike GetirCariKodu, this compares the tax number exactly, without stripping
            // spaces. It returns every matching id, or an empty list.
            List<int> CariIdListesi = Dao.Select<TBL_CARI, int>(x => x.Id, x => x.VergiNumarasi == VergiNumarasi).ToList();
            return CariIdListesi;
        }


    }
}
