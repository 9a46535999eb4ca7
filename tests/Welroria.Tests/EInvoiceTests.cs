using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Welroria.Business.Data;
using Welroria.Business.Operation;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Modules.RenraLor.GalrorixService;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.AddonService;
using Xunit;

namespace Welroria.Tests
{
    /// <summary>
    /// e-Invoices: 047 builds the invoice from a saved document, 061 sends it to the integrator,
    /// here its stand-in (stubs/GalrorixService, started by its own set-up script).
    /// </summary>
    public class EInvoiceTests
    {
        const string CompanyTaxNumber = "1234567890";
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));

        static void Begin()
        {
            using (var setup = Process.Start(new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "GalrorixService", "start")) { UseShellExecute = false }))
                setup.WaitForExit();
            TestDatabase.Enable();
            TestDatabase.LoadPlugins();
            Assert.True(LoginOperation.TryLogin("1", "Admin"));
            var p = AppServices.ParametreService;
            p.EFaturaKullaniciAdi = p.EArsivKullaniciAdi = "TESTwelroria";
            p.EFaturaKullaniciSifre = p.EArsivKullaniciSifre = "1";
            p.EFaturaEntegrator = "";
            Reload();
            if (string.IsNullOrEmpty(p.EFaturaFaturaNo)) Series(DateTime.Now.Year, "WEL-1");
            var branch = AppServices.AktifSube;
            branch.Unvan = "Welroria Ticaret Ltd";
            branch.VergiNumarasi = CompanyTaxNumber;
            branch.VergiDairesi = "Kadıköy";
            branch.Il = "İstanbul";
            branch.Ilce = "Kadıköy";
        }

        /// <summary>The parameters as read after the service's cache time, as the next reader sees them.</summary>
        static void Reload()
        {
            typeof(ParametreService).GetField("Parametreler", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AppServices.ParametreService, null);
        }

        static void Series(int year, string number)
        {
            AppServices.ParametreService.EFaturaYil = year.ToString();
            AppServices.ParametreService.EFaturaFaturaNo = number;
            AppServices.ParametreService.EArsivFaturaNo = "ARS-1";
            Reload();
        }

        static TBL_CARI Customer(string code, string taxNumber)
        {
            var customer = Dao.Query<TBL_CARI>(x => x.CariKod == code).FirstOrDefault();
            if (customer != null) return customer;
            AppServices.Workspace.Add(new TBL_CARI
            {
                CariKod = code, Unvan = code + " A.Ş.", VergiNumarasi = taxNumber, VergiDairesi = "Beşiktaş", Il = "İstanbul",
                Ilce = "Beşiktaş", Adres = "Barbaros Bulvarı 1", Fatura_Tipi = (int)EInvoicePrintType.EFatura,
                EFaturaEtiket = "urn:mail:defaultpk@" + code.ToLower() + ".com.tr", Durum = true,
                Para_Birimi_Id = PARA_BIRIMI.GetMainCurrency.Id, Sube_Id = AppServices.AktifSube.Id,
                Sorumlu_Id = AppServices.CurrentLoggedInUser.Id, KayitTarih = DateTime.Now
            });
            Assert.True(AppServices.Workspace.CommitChanges());
            return Dao.Single<TBL_CARI>(x => x.CariKod == code);
        }

        /// <summary>A sales invoice of two of product 100 to the customer, saved as the basket saves it.</summary>
        static int Sell(TBL_CARI customer)
        {
            var user = AppServices.CurrentLoggedInUser;
            double price = Dao.Single<TBL_URUN>(x => x.StokKod == "100").Satis_Fiyat, net = price / 1.18;
            var products = new List<QProduct> { new QProduct {
                Barkod = "100", StokKod = "100", Amount = 2, DocumentAmount = 2, Unit = "ADET", DocumentUnit = "ADET", CurrencyRate = 1,
                Fiyat = net, FiyatVergili = price, NetFiyat = net, TaxRate = 18, TaxTotal = (price - net) * 2, StoreName = user.Depo.DepoAd } };
            var document = new QDocument
            {
                MainTotal = price * 2, Currency = PARA_BIRIMI.GetMainCurrency, Document_Type = (int)EVRAK_TURLERI.SatışFaturası,
                SourceStore = user.Depo.DepoAd, Customer = customer
            };
            var account = new QSafeRegister
            {
                Kasa_Id = customer.Id, Name = Welroria.Localization.Properties.Resources.Ekran_MultiplePay_Cari, Payment_Type = 1,
                SafeCurrency = PARA_BIRIMI.GetMainCurrency, Tutar = price * 2
            };
            var saved = EVRAK.Save(products, document, new List<QSafeRegister> { account }, false, null);
            Assert.True(saved.Basarili, saved.Mesaj);
            return saved.Evrak_Id;
        }

        static QEInvoiceResponse Send(int documentId)
        {
            return AddonService.EInvoiceOperationModule.CreateEInvoice(new QEInvoiceOperationQuery { DocumentId = documentId, Online = true });
        }

        static List<QGetEInvoice> List(bool outgoing)
        {
            var list = AddonService.EInvoiceOperationModule.GetEInvoice(new QGetEInvoiceQuery
            {
                GidenFaturalar = outgoing, StartDate = DateTime.Now.AddDays(-1), EndDate = DateTime.Now
            });
            Assert.True(list.Successful, list.ErrorMessage);
            return list.Invoices;
        }

        [Fact]
        public void AnInvoiceMadeFromASavedSaleIsSentAndFoundInTheOutgoingList()
        {
            Begin();
            int id = Sell(Customer("EMUS1", "9876543210"));

            var sent = Send(id);

            // Sent; the customer has no e-mail address, so the copy by mail is not sent.
            Assert.StartsWith("e-Fatura gönderildi. Mail gönderilmedi", sent.ErrorMessage);
            var document = Dao.Single<TBL_EVRAK>(x => x.Id == id);
            Assert.Equal(sent.UniqueId, document.EFatura_Guid);
            Assert.NotNull(document.EFatura_Onay_Tarih);
            Assert.StartsWith("WEL" + DateTime.Now.Year, document.EFatura_Fatura_Numarasi);
            var found = List(true).Single(x => x.UniqueId == sent.UniqueId);
            Assert.Equal(document.EFatura_Fatura_Numarasi, found.FaturaNo);
            Assert.Equal("9876543210", found.GonderenVKN);
            Assert.Equal(document.Toplam_Tutar, found.FaturaToplam, 2);
        }
    }
}
