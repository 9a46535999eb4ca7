/*
 * Runs as a single-instance turnstile server. Choosing a company loads its first user and its
 * active turnstiles, then connects to up to four terminals; each terminal's card-read event
 * reaches KapiAc together with that terminal's IP. For each read, KapiAc finds the turnstile by IP
 * and the customer by barcode, then applies the customer's pass permission, group rules and pass
 * limit. It may post a one-item sale, then records a movement row and unlocks the door. KapiAc
 * relies on Turnikeler being loaded first, either by a company selection or by the DEMO path, and
 * it uses Kullanici only when it posts a sale.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Welroria.Business.Data;
using Welroria.Domain.Model;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Infrastructure.Data.Model.Turnike;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services.IniService;
using zkemkeeper;
using ListBox = System.Windows.Forms.ListBox;

namespace Welroria.Modules.ZKTecoServer
{
    public partial class zkTekoForm : Form
    {
        /// <summary>
        /// Null until a company is selected, which loads the active turnstiles, or until DEMO loads
        /// all turnstiles with Id &gt; 0; KapiAc dereferences it without a null check.
        /// </summary>
        List<TBL_TURNIKE> Turnikeler;
        /// <summary>
        /// The first user with Id &gt; 0; its depot, branch, id and password are passed to
        /// EVRAK.Save when a pass is charged.
        /// </summary>
        TBL_KULLANICI Kullanici;
        public zkTekoForm()
        {
            // The count includes this process, so 1 means no other copy is running; a second copy
            // skips all setup.
            if (Process.GetProcessesByName("Welroria.Modules.ZKTecoServer").Length == 1)
            {
                InitializeComponent();
                // Binds the company list before the saved name is applied, so the name below has
                // items to match.
                YenileSirket();
                var SirketAdi = Ini.Oku("ZKTecoSirketAdi");
                if (SirketAdi != null && SirketAdi.Length > 0)
                {
                    // When the saved name matches an item, the ComboBox selects it, which runs the
                    // company handler and reconnects the terminals at startup.
                    metroComboSirket.Text = SirketAdi;
                }
            }
            else
            {
                // A form cannot close from inside its constructor, so a duplicate instance closes
                // itself once it loads.
                Load += ZkTekoForm_Load;
            }
        }

        private void ZkTekoForm_Load(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Parallel lists indexed by slot: axCZKEM1[i] is the terminal that handler i serves and
        /// IPAdres[i] is its IP, so both must grow and clear together.
        /// </summary>
        public List<CZKEMClass> axCZKEM1 = new List<CZKEMClass>();
        public List<string> IPAdres = new List<string>();

        /// <summary>
        /// Each handler is fixed to one slot index, which is why at most four terminals can be
        /// served.
        /// </summary>
        private void axCZKEM1_OnHIDNum3(int CardNumber)
        {
            KapiAc(axCZKEM1[3], CardNumber, IPAdres[3]);
        }

        private void axCZKEM1_OnHIDNum2(int CardNumber)
        {
            KapiAc(axCZKEM1[2], CardNumber, IPAdres[2]);
        }

        private void axCZKEM1_OnHIDNum1(int CardNumber)
        {
            KapiAc(axCZKEM1[1], CardNumber, IPAdres[1]);
        }

        private void axCZKEM1_OnHIDNum(int CardNumber)
        {
            KapiAc(axCZKEM1[0], CardNumber, IPAdres[0]);
        }

        /// <summary>
        /// Handles one card read. ax is the terminal that read the card, or null for DEMO, and
        /// ipNumarasi selects the turnstile record; every outcome is written to the top of the list
        /// box.
        /// </summary>
        private void KapiAc(CZKEMClass ax, int cardNumber, string ipNumarasi)
        {
            listBox1.Items.Insert(0, cardNumber + " kart okutuldu.");


            string kartNumarasi = cardNumber.ToString();
            int kapiAcsuresi = 0;
            // The door time comes from the text box: "5" gives 5, while "abc", "0" or empty fall
            // back to 1.
            int.TryParse(txtKapiSuresi.Text, out kapiAcsuresi);
            if (kapiAcsuresi == 0)
            {
                kapiAcsuresi = 1;
            }
            // The terminal's IP links the read to its turnstile record; with duplicate IPs the
            // first match wins.
            var Turnike = Turnikeler.Where(a => a.IP == ipNumarasi).FirstOrDefault();
            if (Turnike != null)
            {
                // Any failing check clears this flag, and once it is false no sale is posted, no
                // movement is written and the door stays shut.
                var SonuclandirilabilirMi = true;
                // A card matches a barkod exactly or with its leading zeros removed. For example,
                // barkod "00123" matches card 123 and barkod "1023" does not.
                var Cari = Dao.Query<TBL_CARI>(a => a.Barkod == kartNumarasi || a.Barkod.EndsWith(kartNumarasi) && a.Barkod.Replace("0", "") == kartNumarasi.Replace("0", "")).FirstOrDefault();
                if (Cari != null)
                {
                    // Only Alan2 == "G" grants passage; any other value, including null, is
                    // refused.
                    if (Cari.Alan2 == "G")
                    {
                        // By default the limit counts passes over the whole current day, from
                        // 00:00:00 to 23:59:59.
                        DateTime GecisSorguTarih = DateTime.Now.Date.Add(new TimeSpan(0, 0, 0));
                        DateTime GecisSorguBitisTarih = DateTime.Now.Date.Add(new TimeSpan(23, 59, 59));
                        // The pass product and limit start from the turnike's own for every card.
                        var GecisStokKodu = Turnike.Gecis_StokKodu;
                        var MaksimumGecis = Turnike.Maksimum_Gecis;
                        if (Cari.Turnike_Grup_Id != null)
                        {
                            var Turnike_Grup_Id_Temp = (int)Cari.Turnike_Grup_Id;
                            var turnikeGrup =
                                Dao.Query<TBL_TURNIKE_GRUP>(a => a.Id == Turnike_Grup_Id_Temp).FirstOrDefault();
                            if (turnikeGrup != null)
                            {
                                // Condition hours are stored on a fixed date, so the current time
                                // of day is moved onto that date and only times are compared. For
                                // example, 14:30 falls inside a 08:00–18:00 condition; both bounds
                                // are strict.
                                DateTime _tempTarih = DateTime.Parse("1998-03-20").Date.Add(DateTime.Now.TimeOfDay);
                                var sQuTurnikeKosul =
                                    Dao.Query<TBL_TURNIKE_KOSUL>(a => a.TurnikeGrup_Id == turnikeGrup.Id && a.BitisSaat > _tempTarih && a.BaslangicSaat < _tempTarih).FirstOrDefault();
                                if (sQuTurnikeKosul != null)
                                {
                                    // The first matching condition overwrites the group's quantity
                                    // and code on the loaded object, and it narrows the count
                                    // window to that condition's hours today.
                                    turnikeGrup.Gecis_Miktar = sQuTurnikeKosul.Gecis_Miktar;
                                    turnikeGrup.Gecis_StokKodu = sQuTurnikeKosul.Gecis_StokKodu;
                                    GecisSorguTarih = DateTime.Now.Date.Add(sQuTurnikeKosul.BaslangicSaat.TimeOfDay);
                                    GecisSorguBitisTarih = DateTime.Now.Date.Add(sQuTurnikeKosul.BitisSaat.TimeOfDay);
                                }

                                // Group values replace the turnike's for this card only, and
                                // only when set. An empty code or a zero quantity keeps the
                                // turnike's own values.
                                if (turnikeGrup.Gecis_StokKodu != null && turnikeGrup.Gecis_StokKodu.Length > 0)
                                {
                                    GecisStokKodu = turnikeGrup.Gecis_StokKodu;
                                }
                                if (turnikeGrup.Gecis_Miktar > 0)
                                {
                                    MaksimumGecis = turnikeGrup.Gecis_Miktar;
                                }
                                if (turnikeGrup.Gecis_TurnikeId != null && turnikeGrup.Gecis_TurnikeId.Length > 0)
                                {
                                    // Gecis_TurnikeId holds turnstile names separated by '|',
                                    // compared with Adi. For example, "A|B" with Adi "C" gives
                                    // Count 0 and the pass is refused.
                                    var Count =
                                        turnikeGrup.Gecis_TurnikeId.Split('|')
                                            .Where(a => a == Turnike.Adi)
                                            .Count();
                                    if (Count <= 0)
                                    {
                                        SonuclandirilabilirMi = false;
                                        listBox1.Items.Insert(0, "Turnike geçişi yasaklı.");
                                    }
                                }
                            }
                        }



                        // Modes 0 and 2 enforce the pass limit. Mode 2 then counts as 1 for this
                        // pass so the charge below runs, while mode 0 never charges; the cached
                        // turnike keeps its mode for the next pass.
                        var _Gecerli = Turnike.Calisma_Sekli == 2 || Turnike.Calisma_Sekli == 0;
                        var _CalismaSekli = Turnike.Calisma_Sekli;
                        if (_CalismaSekli == 2)
                        {
                            _CalismaSekli = 1;
                        }
                        if (_Gecerli)
                        {
                            /* MaksimumGecis */

                            int Count = Dao.Count<TBL_TURNIKE_HAREKET>(a => a.KartNo == kartNumarasi && a.Tarih > GecisSorguTarih && a.Tarih < GecisSorguBitisTarih);
                            if (Count >= MaksimumGecis)
                            {
                                listBox1.Items.Insert(0, "Turnike Geçiş Sayısı Aşıldı. ");

                                SonuclandirilabilirMi = false;
                            }
                        }
                        // Mode 1 charges without a limit check; mode 2 reaches here only after
                        // passing the limit.
                        if (_CalismaSekli == 1 && SonuclandirilabilirMi)
                        {
                            QDocument Evrak = new QDocument();
                            Evrak.InvoiceDescription = Turnike.Adi + "  turnikesi ile geçiş";
                            Evrak.Date = DateTime.Now;
                            Evrak.Customer = Cari;
                            Evrak.Currency = PARA_BIRIMI.GetMainCurrency;

                            QProduct prd = new QProduct();
                            // Price and tax rate come from the pass product; when no product
                            // matches, both default to 0.
                            double Satis_Fiyat = Dao.Select<TBL_URUN, double>(a => a.Satis_Fiyat,a => a.StokKod == GecisStokKodu).FirstOrDefault();
                            prd.Amount = 1;
                            prd.CurrencyRate = 1;
                            prd.DocumentAmount = 1;
                            prd.StokKod = GecisStokKodu;
                            prd.FiyatVergili = Satis_Fiyat;
                            prd.TaxRate = Dao.Select<TBL_URUN, int>(a => a.Satis_KDV,a => a.StokKod == GecisStokKodu).FirstOrDefault();
                            prd.Currency = Evrak.Currency;
                            if (Cari.FiyatTipi_Id != null)
                            {
                                TBL_CARI_FIYATTIPI CariFiyatTipi = Welroria.Persistance.Data.Dao.Query<TBL_CARI_FIYATTIPI>(ct => ct.Id == Cari.FiyatTipi_Id).FirstOrDefault();
                                if (CariFiyatTipi != null)
                                {
                                    int CariFiyat_Indirim_Orani = CariFiyatTipi.Indirim_Oran;
                                    if (CariFiyat_Indirim_Orani > 0)
                                    {
                                        prd.DiscountRate = CariFiyat_Indirim_Orani;
                                        // The price-type discount is a percentage of the
                                        // tax-inclusive price: a price of 100 at 10% gives a
                                        // DiscountTotal of 10.
                                        prd.DiscountTotal = (prd.FiyatVergili * prd.DocumentAmount) * ((CariFiyat_Indirim_Orani) / 100d);
                                    }
                                }
                            }

                            Evrak.Total = ((prd.FiyatVergili * prd.DocumentAmount) - prd.DiscountTotal);
                            // The price includes tax, so the tax is taken out of the total. A
                            // total of 90 at rate 18 gives 90 / 1.18 × 0.18 ≈ 13.73.
                            prd.TaxTotal = (Evrak.Total / (1d + (prd.TaxRate / 100d))) * (prd.TaxRate / 100d);
                            Evrak.MainTotal = Evrak.Total;
                            Evrak.IskontoKDVDahil = true;
                            // A single payment line for the whole total, booked against the
                            // customer's own id as Kasa_Id.
                            QSafeRegister CariKasa = new QSafeRegister();
                            CariKasa.Date = Evrak.Date;
                            CariKasa.Name = Resources.Ekran_MultiplePay_Cari;
                            CariKasa.Payment_Type = 1;
                            CariKasa.SafeCurrency = PARA_BIRIMI.GetMainCurrency;
                            CariKasa.Tutar = Evrak.Total;
                            CariKasa.Kasa_Id = Evrak.Customer.Id;
                            try
                            {
                                // If Kullanici is null, building the user throws; the catch below
                                // logs that as a failed document, so the pass is refused.
                                QDocumentEditResponse DocumentEditResponse = EVRAK.Save(new List<QProduct> { prd }, Evrak, new List<QSafeRegister> { CariKasa }, false, null,
                                    new QUser()
                                    {
                                        Depo_Id = Kullanici.Depo_Id,
                                        Id = Kullanici.Id,
                                        Sifre = Kullanici.Sifre,
                                        Sube_Id = Kullanici.Sube_Id
                                    });
                                if (DocumentEditResponse.Basarili == false)
                                {
                                    SonuclandirilabilirMi = false;
                                    listBox1.Items.Insert(0, "Evrak girişi başarısız." + DocumentEditResponse.Mesaj);
                                }
                            }
                            catch (Exception exception)
                            {
                                listBox1.Items.Insert(0, "Evrak girişi başarısız." + exception.Message);
                                SonuclandirilabilirMi = false;
                            }
                        }
                        if (SonuclandirilabilirMi == true)
                        {
                            // The movement row is written only after any charge has succeeded, and
                            // later limit checks count these rows; if the commit fails, the door
                            // stays shut.
                            IWorkspace workspace = Welroria.Persistance.Data.WorkspaceFactory.Create();
                            TBL_TURNIKE_HAREKET Turnike_Hareket = new TBL_TURNIKE_HAREKET()
                            {
                                Cari_Id = Cari.Id,
                                KartNo = kartNumarasi,
                                Tarih = DateTime.Now,
                                Turnike_Id = Turnike.Id
                            };
                            workspace.Add(Turnike_Hareket);

                            if (!workspace.CommitChanges())
                            {
                                SonuclandirilabilirMi = false;
                                listBox1.Items.Insert(0, "Turnike hareket tablosuna yazılamadığından işleme devam edilemiyor.");
                            }
                        }
                    }
                    else
                    {
                        listBox1.Items.Insert(0, "Cari geçiş izni yok");
                        SonuclandirilabilirMi = false;
                    }
                    // The door opens only if every preceding step left this flag true and a
                    // terminal read the card ("DEMO" has none).
                    if (SonuclandirilabilirMi)
                    {
                        // A null terminal, as in DEMO, short-circuits the check, so nothing is
                        // unlocked.
                        bool acildimi = ax != null && ax.ACUnlock(1, kapiAcsuresi);

                        if (acildimi)
                        {
                            ax.PlayVoiceByIndex(0);
                            ax.WriteLCD(0, 0, "DordaRen");
                            ax.RefreshData(1); //reload data
                            listBox1.Items.Insert(0, "kapı açıldı.");
                        }
                    }
                }
                else
                {
                    // No customer barcode matched the card number.
                    listBox1.Items.Insert(0, kartNumarasi + " Cari tespit edilemedi.");
                }
            }
            else
            {
                // No turnstile has this IP; DEMO with no turnstiles passes a null IP and ends
                // here.
                listBox1.Items.Insert(0, "Turnike tespit edilemedi." + ipNumarasi);
            }
        }

        private void YenileSirket()
        {
            metroComboSirket.DataSource = SIRKETLER.ReadCompanyName;
            // DataSource selects the first item while the handler is not yet attached; clearing it
            // afterwards means binding alone opens no company.
            metroComboSirket.SelectedIndex = -1;
            metroComboSirket.SelectedIndexChanged += MetroComboSirket_SelectedIndexChanged;
        }

        /// <summary>
        /// The chosen company is opened through the program's own company selection and kept in
        /// the INI file; its first user posts the pass sales, and every active turnstile (at most
        /// the four event slots) is connected on port 4370 with its card reads wired to KapiAc
        /// (written for this build: the first commit subscribes the handler but does not hold it).
        /// </summary>
        private void MetroComboSirket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared selections, such as the one YenileSirket sets, are ignored.
            if (metroComboSirket.SelectedIndex == -1)
                return;

            string sirketAdi = metroComboSirket.SelectedItem.ToString();
            string sonuc = Welroria.Services.AppServices.EditCompany(sirketAdi);
            // A non-null result is an error message; it is logged, and nothing is saved or
            // connected.
            if (sonuc != null)
            {
                listBox1.Items.Insert(0, sonuc);
                return;
            }
            // The name is stored only after the company opened, so the next start restores a
            // working choice.
            Ini.Yaz("ZKTecoSirketAdi", sirketAdi);

            Kullanici = Dao.Query<TBL_KULLANICI>(a => a.Id > 0).FirstOrDefault();
            Turnikeler = Dao.Query<TBL_TURNIKE>(a => a.Aktif).ToList();

            // Old terminals are disconnected and both slot lists are cleared, so switching
            // companies leaves no stale connection or IP.
            foreach (var ax in axCZKEM1)
            {
                ax.Disconnect();
            }
            axCZKEM1.Clear();
            IPAdres.Clear();

            var handlers = new _IZKEMEvents_OnHIDNumEventHandler[] { axCZKEM1_OnHIDNum, axCZKEM1_OnHIDNum1, axCZKEM1_OnHIDNum2, axCZKEM1_OnHIDNum3 };
            foreach (var turnike in Turnikeler)
            {
                // Active turnstiles beyond the fourth connected one are skipped.
                if (axCZKEM1.Count == handlers.Length)
                    break;
                var zk = new CZKEMClass();
                // A terminal takes a slot only when both the connection and the event registration
                // succeed; a failed terminal leaves the next slot free.
                if (zk.Connect_Net(turnike.IP, 4370) && zk.RegEvent(1, 65535))
                {
                    // The handler index equals the slot about to be added, so handler i reads
                    // axCZKEM1[i] and IPAdres[i].
                    zk.OnHIDNum += handlers[axCZKEM1.Count];
                    axCZKEM1.Add(zk);
                    IPAdres.Add(turnike.IP);
                    listBox1.Items.Insert(0, turnike.Adi + " bağlandı.");
                }
                else
                {
                    int idwErrorCode = 0;
                    // The terminal's last error code is read into idwErrorCode and logged with the
                    // turnstile name.
                    zk.GetLastError(ref idwErrorCode);
                    listBox1.Items.Insert(0, turnike.Adi + " bağlantı kurulamadı,ErrorCode=" + idwErrorCode);
                }
            }
        }

        private void txtKapiSuresi_TextChanged(object sender, EventArgs e)
        {
            // Typing "DEMO" runs a read of card 123 against the first turnstile's IP with no
            // terminal. Since "DEMO" is not a number, the door time falls back to 1.
            if (txtKapiSuresi.Text == "DEMO")
            {
                if (Turnikeler == null)
                {
                    Turnikeler = Dao.Query<TBL_TURNIKE>(a => a.Id > 0).ToList();
                }
                KapiAc(null, 123, Turnikeler.Select(a => a.IP).FirstOrDefault());
            }

        }
    }
}
