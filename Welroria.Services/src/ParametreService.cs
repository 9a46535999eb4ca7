/*
 * Stores and reads named setting rows (TBL_PARAMETRE), each keyed by name and office id, and
 * exposes some of them as typed properties. Reads go through ParametreGetir. It keeps the table's
 * rows in memory and can insert a row holding a supplied default when none is found.
 * ParametreKaydet writes a row for the central or the enabled office. It then pushes the new value
 * into the property of the same name by reflection. Each property getter loads its text once into
 * a backing field and falls back to a default when the text is missing or does not parse. The
 * IsSave flag stops a setter that ParametreKaydet triggers from saving a second time.
 */
namespace Welroria.Services
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Linq;    
    using System.Linq.Expressions;
    using Welroria.Infrastructure;
    using Welroria.Infrastructure.Data.Model.Ayar;
    using Welroria.Infrastructure.Data.Model.Cari;
    using Welroria.Infrastructure.Data.Model.Urun;
    using Welroria.Persistance.Data;
    using System.Reflection;
    using Welroria.Domain.Model;
    #endregion

    #region Class ParametreDefault
    /// <summary>
    /// Default Parameter Class
    /// </summary>    
    public partial class ParametreService
    {
        #region Variables
        /// <summary>
        /// In-memory copy of the parameter rows, filled by ParametreGetir. It starts as null, which
        /// means not loaded yet. An empty list means lookups go straight to the database.
        /// ParametreKaydet sets it back to null after a change, so the next read loads every row
        /// again.
        /// </summary>
        List<TBL_PARAMETRE> Parametreler;

        /// <summary>
        /// Nullable backing fields use null to mean "not read yet". This lets a stored 0 be kept
        /// without causing another database read.
        /// </summary>
        private int? _currentTotalDigits;
        private int? _currentGridTotalDigits;
        /// <summary>
        /// These int backing fields use 0 to mean "not read yet". A setting whose stored value
        /// really is 0 is therefore read again on every get.
        /// </summary>
        private int _currentLineTotalDigits;
        private int _satirToplamTutarDigits;
        private int _currentPriceDigits;
        private int? _currentQuantityDigits;
        private string _salesPrinterName;
        private string _eFaturaIrsaliyeNumaralariGonder;
        private string _irsaliyeKasaCalis;
        private string _irsaliyeCariCalistir;
        private string _fiyatlarKdvDahil;
        private string _serialTrackingIsEmpty;
        private string _scaleAmountStartingNumber;
        private string _customerLimitControl;
        private string _documentStartingCharacter;
        private string _documentCombineStartingCharacter;
        private string _ZReportLastDayTransfer;
        private int _groupColumnNumber;
        private int _productColumnNumber;
        private string _customerBarcodeSendFinishDocument;
        private string _allCustomerListCount;
        private string _allProductListCount;
        private string _saleProductAmountControl;
        private string _shoppingMemorySave;
        private string _returnProductSendTax;
        private string _taxMaxTotal;
        private string _collectSameLine;
        private string _scaleReadFormat;
        private string _scaleAfterDataConnectionClose;
        private string _amountBrackets;
        private string _customerScreenTemplateName;
        private string _numericFKeys;
        private string _buyingLastDiscountCall;
        private string _discountRates;
        private string _invoiceNumberControl;
        private string _invoiceNumberNotEmpty;
        private string _customerBarcodeFlagCode;
        private string _trackInvoiceNumber;
        private string _noProductMovie;
        private string _documentAutoPrinting;
        private string _autoPrintDocumentTypes;
        private string _paymentPrinterName;
        private string _moneyCollectionPrinterName;
        private string _irsaliyeEvrakBilgiGetir;
        private string _retailCurrentAccountClosed;
        private string _retailCurrentAccountClosedDocumentTypes;
        private string _calculateDiscountIncludeTax;
        private string _documentCheckingProductSerialUpdate;
        private string _productCodeFlagCode;
        private string _quantityFlagCode;
        private string _checkingDocumentStoreUserEdit;
        private string _lastPriceSpecialPriceAgreed;
        private string _customerSpecialPrice;
        private string _kitchenWriterGroupByPrinter;
        private string _interPOSDirectoryPath;
        private string _interPOSPOSNumbers;
        private string _interPOSMessageDirectoryPath;
        private string _salesGridReadOnly;
        private string _customerDefaultLimit;
        private string _customerDefaultVade;
        private string _customerBalanceRound;
        private string _calculateCashBalanceDaily;
        private string _canceledDocumentSave;
        private string _purchaseDocumentSetPriceProductEdit;
        private string _evrakKontroluCikisDepoKodu;
        private string _urunAnalizRaporuKisayolToplamSatirSayisi;
        private string _scaleProductPriceFormat;
        private string _musteriEkraninaSonUrunuGonder;
        private string _iadeYeniEvrakYaratacakEvrakTurKodlar;
        private string _sayimCalismaTuru;
        private string _importCariBakiyeGuncelle;
        private string _stokKontroluYapilmayacakEvrakKodlar;
        private string _uretimdeUretilecekDepoKullanicininDeposunuKullan;
        private string _cariGuncellemedeBakiyeyiSonBakiyeKabulEt;
        private string _teraziOtomatikFiyatHesapla;
        private string _paymentSendTaxRegister;
        private string _taxPaymentResultCheck;
        private string _taxPaymentResultCheckControl;
        private string _paymentResultCheckBankId;
        private string _customerMovementReportFilterDate;
        private string _customerMovementReportFilterDateDays;
        private string _reportsFilterDateType;
        private string _importIslemlerdeOncekiVeriyiAl;
        private string _karHesaplamaTuru;
        private string _teraziDaraHesapla;
        private string _teraziDaraSifirlamaUstDegeri;
        private string _perakendeOranYukseksePerakendeOranKullan;
        private string _kaynakDepoKullaniciDeposu;
        private string _otomatikIndirimPasifUygulanacakEvrakTurler;
        private string _taksitKomisyonuAyriOdensin;
        private string _taksitKomisyonOdemeTuruSorulsun;
        private string _customerDefaultPriceType;
        private string _taksitKomisyonDahilFormul;
        private string _taksitKomisyonHaricFormul;
        private string _zeroQuantityNotDeletedRowDocumentTypesCode;
        private string _islemdenSonraCariYoksaListeyiAc;
        private string _cikistaStokKontroluYapilmayacakDepolar;
        private string _toplamIndirimUygulanmaSekli;
        private string _minimumSatisFiyatListeId;
        private string _zRaporundaDepoFiltresiVarsaDepoStoguGoster;
        private string _kullaniciKendiGunSonuRaporunuAlsin;
        private string _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil;
        private string _aramaMinimumKarakterSayisi;
        private string _teraziFormatCarpan;
        private string _ikinciTeraziFlagCarpan;
        private string _vergiNumarasiSorgula;
        private string _miktarFlagKoduMevcutOlmayanUrunOlustur;
        private string _adisyonUrunlerBirlestir;
        private string _cariIslemleriYazarkasayaNakitGonder;
        private string _muhtelifStokKodu;
        private string _eksiToplamMuhtelifYansit;
        private string _hizliTuslarSabitButton;
        private string _muhtelifAciklamaSor;
        private string _receteMaliyetlendir;
        private string _hizliTuslarResimYaziKaldir;
        private string _maliyetHesaplamaTuru;
        private string _shourtcutsButtonFontSize;
        private string _zFisiniRaporlardaGosterme;
        private string _faturaNumarasiEvrakSeriYoksaTakipEtme;
        private string _eArsivKullaniciAdi;
        private string _eArsivKullaniciSifre;
        private string _eFaturaKullaniciSifre;
        private string _eFaturaKullaniciAdi;
        private string _gondericiEtiketi;
        private string _postaKutusuEtiketi;
        private string _satisFaturaIrsaliyeEvrakNoZorunlu;
        private string _fiyatGorArkaPlanRengi;
        private string _fiyatGorYaziRengi;
        private string _otomatikUretim;
        private string _receteMaliyetlendirmeStokKartindanAl;
        private string _miktarAnaMiktarBagimsizAktif;
        private string _restorantAdisyonMasaRengi;
        private string _restorantAdisyonYaziMasaRengi;
        private string _restorantBosYaziMasaRengi;
        private string _restorantBosArkaPlanMasaRengi;
        private string _restorantYeniSiparisYaziMasaRengi;
        private string _restorantYeniSiparisArkaPlanMasaRengi;
        private string _tableOrderStartingCharacter;
        private string _kullaniciKendiIslemleriniGorsun;
        private string _dayLocked;
        private string _documentDeleteDayLocked;
        private string _kartAdiYazimTuru;
        private string _faturaNushaSayisi;
        private string _tahsilatNushaSayisi;
        private string _satirlariTopla;
        private string _mesaiBaslangicSaat;
        private string _evrakKontrolYapilmayacakDepoKodlar;
        private string _fiyatGorDevreDisi;
        private string _faturaYazdirmaEvrakKontroluZorunlu;
        private string _seriNumarasiHareketKontrolu;
        private string _kdvHaneSayisi;
        private string _emailSendDocumentPrinterName;
        private string emailGonderilmeyecekEvrakTurleri;
        private string cariKartEmailGonderilecekEvrakTurleri;
        private string emailKullaniciAdi;
        private string emailKullaniciSifre;
        private string emailMailSunucu;
        private string emailMailPort;
        private string otomatikYoneticiEmail;
        private string _emailSendDocumentCustomerPrinterName;
        private string _varsayilanFiyatListesi;
        private string _maliyetAltinaCikis;
        private string _smsKullaniciAdi;
        private string _smsKullaniciSifre;
        private string _smsBaslik;
        private string _smsCariHesapYaziciAdi;
        private string _masaButtonToplamYaz;
        private string _urunAkilliArama;
        private string _restoranMutfakDigerSiparislerSablonAdi;
        private string _masaHesapYazdirildigindaKilitle;
        private string _masaUrunIkramYapildigindaIndirimYap;
        private string _webApiURL;
        private string _webApiKey;
        private string _restoranGrupTamEkran;
        private string _yerliUretimBarkodBaslangic;
        private string _bedenBarkoduFormat;
        private string _evrakCagrildigindaUzerineTopla;
        private string _siparisCagrildigindaVarsayilanEvrakTurunuKullan;
        private string _evrakCagirmadaEskiNumaraKontrolEdilmesin;
        private string _eFaturaCarisizIslemdeKullanilacakCariKodu;
        private string _eFaturaOffline;
        private string _yazdirildigindaeFaturaGonderilecekYaziciAdi;
        private string _yazdirildigindaeAdisyonGonderilecekYaziciAdi;
        private string _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi;
        private string _hizliTusMaksimumKarakterSayisi;
        private string _guncellemeIslemindeUrunHareketKontroluKapali;
        private string _kasaTransferindeKullanilacakYaziciAdi;
        private string _evraksizStokMiktarDuzeltilebilsin;
        private string _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu;
        private string _baBSMailFormat;
        private string _dosyaSiparisYolu;
        private string _dosyaSiparisKontrolSaniye;
        private string _vardiyaAktif;
        private string _cariSecildigindeIslemiNakitSonlandir;
        private string _emailSSLAktif;
        private string _barkodAlgilamaMilliSeconds;
        private string _gSistemAPIURL;
        private string _gSistemVirmanCariKodu;
        private string _cariBakiyesiniIslemSonundaAciklama8Yaz;
        private string _evrakKontrolundeAciklamaSor;
        private string _promosyonUygulamaAktif;
        private string _teraziBarkoduFlagKoduBeraber;
        private string _urunFiyatsizSatisaKapali;
        private string _eFaturaSeriNumarasiTekSatirAdedi;
        private string _evrakCagrilirkenUrunSiralamaTers;
        private string _evrakKapatmaUyariSuresi;
        private string _teknikServisTeknisyenRolAdi;
        private string _yuvarlamaDegerleri;
        private string _fiyatUyariOnayTarih;
        private string _fiyatUyariKontrolSure;
        private List<QYuvarlamaParametre> _yuvarlamaListe;
        private string _fiyatDegisiklikOnaylanacak;
        private string _barkodYazdirmaFiyatOnaylanacak;
        private string _maksimumTeraziMiktari;
        private string _maksimumHizliTusMiktar;
        private string _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri;
        private string _miktarSorSurekliAktifEvrakTurleri;
        private string _eFaturaUrunSeriNumaraFaturadaGoster;
        private string _irsaliyeMaliyetGuncellemeKapali;
        private string _depoTransferNakliyeDepoAdi;
        private string _teraziIletisimSurekliAktif;
        private string _teraziDaraIletisimAktif;
        private string _altinIstisnasiKodu;
        private string _bedelsizUrunKartMaliyetGuncellemeKapali;
        private string _irsaliyeRaporlardaSatisEvrakiAlgilama;
        private string _eFaturaSiparisNoAlanAdi;
        private string _efaturaSiparisTarihiSevkTarihiniGonder;
        private string _evrakSonundaTahsilatOdemeSorusu;
        private string _eFaturaTicariFaturaGonder;
        private string _eFaturaEkSahaAlanAdi;
        private string _eIrsaliyePlakaAciklamaSirasi;
        private string _paraCekmecesiKontrolSeriPort;
        private string _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri;
        private string _ikinciAlisverisBitirildigindeKapat;
        private string _sorumlulukMerkeziZorunlu;
        private string _maksimumIskontoOran;
        private string _bedelsizSatislarMaksimumIskontoOranDevreDisi;
        private string _siparisKarsilandigindaKilitle;
        private string _puanKasaKodu;
        private string _eFaturaMakbuzSayisi;
        private string _eFaturaSonGonderimTarih;
        private string _EArsivSonGonderimTarih;
        private string _urunAyniSatiraToplanacakEvrakTurler;
        private string _netFiyatKDVDahilCalisacakEvrakTurleri;
        private string _restoranFisSiraTarih;
        private string _restoranFisSiraYaziciAdi;
        private string _evrakFisSiraTarih;
        private string _selfServisMutfakAktif;
        private string _cariKoduSira;
        private int _yetkisizKullaniciUrunListelemeLimit;
        private string _faturadaAciklama2Kullanilacak;
        private string _raporMaliyetlerVergisizHesapla;
        private string _fisZIPUrunDetayAcik;
        private string _urunleriMerkezSubedeOlustur;
        private string _iskontoKDVDahilCalisacakEvrakTurler;
        private string _altSubelerTumEvraklariGorebilir;
        private string _kuverStokKodu;
        private int _grupButtonFont;
        private int _urunButtonFont;
        private string _zamanliMasaIptalSuresi;
        private string _teknikServiSonDurumAdi;
        private string _evrakKontrolUrunSQL;
        private string _evrakKontrolEvrakTurleri;
        private string _evrakKontrolEFaturaGonderilecekEvrakTurleri;
        private string _evrakKontrolEvrakSQL;
        private string _evrakKontrolReceteliUrunlerinIceriginiKontrolEt;
        private string _restoranKismiOdemeCariKodu;
        private string _restoranUrunSatirlarTekAdet;
        private string _restoranSureSonSiparisSaatHesapla;
        private string _restorantIslemYapiliyorMasaRengi;
        private string _restorantIslemYapiliyorYaziMasaRengi;
        private string _depoTransferindeAlisMaliyetGetir;
        private string _alislardaStokKartMaliyetGuncelle;
        private string _eFaturalardaMaksimumKabulEdilecekFark;
        private string _uretimRecetesindeLotGruplanacak;
        private string _siraNumarasiAZEvrakTurleri;
        private string _gunVadesiGectiyseCikisKapali;
        private string _tevkifatCariKodu;
        private string _urunSiparisAPIGenelParametre;
        private string _kodIleGruplandirilacakEvrakTurleri;
        private string _urunSatisOnayOtomatikYazdirilacakYaziciAdi;
        private string _uretimdeSecilenDepoReceteDeposuKullan;
        private string _evrakKontrolundeManuelOnayMinimumMiktar;
        private string _pdksGunlukEslestir;
        private string _sirketIzinliKDVOran;
        private string _hesapYazdirildigindaEklenecekHizmetKodu;
        private string _cariMerkezSubeTanimlanacak;
        private string _eFaturaEvrakOlcuBirimiGonderilecek;
        private string _cariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir;
        private string _kamuFaturalarindaSabitIBAN;
        private string _productsStockAllStoreSend;
        private string _ZReportEnabledAllDocumentSYNC;
        private string _canceledDocumentSendSYNC;
        private string _sYNCProductCallDatabase;
        private int _syncCommitCount;
        private string _sYNCRecreateContext;
        private string _timeFinishedProductSYNCCall;
        private string _timeFinishedCustomerSYNCCall;
        private string _timeFinishedCustomerBalanceSYNCCall;
        private string _timeFinishedProductBalanceSYNCCall;
        private string _timeFinishedNewProductSYNCCall;
        private string _timeFinishedNewCustomerSYNCCall;
        private string _invoiceAlternativeProductNameCombine;
        private string _syncNotSendDocumentType;
        private string _syncAllDocumentCreateDocumentMethod;
        private string _irsaliyelerdeStokCalistir;
        private string _urunleriKDVsizGetir;
        private string _resmiOlmayanEvraklariAktarma;
        private string _autoPrintingPrinterName;
        private string _syncGonderilecekEvrakTurleri;
        private string _hizliTuslarHerZamanAcik;
        private string _urunBirimveBarkodlariGuncellemeyiEngelle;
        private string _syncMerkezdeOlmayanUrunleriSil;
        private string _gonderilecekEvrakSeri;
        private string _cariZorunluAlanlar;
        private List<string> _cariZorunluAlanlarArr;
        private string _syncMerkeziSistemVar;
        #endregion

        #region Constructor        
        /// <summary>
        /// Re-entrance guard for ParametreKaydet. While it is false, ParametreKaydet does nothing.
        /// ParametreKaydet clears it while assigning the property by reflection, because that
        /// property's setter calls ParametreKaydet again.
        /// </summary>
        bool IsSave = true;
        /// <summary>
        /// Default Constructor
        /// </summary>        
        public ParametreService()
        {

        }
        #endregion               

        #region Methods
        /// <summary>
        /// Returns a setting as text, preferring a public property of this class with the same
        /// name. Reading that property can itself load or save a row. If no property matches the
        /// whole name, or the property returns null, the row is looked up by the part of the name
        /// before '|'. In that lookup, propertyValue is the default to insert when no row exists.
        /// </summary>
        public string GetValue(string propertyName, string propertyValue = null)
        {
            // The whole propertyName, '|' part included, is matched against property names here.
            // So "X|Y" never matches a property and always goes to the row lookup.
            var pv = GetObjectProperty(propertyName, this);
            if (pv == null)
            {
                // A null from the property, for example an unset printer name, also ends up here.
                // The database row is then used, or created from propertyValue.
                return ParametreValueGetir(propertyName, propertyValue);
            }
            else if (pv != null)
            {
                return pv.ToString();
            }
            return "";
        }

        /// <summary>
        /// Thin wrapper over ParametreGetir that returns only the Value text. It returns null when
        /// no row is found and no default was given. With merkez false the row of the enabled
        /// office is used instead of the first office.
        /// </summary>
        string ParametreValueGetir(string propertyName, string propertyValue = null, bool merkez = true)
        {
            var prm = ParametreGetir(propertyName, propertyValue, merkez);

            if (prm != null)
            {
                return prm.Value;
            }

            return null;
        }

        /// <summary>
        /// Finds the row for a name and office, using the in-memory list while it has rows and the
        /// database otherwise. When nothing is found and a non-empty propertyValue is given, it
        /// inserts a row with that value and returns it. A null or empty propertyValue never causes
        /// an insert; the result is then null.
        /// </summary>
        TBL_PARAMETRE ParametreGetir(string propertyName, string propertyValue, bool merkez = true)
        {
            // Only the text before the first '|' is the stored key. For example,
            // "SalesPrinterName|x" is looked up as "SalesPrinterName".
            var tempPropertyName = propertyName.Split('|')[0];
            // The central office (FirstOfficeId) is the default scope. merkez false switches to
            // the currently enabled office.
            int Sube_Id = LocalSettings.FirstOfficeId;
            if (!merkez)
            {
                Sube_Id = LocalSettings.EnabledSubeId;
            }
            if (Parametreler == null)
            {
                // The first call loads every row with a positive Id. The load time is noted, and
                // the age check below compares against it.
                Parametreler = Dao.Query<TBL_PARAMETRE>(c => c.Id > 0).ToList();
                ParametreServiceCreateDate = DateTime.Now;
            }

            if (Parametreler.Count > 0)
            {
                // Rows older than 20 seconds are dropped by swapping in an empty list, not null.
                // From then on every lookup goes to the database. This lasts until ParametreKaydet
                // resets the field to null and the next call reloads.
                if ((DateTime.Now - ParametreServiceCreateDate).TotalSeconds > 20)
                {
                    Parametreler = new List<TBL_PARAMETRE>();
                }
            }

            // Only the first match is used when the same name and office occur more than once.
            TBL_PARAMETRE prm = Parametreler.Count == 0 ? Dao.Query<TBL_PARAMETRE>(x => x.Name == tempPropertyName && x.Sube_Id == Sube_Id).FirstOrDefault()
                : Parametreler.Where(r => r.Name == tempPropertyName && r.Sube_Id == Sube_Id).FirstOrDefault();

            if (prm == null && propertyValue != null && propertyValue.Length > 0)
            {
                // The database is asked again before inserting. This is because the in-memory list
                // may lack a row added since it was loaded, and a blind insert would then create a
                // duplicate.
                prm = Dao.Query<TBL_PARAMETRE>(r => r.Name == tempPropertyName && r.Sube_Id == Sube_Id).FirstOrDefault();
                if (prm == null)
                {
                    var pp = new TBL_PARAMETRE
                    {
                        Name = tempPropertyName,
                        Value = propertyValue,
                        Sube_Id = Sube_Id
                    };
                    // Tasks of one screen read parameters at once (the day-end report's two): the shared
                    // workspace takes one save at a time, as two on its one connection hang it.
                    lock (AppServices.Workspace)
                    {
                        AppServices.Workspace.Add(pp);
                        AppServices.Workspace.CommitChanges();
                    }
                    // The new row is returned directly. It is not added to Parametreler, so a
                    // later read within the 20 seconds may not see it in memory.
                    return pp;
                }
                return prm;
            }
            return prm;
        }

        /// <summary>
        /// Returns the type of the public property named by the part before '|'. If no such
        /// property exists, GetProperty yields null, the .PropertyType access throws, and the catch
        /// turns that into null.
        /// </summary>
        Type GetTypeProperty(string propertyName)
        {
            try
            {
                return this.GetType().GetProperty(propertyName.Split('|')[0]).PropertyType;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Assigns a value to a public property by reflection. Nothing happens when the name
        /// matches no property. The name is used as given, with no '|' split.
        /// </summary>
        void SetObjectProperty<T>(string propertyName, T value, object target)
        {
            var pi = target.GetType().GetProperty(propertyName);
            if (pi != null)
            {
                pi.SetValue(target, value, null);
            }
        }

        /// <summary>
        /// Reads a public property by reflection. It returns null both when the property is missing
        /// and when its value is null, so callers cannot tell the two apart.
        /// </summary>
        object GetObjectProperty(string propertyName, object target)
        {
            var pi = target.GetType().GetProperty(propertyName);
            if (pi != null)
            {
                return pi.GetValue(target, null);
            }
            return null;
        }

        /// <summary>
        /// Saves a setting for the central office (merkez true) or the enabled office. Duplicate
        /// rows for the name are removed first. A missing row is inserted, and a row is written
        /// only when its text differs. After a change, the matching property of this object is
        /// given the new value by reflection. Nothing happens while IsSave is false, that is,
        /// during such a reflective assignment.
        /// </summary>
        public void ParametreKaydet(string propertyName, string propertyValue, bool merkez = true)
        {
            if (IsSave)
            {
                // The criteria capture this trimmed name, so "Name|extra" is saved as "Name".
                propertyName = propertyName.Split('|')[0];
                Expression<Func<TBL_PARAMETRE, bool>> criteria = x => x.Name == propertyName;
                if (merkez)
                {
                    criteria = Dao.And(criteria, x => x.Sube_Id == LocalSettings.FirstOfficeId);
                }
                else
                {
                    criteria = Dao.And(criteria, x => x.Sube_Id == LocalSettings.EnabledSubeId);
                }

                var objprm = new TBL_PARAMETRE();


                var plist = Dao.Query<TBL_PARAMETRE>(criteria).ToList();
                // More than one row for the same name and office: every one of them is deleted and
                // committed. The query is then run again. If it finds none, the code below inserts
                // a single fresh row with the new value.
                if (plist.Count > 1)
                {
                    // One save at a time on the shared workspace, as in ParametreGetir.
                    lock (AppServices.Workspace)
                    {
                        foreach (var p in plist)
                        {
                            AppServices.Workspace.Delete(p);
                        }

                        AppServices.Workspace.CommitChanges();
                    }

                    objprm = Dao.Query<TBL_PARAMETRE>(criteria).FirstOrDefault();
                }
                else if (plist.Count == 0)
                {
                    objprm = null;
                }
                else
                {
                    objprm = plist.FirstOrDefault();
                }

                var chk = false;
                // No row exists, so one is created in the chosen office's scope. chk marks that
                // the value changed.
                if (objprm == null)
                {
                    chk = true;
                    var pp = new TBL_PARAMETRE
                    {
                        Name = propertyName,
                        Value = propertyValue,
                        Sube_Id = (merkez ? LocalSettings.FirstOfficeId : LocalSettings.EnabledSubeId)
                    };
                    lock (AppServices.Workspace)
                    {
                        AppServices.Workspace.Add(pp);
                        AppServices.Workspace.CommitChanges();
                    }
                }
                else if (objprm.Value != propertyValue)
                {
                    chk = true;
                    objprm.Value = propertyValue;
                    lock (AppServices.Workspace)
                    {
                        AppServices.Workspace.Refresh(objprm);
                        AppServices.Workspace.CommitChanges();
                    }
                }
                // The rows cached by ParametreGetir are read again, so the value saved here is
                // the one read next.
                if (chk) Parametreler = null;

                // IsSave is cleared before the reflective assignment. The property setter calls
                // ParametreKaydet again, and with the flag off that nested call returns at once
                // instead of saving again.
                IsSave = false;
                var cp = GetTypeProperty(propertyName);
                // The non-short-circuit & evaluates both sides; both are plain booleans, so the
                // result matches &&. The property is updated only when it exists and the stored
                // value changed.
                if (cp != null & chk)
                {
                    try
                    {
                        // The text is converted to the property's type. Booleans accept
                        // "True"/"False"; doubles parse with the current culture, so "1,5" is 1.5
                        // under a comma-decimal culture. Any other type, for example a string or
                        // an int? property, receives the raw text. The reflective assignment may
                        // then fail.
                        if (cp == typeof(Boolean))
                        {
                            this.SetObjectProperty(propertyName, Convert.ToBoolean(propertyValue), this);
                        }
                        else if (cp == typeof(Int32))
                        {
                            this.SetObjectProperty(propertyName, Convert.ToInt32(propertyValue), this);
                        }
                        else if (cp == typeof(Double))
                        {
                            this.SetObjectProperty(propertyName, Convert.ToDouble(propertyValue, System.Globalization.CultureInfo.CurrentCulture), this);

                        }
                        else
                        {
                            this.SetObjectProperty(propertyName, propertyValue, this);
                        }
                    }
                    catch
                    {

                    }
                }
                // IsSave is set back, so later setters save normally. It stays false if something
                // above throws outside the try, which would turn later saves into no-ops.
                IsSave = true;
                // The next read takes the saved value, not the one the cache held.
                Parametreler = null;
            }
        }
        #endregion
        #region Default
        #region Merkez
        /// <summary>
        /// Number of decimal places for totals. When a tax POS service is present it is always 2,
        /// and writes are ignored. Otherwise it is read once: a stored "3" gives 3. A missing or
        /// unparsable value gives 2, and "2" is saved back for the central office.
        /// </summary>
        public int CurrentTotalDigits
        {
            get
            {
                if (AppServices.TaxPOSService != null)
                {
                    return 2;
                }
                if (_currentTotalDigits == null)
                {
                    var ctd = ParametreValueGetir("CurrentTotalDigits");
                    int currentTotalDigits = 0;
                    if (!int.TryParse(ctd, out currentTotalDigits))
                    {
                        this._currentTotalDigits = 2;
                        // Saving here sets chk, so ParametreKaydet assigns this property through
                        // the setter. With IsSave false, that setter's own save call is a no-op.
                        ParametreKaydet("CurrentTotalDigits", this._currentTotalDigits.ToString());
                    }
                    else
                    {
                        this._currentTotalDigits = currentTotalDigits;
                    }
                }
                return (int)_currentTotalDigits;
            }
            set
            {
                if (AppServices.TaxPOSService != null)
                {
                    return;
                }
                this._currentTotalDigits = value;
                ParametreKaydet("CurrentTotalDigits", value.ToString());
            }
        }
        /// <summary>
        /// Decimal places for grid totals. It follows the same rules as CurrentTotalDigits: fixed
        /// at 2 under a tax POS service, otherwise read once, with 2 stored when the row is missing
        /// or unparsable.
        /// </summary>
        public int CurrentGridTotalDigits
        {
            get
            {
                if (AppServices.TaxPOSService != null)
                {
                    return 2;
                }
                if (_currentGridTotalDigits == null)
                {
                    var ctd = ParametreValueGetir("CurrentGridTotalDigits");
                    int CurrentGridTotalDigits = 0;
                    if (!int.TryParse(ctd, out CurrentGridTotalDigits))
                    {
                        _currentGridTotalDigits = 2;
                        ParametreKaydet("CurrentGridTotalDigits", _currentGridTotalDigits.ToString());
                    }
                    else
                    {
                        this._currentGridTotalDigits = CurrentGridTotalDigits;
                    }
                }
                return (int)_currentGridTotalDigits;
            }
            set
            {
                if (AppServices.TaxPOSService != null)
                {
                    return;
                }
                this._currentGridTotalDigits = value;
                ParametreKaydet("CurrentGridTotalDigits", value.ToString());
            }
        }
        /// <summary>
        /// Decimal places for line totals, with no tax POS override. A missing or unparsable value
        /// yields -1. This is cached, so the row is not asked for again. A stored "0" parses to 0
        /// and is read again on each get.
        /// </summary>
        public int CurrentLineTotalDigits
        {
            get
            {
                if (_currentLineTotalDigits == 0)
                {
                    // TryParse writes straight into the field. On failure it leaves 0, which the
                    // next line replaces with -1.
                    if (!int.TryParse(ParametreValueGetir("CurrentLineTotalDigits"), out _currentLineTotalDigits))
                    {
                        _currentLineTotalDigits = -1;
                    }
                }
                return _currentLineTotalDigits;
            }
            set
            {
                _currentLineTotalDigits = value;
                ParametreKaydet("CurrentLineTotalDigits", value.ToString());
            }
        }
        /// <summary>
        /// Like CurrentLineTotalDigits (unparsable gives -1, 0 is re-read), but it is fixed at 2
        /// and read-only while a tax POS service is present.
        /// </summary>
        public int SatirToplamTutarDigits
        {
            get
            {
                if (AppServices.TaxPOSService != null)
                {
                    return 2;
                }
                if (_satirToplamTutarDigits == 0)
                {
                    if (!int.TryParse(ParametreValueGetir("SatirToplamTutarDigits"), out _satirToplamTutarDigits))
                    {
                        _satirToplamTutarDigits = -1;
                    }
                }
                return _satirToplamTutarDigits;
            }
            set
            {
                if (AppServices.TaxPOSService != null)
                {
                    return;
                }
                _satirToplamTutarDigits = value;
                ParametreKaydet("SatirToplamTutarDigits", value.ToString());
            }
        }

        /// <summary>
        /// Decimal places for prices. Both a failed parse and a stored "0" end up as 0, which the
        /// second check turns into 2. That 2 is kept in the field but not saved, unlike
        /// CurrentTotalDigits.
        /// </summary>
        public int CurrentPriceDigits
        {
            get
            {
                if (_currentPriceDigits == 0)
                {
                    var cpd = ParametreValueGetir("CurrentPriceDigits");
                    int.TryParse(cpd, out _currentPriceDigits);
                }
                if (_currentPriceDigits == 0)
                {
                    return _currentPriceDigits = 2;
                }
                return _currentPriceDigits;
            }
            set
            {
                this._currentPriceDigits = value;
                ParametreKaydet("CurrentPriceDigits", value.ToString());
            }
        }

        /// <summary>
        /// Decimal places for quantities. The value is read once: null or empty text gives 3, a
        /// number is used as is, and other non-empty text parses to 0. The result is cached even
        /// when it is 0.
        /// </summary>
        public int CurrentQuantityDigits
        {
            get
            {
                int c = this._currentQuantityDigits == null ? 0 : Convert.ToInt32(_currentQuantityDigits);

                if (this._currentQuantityDigits == null)
                {
                    var dd = ParametreValueGetir("CurrentQuantityDigits");
                    if (dd == null || dd == "")
                    {
                        c = 3;
                    }
                    else
                    {
                        int.TryParse(dd, out c);
                    }
                    this._currentQuantityDigits = c;
                }

                // Under a tax POS service, values outside 0 to 3 are reported as 3. A stored "5",
                // for example, is cached as 5 but returned as 3. The setter is ignored in that
                // mode.
                if (AppServices.TaxPOSService != null)
                {
                    if (c < 0 || c > 3)
                    {
                        return 3;
                    }
                }
                return c;
            }
            set
            {
                if (AppServices.TaxPOSService != null)
                {
                    return;
                }
                this._currentQuantityDigits = value;
                ParametreKaydet("CurrentQuantityDigits", value.ToString());
            }
        }

        /// <summary>
        /// Text setting read once into the field. If the row is missing, the field stays null and
        /// the database is asked again on every get until a value is set.
        /// </summary>
        public string SalesPrinterName
        {
            get
            {
                if (_salesPrinterName == null)
                {
                    _salesPrinterName = ParametreValueGetir("SalesPrinterName");
                }
                return this._salesPrinterName;
            }
            set
            {
                this._salesPrinterName = value;
                // A null value is passed through as is.
                ParametreKaydet("SalesPrinterName", value);
            }
        }

        /// <summary>
        /// Flag that reads as true unless the stored text parses as false. bool.TryParse ignores
        /// case, so "false" and "False" both give false. A missing row or text such as "0" gives
        /// true.
        /// </summary>
        public bool EFaturaIrsaliyeNumaralariGonder
        {
            get
            {
                if (this._eFaturaIrsaliyeNumaralariGonder == null)
                {
                    this._eFaturaIrsaliyeNumaralariGonder = ParametreValueGetir("EFaturaIrsaliyeNumaralariGonder");
                }
                bool result = true;
                if (!bool.TryParse(_eFaturaIrsaliyeNumaralariGonder, out result))
                {
                    return true;
                }
                return result;
            }
            set
            {
                // The value is stored as "True" or "False", which bool.TryParse reads back.
                this._eFaturaIrsaliyeNumaralariGonder = value.ToString();
                ParametreKaydet("EFaturaIrsaliyeNumaralariGonder", value.ToString());
            }
        }



        #endregion
        #endregion
    }
    #endregion
}
