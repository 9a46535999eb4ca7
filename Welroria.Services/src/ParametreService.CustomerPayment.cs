/*
 * Exposes configuration settings as typed properties, each keyed in the store by the property's
 * own name and cached in a string field. The first read fetches the text through
 * ParametreValueGetir, and many getters write a built-in default back through ParametreKaydet when
 * nothing comes back. Bool, int and double properties parse the cached text with TryParse and fall
 * back to a fixed value on failure, so they do not throw on bad text. Every setter first updates
 * the cache and then passes the new text to ParametreKaydet. TaxPaymentResultCheck also reads
 * TaxPaymentResultCheckControl and Infrastructure.LocalSettings to turn itself off once for
 * certain cash registers, and then marks that control setting as done.
 */
using Welroria.Persistance.Data;
using Welroria.Services.LoggingService;
using Welroria.Services.Message;
using System;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// OS sipariş mesaj cagırma dizininPath
        /// </summary>
        public string InterPOSMessageDirectoryPath
        {
            // The text is fetched once and cached in _interPOSMessageDirectoryPath. Later reads
            // return the cache without asking the store again, so a change made to the stored
            // value elsewhere is not seen here until the setter replaces the cache.
            get
            {
                if (_interPOSMessageDirectoryPath == null)
                {
                    // Every fetch in this class passes the key followed by null and true, and
                    // every save passes the key, the text and true.
                    _interPOSMessageDirectoryPath = (ParametreValueGetir("InterPOSMessageDirectoryPath", null, true));
                    // A null or empty result is replaced by a fixed directory path, which is
                    // saved. This check sits inside the first-fetch branch, so it runs only while
                    // the cache is null.
                    if (_interPOSMessageDirectoryPath == null || _interPOSMessageDirectoryPath == "")
                    {
                        _interPOSMessageDirectoryPath = @"c:\POS\";
                        ParametreKaydet("InterPOSMessageDirectoryPath", _interPOSMessageDirectoryPath, true);
                    }
                }
                return _interPOSMessageDirectoryPath;
            }
            set
            {
                // The cache is assigned before value.ToString() runs. A null value therefore
                // leaves the cache null and then throws NullReferenceException before
                // ParametreKaydet is reached, and the next read fetches the stored text again. The
                // other string setters here behave the same way.
                _interPOSMessageDirectoryPath = value;
                ParametreKaydet("InterPOSMessageDirectoryPath", value.ToString(), true);
            }
        }

        /// <summary>
        /// Dağıtım satışlarda grid readonly olacak mı?
        /// </summary>
        public bool SalesGridReadOnly
        {
            get
            {
                // The fetch and the default are two separate checks. A null fetch result becomes
                // "false" and is saved, but an empty stored string is kept.
                if (_salesGridReadOnly == null)
                {
                    _salesGridReadOnly = (ParametreValueGetir("SalesGridReadOnly", null, true));
                }

                if (_salesGridReadOnly == null)
                {
                    _salesGridReadOnly = "false";
                    ParametreKaydet("SalesGridReadOnly", _salesGridReadOnly, true);
                }

                bool value = false;

                // bool.TryParse ignores case and surrounding white space, so the "True"/"False"
                // text written by the setter reads back correctly. Other text, such as "1", "yes"
                // or an empty string, fails and yields false.
                if (!bool.TryParse(_salesGridReadOnly, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                // Both the cache and the stored text become the output of bool.ToString(), which
                // is "True" or "False".
                _salesGridReadOnly = value.ToString();
                ParametreKaydet("SalesGridReadOnly", value.ToString(), true);
            }
        }

        /// <summary>
        /// Otomatik açılan cari hesap kartının limitini sayf olarak günceller.
        /// 0 olarak gıderyor.
        /// </summary>
        public double CustomerDefaultLimit
        {
            get
            {
                // When nothing is stored, the text "0" is saved. A parse failure also returns 0,
                // so unparsable stored text such as "abc" reads as 0 without being overwritten.
                if (_customerDefaultLimit == null)
                {
                    _customerDefaultLimit = ParametreValueGetir("CustomerDefaultLimit", null, true);
                }

                if (_customerDefaultLimit == null)
                {
                    _customerDefaultLimit = "0";
                    ParametreKaydet("CustomerDefaultLimit", _customerDefaultLimit, true);
                }

                double value = 0;

                // double.TryParse here and double.ToString in the setter both follow the current
                // culture. For example, 1500.5 is written as "1500,5" under a comma-decimal
                // culture and parses back under that same culture.
                if (!double.TryParse(_customerDefaultLimit, out value))
                {
                    return 0;
                }

                return value;
            }
            set
            {
                _customerDefaultLimit = value.ToString();
                ParametreKaydet("CustomerDefaultLimit", value.ToString(), true);
            }
        }

        /// <summary>
        /// Otomatik açılan cari hesap kartının vadesini sayf olarak günceller.
        /// 0 olarak gıderyor.
        /// </summary>
        public int CustomerDefaultVade
        {
            get
            {
                // When nothing is stored, "0" is saved. Text with decimals such as "30.5", or a
                // number beyond the int range, fails int.TryParse and returns 0.
                if (_customerDefaultVade == null)
                {
                    _customerDefaultVade = ParametreValueGetir("CustomerDefaultVade", null, true);
                }

                if (_customerDefaultVade == null)
                {
                    _customerDefaultVade = "0";
                    ParametreKaydet("CustomerDefaultVade", _customerDefaultVade, true);
                }

                int value = 0;

                if (!int.TryParse(_customerDefaultVade, out value))
                {
                    return 0;
                }

                return value;
            }
            set
            {
                // int.ToString writes a plain integer, so any value set here parses back unchanged
                // on the next read.
                _customerDefaultVade = value.ToString();
                ParametreKaydet("CustomerDefaultVade", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cari Bakiye satış ekranında hangi mertebede yuvarlanacağına karar verir.
        /// </summary>
        public int CustomerBalanceRound
        {
            get
            {
                // When nothing is stored, "-1" is saved, and a parse failure also returns -1. An
                // absent or malformed setting therefore reads as -1, while stored "2" returns 2.
                if (_customerBalanceRound == null)
                {
                    _customerBalanceRound = ParametreValueGetir("CustomerBalanceRound", null, true);
                }

                if (_customerBalanceRound == null)
                {
                    _customerBalanceRound = "-1";
                    ParametreKaydet("CustomerBalanceRound", _customerBalanceRound, true);
                }

                int value = 0;

                if (!int.TryParse(_customerBalanceRound, out value))
                {
                    return -1;
                }

                return value;
            }
            set
            {
                _customerBalanceRound = value.ToString();
                ParametreKaydet("CustomerBalanceRound", value.ToString(), true);
            }
        }

        /// <summary>
        /// Kasa Bakiyesi Gunluk Hesaplansin mu?
        /// </summary>
        public bool CalculateCashBalanceDaily
        {
            get
            {
                // When nothing is stored, "true" is saved, and unparsable stored text also reads
                // as true. Only text that parses to false turns this setting off.
                if (_calculateCashBalanceDaily == null)
                {
                    _calculateCashBalanceDaily = ParametreValueGetir("CalculateCashBalanceDaily", null, true);
                }

                if (_calculateCashBalanceDaily == null)
                {
                    _calculateCashBalanceDaily = "true";
                    ParametreKaydet("CalculateCashBalanceDaily", _calculateCashBalanceDaily, true);
                }

                bool value = false;

                if (!bool.TryParse(_calculateCashBalanceDaily, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _calculateCashBalanceDaily = value.ToString();
                ParametreKaydet("CalculateCashBalanceDaily", value.ToString(), true);
            }
        }

        /// <summary>
        /// Fiş iptaline düşürülürken iptaliFis olarak kaydedilir mi?
        /// </summary>
        public bool CanceledDocumentSave
        {
            get
            {
                // When nothing is stored, "false" is saved. Stored text that fails bool.TryParse,
                // including an empty string, returns true.
                if (_canceledDocumentSave == null)
                {
                    _canceledDocumentSave = ParametreValueGetir("CanceledDocumentSave", null, true);
                }

                if (_canceledDocumentSave == null)
                {
                    _canceledDocumentSave = "false";
                    ParametreKaydet("CanceledDocumentSave", _canceledDocumentSave, true);
                }

                bool value = false;

                if (!bool.TryParse(_canceledDocumentSave, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _canceledDocumentSave = value.ToString();
                ParametreKaydet("CanceledDocumentSave", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Dağıtım işlemelrinde ürün fiyatları edit edilebilir mi?
        /// </summary>
        public bool PurchaseDocumentSetPriceProductEdit
        {
            get
            {
                // When nothing is stored, "false" is saved. Malformed text also reads as false.
                if (_purchaseDocumentSetPriceProductEdit == null)
                {
                    _purchaseDocumentSetPriceProductEdit = (ParametreValueGetir("PurchaseDocumentSetPriceProductEdit", null, true));
                }

                if (_purchaseDocumentSetPriceProductEdit == null)
                {
                    _purchaseDocumentSetPriceProductEdit = "false";
                    ParametreKaydet("PurchaseDocumentSetPriceProductEdit", _purchaseDocumentSetPriceProductEdit, true);
                }

                bool value = false;

                if (!bool.TryParse(_purchaseDocumentSetPriceProductEdit, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _purchaseDocumentSetPriceProductEdit = value.ToString();
                ParametreKaydet("PurchaseDocumentSetPriceProductEdit", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Evrak Stok Fazla Verildi Kontrolunde Stok Cikis yapilacak depo kodu
        /// </summary>
        public int EvrakKontroluCikisDepoKodu
        {
            get
            {
                // When nothing is stored, "0" is saved and reads as 0. Text that fails
                // int.TryParse returns -1, so a malformed setting reads as -1 rather than 0.
                if (_evrakKontroluCikisDepoKodu == null)
                {
                    _evrakKontroluCikisDepoKodu = ParametreValueGetir("EvrakKontroluCikisDepoKodu", null, true);
                }

                if (_evrakKontroluCikisDepoKodu == null)
                {
                    _evrakKontroluCikisDepoKodu = "0";
                    ParametreKaydet("EvrakKontroluCikisDepoKodu", _evrakKontroluCikisDepoKodu, true);
                }

                int value = 0;

                if (!int.TryParse(_evrakKontroluCikisDepoKodu, out value))
                {
                    return -1;
                }

                return value;
            }
            set
            {
                _evrakKontroluCikisDepoKodu = value.ToString();
                ParametreKaydet("EvrakKontroluCikisDepoKodu", value.ToString(), true);
            }
        }

        /// <summary>
        /// Ürün analiz = Kısayol için toplam satır sayısı
        /// </summary>
        public int UrunAnalizKisayolToplamSatirSayisi
        {
            get
            {
                // The value is cached in _urunAnalizRaporuKisayolToplamSatirSayisi under the key
                // UrunAnalizKisayolToplamSatirSayisi. When nothing is stored, "25" is saved, and
                // malformed text returns -1. There is no range check, so a stored 0 or a negative
                // number comes back unchanged.
                if (_urunAnalizRaporuKisayolToplamSatirSayisi == null)
                {
                    _urunAnalizRaporuKisayolToplamSatirSayisi = ParametreValueGetir("UrunAnalizKisayolToplamSatirSayisi", null, true);
                }

                if (_urunAnalizRaporuKisayolToplamSatirSayisi == null)
                {
                    _urunAnalizRaporuKisayolToplamSatirSayisi = "25";
                    ParametreKaydet("UrunAnalizKisayolToplamSatirSayisi", _urunAnalizRaporuKisayolToplamSatirSayisi, true);
                }

                int value = 0;

                if (!int.TryParse(_urunAnalizRaporuKisayolToplamSatirSayisi, out value))
                {
                    return -1;
                }

                return value;
            }
            set
            {
                _urunAnalizRaporuKisayolToplamSatirSayisi = value.ToString();
                ParametreKaydet("UrunAnalizKisayolToplamSatirSayisi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Dijital Terazi format seçenekleri
        /// ³000.00
        /// ³0.00
        /// 000.00
        /// 0.00
        /// </summary>
        public string ScaleProductPriceFormat
        {
            get
            {
                // The format text is returned raw, without parsing or validation. Null or empty
                // stored text is replaced by "000.00" and saved, but only on the first fetch while
                // the cache is null.
                if (_scaleProductPriceFormat == null)
                {
                    _scaleProductPriceFormat = (ParametreValueGetir("ScaleProductPriceFormat", null, true));

                    if (_scaleProductPriceFormat == null || _scaleProductPriceFormat == "")
                    {
                        _scaleProductPriceFormat = "000.00";
                        ParametreKaydet("ScaleProductPriceFormat", _scaleProductPriceFormat, true);
                    }
                }
                return _scaleProductPriceFormat;
            }
            set
            {
                // The assigned text is cached and saved unchecked, so any string, including an
                // empty one, is returned as is by later reads.
                _scaleProductPriceFormat = value;
                ParametreKaydet("ScaleProductPriceFormat", value.ToString(), true);
            }
        }

        /// <summary>
        /// Yeni Müşteri Ekranını Açınca sonku ürün gönderilsin mi?
        /// </summary>
        public bool MusteriEkraniSonUrunuGonder
        {
            get
            {
                // When nothing is stored, "true" is saved, and malformed text also reads as true.
                if (_musteriEkraninaSonUrunuGonder == null)
                {
                    _musteriEkraninaSonUrunuGonder = ParametreValueGetir("MusteriEkraniSonUrunuGonder", null, true);
                }

                if (_musteriEkraninaSonUrunuGonder == null)
                {
                    _musteriEkraninaSonUrunuGonder = "true";
                    ParametreKaydet("MusteriEkraniSonUrunuGonder", _musteriEkraninaSonUrunuGonder, true);
                }

                bool value = false;

                if (!bool.TryParse(_musteriEkraninaSonUrunuGonder, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _musteriEkraninaSonUrunuGonder = value.ToString();
                ParametreKaydet("MusteriEkraniSonUrunuGonder", value.ToString(), true);
            }
        }

        /// <summary>
        /// Bu evrak türlerinde satırlar varsa ve satırlar arasında iade edilen ve edilmeyende varsa 
        /// Onları yeni evrakta yaratır.
        /// 0: Sipariş
        /// 2: Satış
        /// 13: Satış İrsaliyesi
        /// </summary>
        public string IadeYeniEvrakYaratacakEvrakTurKodlar
        {
            get
            {
                // The comma-separated code list is returned as stored, without being split or
                // validated. Null or empty text is replaced by "0,2,13" and saved on the first
                // fetch. An empty string assigned through the setter is returned as empty, because
                // the default check runs only while the cache is null.
                if (_iadeYeniEvrakYaratacakEvrakTurKodlar == null)
                {
                    _iadeYeniEvrakYaratacakEvrakTurKodlar = ParametreValueGetir("IadeYeniEvrakYaratacakEvrakTurKodlar", null, true);

                    if (_iadeYeniEvrakYaratacakEvrakTurKodlar == null || _iadeYeniEvrakYaratacakEvrakTurKodlar == "")
                    {
                        _iadeYeniEvrakYaratacakEvrakTurKodlar = "0,2,13";
                        ParametreKaydet("IadeYeniEvrakYaratacakEvrakTurKodlar", _iadeYeniEvrakYaratacakEvrakTurKodlar, true);
                    }
                }
                return _iadeYeniEvrakYaratacakEvrakTurKodlar;
            }
            set
            {
                _iadeYeniEvrakYaratacakEvrakTurKodlar = value;
                ParametreKaydet("IadeYeniEvrakYaratacakEvrakTurKodlar", value.ToString(), true);
            }
        }

        /// <summary>
        /// Sayımın Hangi Cihazda Yapılacağı
        /// 0: NoStopDevice
        /// 1: TCPIPDevice
        /// 2:ModbusDevice
        /// </summary>
        public int SayimCalismaTuru
        {
            get
            {
                // When nothing is stored, "0" is saved, and malformed text returns 0. There is no
                // range check, so numbers outside the listed codes are returned unchanged.
                if (_sayimCalismaTuru == null)
                {
                    _sayimCalismaTuru = ParametreValueGetir("SayimCalismaTuru", null, true);
                }

                if (_sayimCalismaTuru == null)
                {
                    _sayimCalismaTuru = "0";
                    ParametreKaydet("SayimCalismaTuru", _sayimCalismaTuru, true);
                }

                int value = 0;

                if (!int.TryParse(_sayimCalismaTuru, out value))
                {
                    return 0;
                }

                return value;
            }
            set
            {
                _sayimCalismaTuru = value.ToString();
                ParametreKaydet("SayimCalismaTuru", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cari hesap kartlarında, cari bakiyeni Export veritabanındaki değeriyle güncellesin mi
        /// ?
        /// </summary>
        public bool ImportCariBakiyeGuncelle
        {
            get
            {
                // No default is saved here. When the fetch returns null, the cache stays null, so
                // every later read calls ParametreValueGetir again. bool.TryParse on null fails,
                // giving false.
                if (_importCariBakiyeGuncelle == null)
                {
                    _importCariBakiyeGuncelle = (ParametreValueGetir("ImportCariBakiyeGuncelle", null, true));
                }

                bool value = false;

                if (!bool.TryParse(_importCariBakiyeGuncelle, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                // Once set, the cache is non-null, so reads stop fetching and return the parsed
                // "True" or "False".
                _importCariBakiyeGuncelle = value.ToString();
                ParametreKaydet("ImportCariBakiyeGuncelle", value.ToString(), true);
            }
        }

        /// <summary>
        /// Bu evrak turlerinde stok kontrolu yapilmayacak
        /// 1: Sipariş
        /// 4: Alış
        /// 7: Fiyat Listesi
        /// 12: İade-Alış İrsaliyesi,
        /// 14: Alış İrsaliyesi
        /// </summary>
        public string StokKontroluYapilmayacakEvrakKodlar
        {
            get
            {
                // The comma-separated list is returned as stored, without being parsed. Null or
                // empty stored text is replaced by "1,5,7,12,14" and saved on the first fetch.
                if (_stokKontroluYapilmayacakEvrakKodlar == null)
                {
                    _stokKontroluYapilmayacakEvrakKodlar = ParametreValueGetir("StokKontroluYapilmayacakEvrakKodlar", null, true);

                    if (_stokKontroluYapilmayacakEvrakKodlar == null || _stokKontroluYapilmayacakEvrakKodlar == "")
                    {
                        _stokKontroluYapilmayacakEvrakKodlar = "1,5,7,12,14";
                        ParametreKaydet("StokKontroluYapilmayacakEvrakKodlar", _stokKontroluYapilmayacakEvrakKodlar, true);
                    }
                }
                return _stokKontroluYapilmayacakEvrakKodlar;
            }
            set
            {
                _stokKontroluYapilmayacakEvrakKodlar = value;
                ParametreKaydet("StokKontroluYapilmayacakEvrakKodlar", value.ToString(), true);
            }
        }

        /// <summary>
        /// Üretimde Üretilecek Depo, kullanıcının kendi deposunu olarak kullansın
        /// </summary>
        public bool UretimdeUretilecekDepoKullanicininDeposunuKullan
        {
            get
            {
                // No default is saved. A missing value keeps the cache null, is fetched again on
                // every read, and returns false because bool.TryParse fails on null.
                if (_uretimdeUretilecekDepoKullanicininDeposunuKullan == null)
                {
                    _uretimdeUretilecekDepoKullanicininDeposunuKullan = (ParametreValueGetir("UretimdeUretilecekDepoKullanicininDeposunuKullan", null, true));
                }

                bool value = false;

                if (!bool.TryParse(_uretimdeUretilecekDepoKullanicininDeposunuKullan, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _uretimdeUretilecekDepoKullanicininDeposunuKullan = value.ToString();
                ParametreKaydet("UretimdeUretilecekDepoKullanicininDeposunuKullan", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cari bakiyelerde sonbakiyeyi kabul etsin
        /// </summary>
        public bool CariGuncellemedeBakiyeyiSonBakiyeKabulEt
        {
            get
            {
                // No default is saved. A missing or malformed value fails bool.TryParse and
                // returns true. While the stored value is missing, the cache stays null and each
                // read fetches it again.
                if (_cariGuncellemedeBakiyeyiSonBakiyeKabulEt == null)
                {
                    _cariGuncellemedeBakiyeyiSonBakiyeKabulEt = (ParametreValueGetir("CariGuncellemedeBakiyeyiSonBakiyeKabulEt", null, true));
                }

                bool value = false;

                if (!bool.TryParse(_cariGuncellemedeBakiyeyiSonBakiyeKabulEt, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _cariGuncellemedeBakiyeyiSonBakiyeKabulEt = value.ToString();
                ParametreKaydet("CariGuncellemedeBakiyeyiSonBakiyeKabulEt", value.ToString(), true);
            }
        }

        /// <summary>
        /// Terazi Otomatik Fiyat Hesapla
        /// </summary>
        public bool TeraziOtomatikFiyatHesapla
        {
            get
            {
                // Absent or malformed text reads as true. Nothing is written back, so an absent
                // value is looked up again on every read.
                if (_teraziOtomatikFiyatHesapla == null)
                {
                    _teraziOtomatikFiyatHesapla = (ParametreValueGetir("TeraziOtomatikFiyatHesapla", null, true));
                }

                bool value = false;

                if (!bool.TryParse(_teraziOtomatikFiyatHesapla, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _teraziOtomatikFiyatHesapla = value.ToString();
                ParametreKaydet("TeraziOtomatikFiyatHesapla", value.ToString(), true);
            }
        }

        /// <summary>
        /// Tahsilat işlemlerinde Nakit ödemeli tahsilatlar gider pusulası olarak gönderilsin
        /// </summary>
        public bool PaymentSendTaxRegister
        {
            get
            {
                // Absent or malformed text reads as false. Nothing is written back, so a null
                // fetch result leaves the cache null and the next read fetches again.
                if (_paymentSendTaxRegister == null)
                {
                    _paymentSendTaxRegister = (ParametreValueGetir("PaymentSendTaxRegister", null, true));
                }

                bool value = false;

                if (!bool.TryParse(_paymentSendTaxRegister, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _paymentSendTaxRegister = value.ToString();
                ParametreKaydet("PaymentSendTaxRegister", value.ToString(), true);
            }
        }

        /// <summary>
        /// Tahsilat işlemlerinde Nakit ödemeli tahsilatlar gider pusulası olarak gönderilsin
        /// bu bilgiyi okuyup okumayacağını belirler.
        /// </summary>
        public bool TaxPaymentResultCheck
        {
            get
            {
                // The value is fetched lazily, but the default and switch checks below run on
                // every read.
                if (_taxPaymentResultCheck == null)
                {
                    _taxPaymentResultCheck = (ParametreValueGetir("TaxPaymentResultCheck", null, true));
                }

                // This check sits outside the fetch branch, so an empty cached value is also
                // replaced by "true" and saved, not only a missing one.
                if (_taxPaymentResultCheck == null || _taxPaymentResultCheck == "")
                {
                    _taxPaymentResultCheck = "true";
                    ParametreKaydet("TaxPaymentResultCheck", _taxPaymentResultCheck, true);
                }

                // This is a one-time switch. It fires when three things hold:
                // TaxPaymentResultCheckControl is still empty; LocalSettings has a cash register
                // whose FiscalId starts with "FP"; and the current text is "true" in any casing
                // (ToLower lets the setter's "True" match). The setting is then flipped to "false"
                // and saved, and the control value becomes "1". For example, FiscalId "FP123",
                // control "" and value "True" give false now, and false on later reads unless the
                // setter writes true again.
                if (TaxPaymentResultCheckControl == "" && Welroria.Infrastructure.LocalSettings.CashRegisterPOS != null
                    && Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId != null
                    && Welroria.Infrastructure.LocalSettings.CashRegisterPOS.FiscalId.StartsWith("FP") 
                    && _taxPaymentResultCheck.ToLower() == "true")
                {
                    _taxPaymentResultCheck = "false";
                    ParametreKaydet("TaxPaymentResultCheck", _taxPaymentResultCheck, true);
                    // Writing "1" through the property setter updates that property's cache and
                    // saves it, which keeps this block from firing on later reads. The setter of
                    // this property never clears the control value.
                    TaxPaymentResultCheckControl = "1";
                }

                // TryParse overwrites this initial true. On failure the code returns true
                // explicitly, so malformed text reads as true.
                bool value = true;

                if (!bool.TryParse(_taxPaymentResultCheck, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                // Writing true here after the switch has fired keeps it true, because the control
                // value stays "1" and the block above is skipped.
                _taxPaymentResultCheck = value.ToString();
                ParametreKaydet("TaxPaymentResultCheck", value.ToString(), true);
            }
        }

        /// <summary>
        /// Tahsilat işlemlerinde Nakit ödemeli tahsilatlar gider pusulası olarak gönderilsin  
        /// bu bilgi 1 ise ve False ise 1 kere güncellenip false yapar.Hem POSa false yollamayı engeller hemde
        /// false yollaması halinde kullanıcıyı bilgilendirir.
        /// </summary>
        public string TaxPaymentResultCheckControl
        {
            get
            {
                // Only a null fetch result is replaced, by an empty string that is also saved.
                // TaxPaymentResultCheck treats that empty string as "switch not yet done", and any
                // non-empty text, such as "1", blocks the switch.
                if (_taxPaymentResultCheckControl == null)
                {
                    _taxPaymentResultCheckControl = (ParametreValueGetir("TaxPaymentResultCheckControl", null, true));

                    if (_taxPaymentResultCheckControl == null)
                    {
                        _taxPaymentResultCheckControl = "";
                        ParametreKaydet("TaxPaymentResultCheckControl", _taxPaymentResultCheckControl, true);
                    }
                }

                return _taxPaymentResultCheckControl;
            }
            set
            {
                _taxPaymentResultCheckControl = value;
                ParametreKaydet("TaxPaymentResultCheckControl", value.ToString(), true);
            }
        }

        /// <summary>
        /// Nakit Ödemeli Tahsilatlara Giden Fiş için Hangi Ödeme Tipi Kullanılır ?
        /// </summary>
        public string TaxPaymentResultCheckBankId
        {
            get
            {
                // The stored text is returned as is. A null fetch result becomes "" and is saved,
                // so an unconfigured value reads as an empty string rather than null.
                if (_paymentResultCheckBankId == null)
                {
                    _paymentResultCheckBankId = (ParametreValueGetir("TaxPaymentResultCheckBankId", null, true));

                    if (_paymentResultCheckBankId == null)
                    {
                        _paymentResultCheckBankId = "";
                        ParametreKaydet("TaxPaymentResultCheckBankId", _paymentResultCheckBankId, true);
                    }
                }

                return _paymentResultCheckBankId;
            }
            set
            {
                _paymentResultCheckBankId = value;
                ParametreKaydet("TaxPaymentResultCheckBankId", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// CustomerMovementFilter yaptığında başlangıç ve bitiş tarihlerini güncellesin mi?
        /// </summary>
        public bool CustomerMovementFilterReportDateEnabled
        {
            get
            {
                // On any read, null or empty text, whether cached or fetched, is replaced by
                // "false" and saved. Malformed text reads as false.
                if (_customerMovementReportFilterDate == null)
                {
                    _customerMovementReportFilterDate = (ParametreValueGetir("CustomerMovementFilterReportDateEnabled", null, true));
                }

                if (_customerMovementReportFilterDate == null || _customerMovementReportFilterDate == "")
                {
                    _customerMovementReportFilterDate = "false";
                    ParametreKaydet("CustomerMovementFilterReportDateEnabled", _customerMovementReportFilterDate, true);
                }

                bool value = false;

                if (!bool.TryParse(_customerMovementReportFilterDate, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _customerMovementReportFilterDate = value.ToString();
                ParametreKaydet("CustomerMovementFilterReportDateEnabled", value.ToString(), true);
            }
        }

        /// <summary>
        /// CustomerMovement Filter yaptığındaki başlangıç-bitiş tarihlerini bugün + CustomerMovementReportFilterDateDay günler olarak ayarlar.
        /// </summary>
        public int CustomerMovementReportFilterDateDay
        {
            get
            {
                // When nothing is stored, "0" is saved and reads as 0. Text that fails
                // int.TryParse returns 7, so an empty stored string gives 7 while an absent value
                // gives 0.
                if (_customerMovementReportFilterDateDays == null)
                {
                    _customerMovementReportFilterDateDays = ParametreValueGetir("CustomerMovementReportFilterDateDay", null, true);
                }

                if (_customerMovementReportFilterDateDays == null)
                {
                    _customerMovementReportFilterDateDays = "0";
                    ParametreKaydet("CustomerMovementReportFilterDateDay", _customerMovementReportFilterDateDays, true);
                }

                int value = 0;

                if (!int.TryParse(_customerMovementReportFilterDateDays, out value))
                {
                    return 7;
                }

                return value;
            }
            set
            {
                // Negative numbers are stored and returned unchanged, since neither the setter nor
                // the getter checks the range.
                _customerMovementReportFilterDateDays = value.ToString();
                ParametreKaydet("CustomerMovementReportFilterDateDay", value.ToString(), true);
            }
        }

        /// <summary>
        /// Raporlardaki 2 Filtreli modda tarih alanlarındaki seçili DateType
        /// 0: Başlangıç-Bitiş Tarihi
        /// 1: Fiş Tarihi
        /// 2: İşlem Tarihi
        /// </summary>
        public int ReportsFilterDateType
        {
            get
            {
                // The saved default and the parse-failure result are both 2. Other numbers,
                // including ones outside 0 to 2, are returned unchanged.
                if (_reportsFilterDateType == null)
                {
                    _reportsFilterDateType = ParametreValueGetir("ReportsFilterDateType", null, true);
                }

                if (_reportsFilterDateType == null)
                {
                    _reportsFilterDateType = "2";
                    ParametreKaydet("ReportsFilterDateType", _reportsFilterDateType, true);
                }

                int value = 0;

                if (!int.TryParse(_reportsFilterDateType, out value))
                {
                    return 2;
                }

                return value;
            }
            set
            {
                _reportsFilterDateType = value.ToString();
                ParametreKaydet("ReportsFilterDateType", value.ToString(), true);
            }
        }

        /// <summary>
        /// Import işlemlerinde key değeri bulunamazsa bir öncekini almayı dener mi
        /// </summary>
        public bool ImportIslemlerdeOncekiVeriyiAl
        {
            get
            {
                // On any read, null or empty text is replaced by "true" and saved, and malformed
                // text also reads as true. Only text that parses to false turns this setting off.
                if (_importIslemlerdeOncekiVeriyiAl == null)
                {
                    _importIslemlerdeOncekiVeriyiAl = (ParametreValueGetir("ImportIslemlerdeOncekiVeriyiAl", null, true));
                }

                if (_importIslemlerdeOncekiVeriyiAl == null || _importIslemlerdeOncekiVeriyiAl == "")
                {
                    _importIslemlerdeOncekiVeriyiAl = "true";
                    ParametreKaydet("ImportIslemlerdeOncekiVeriyiAl", _importIslemlerdeOncekiVeriyiAl, true);
                }

                bool value = true;

                if (!bool.TryParse(_importIslemlerdeOncekiVeriyiAl, out value))
                {
                    return true;
                }

                return value;
            }
            set
            {
                _importIslemlerdeOncekiVeriyiAl = value.ToString();
                ParametreKaydet("ImportIslemlerdeOncekiVeriyiAl", value.ToString(), true);
            }
        }

        /// <summary>
        /// Kar Hesaplama Türü SaatlikEnDusukIlliyet
        /// </summary>
        public int KarHesaplamaTuru
        {
            get
            {
                // When nothing is stored, "1" is saved and reads as 1. Text that fails
                // int.TryParse returns 0, so an absent value and a malformed value give different
                // results.
                if (_karHesaplamaTuru == null)
                {
                    _karHesaplamaTuru = ParametreValueGetir("KarHesaplamaTuru", null, true);
                }

                if (_karHesaplamaTuru == null)
                {
                    _karHesaplamaTuru = "1";
                    ParametreKaydet("KarHesaplamaTuru", _karHesaplamaTuru, true);
                }

                int value = 0;

                if (!int.TryParse(_karHesaplamaTuru, out value))
                {
                    return 0;
                }

                return value;
            }
            set
            {
                _karHesaplamaTuru = value.ToString();
                ParametreKaydet("KarHesaplamaTuru", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Terazidan okunan miktarda hesaplanırken dara hesaplansin mı ?
        /// </summary>
        public bool TeraziDaraHesapla
        {
            get
            {
                // On any read, null or empty text becomes "false" and is saved. Malformed text
                // reads as false.
                if (_teraziDaraHesapla == null)
                {
                    _teraziDaraHesapla = (ParametreValueGetir("TeraziDaraHesapla", null, true));
                }

                if (_teraziDaraHesapla == null || _teraziDaraHesapla == "")
                {
                    _teraziDaraHesapla = "false";
                    ParametreKaydet("TeraziDaraHesapla", _teraziDaraHesapla, true);
                }

                bool value = false;

                if (!bool.TryParse(_teraziDaraHesapla, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _teraziDaraHesapla = value.ToString();
                ParametreKaydet("TeraziDaraHesapla", value.ToString(), true);
            }
        }

        /// <summary>
        /// Terazi Dara 0 ı Geçerse Üst değeri ne olsun
        /// </summary>
        public double TeraziDaraSifirlamaUstDeger
        {
            get
            {
                // When nothing is stored, "0.0" is saved. Text that fails double.TryParse under
                // the current culture returns 0.
                if (_teraziDaraSifirlamaUstDegeri == null)
                {
                    _teraziDaraSifirlamaUstDegeri = ParametreValueGetir("TeraziDaraSifirlamaUstDeger", null, true);
                }
                
                if (_teraziDaraSifirlamaUstDegeri == null)
                {
                    _teraziDaraSifirlamaUstDegeri = "0.0";
                    ParametreKaydet("TeraziDaraSifirlamaUstDeger", _teraziDaraSifirlamaUstDegeri, true);
                }

                double value = 0;

                if (!double.TryParse(_teraziDaraSifirlamaUstDegeri, out value))
                {
                    return 0;
                }

                return value;
            }
            set
            {
                // double.ToString uses the current culture, so the decimal separator in the saved
                // text matches the culture that later parses it on the same machine.
                _teraziDaraSifirlamaUstDegeri = value.ToString();
                ParametreKaydet("TeraziDaraSifirlamaUstDeger", value.ToString(), true);
            }
        }
               
        /// <summary>
        /// Ürün seçilirken üzerinde hangi oran gösterilecek
        /// true: Perakende Oranı Yüksek olan oran
        /// false: Perakende Oranı
        /// </summary>
        public bool PerakendeOranYukseksePerakendeOranKullan
        {
            get
            {
                // On any read, null or empty text is saved as "true". Malformed text returns
                // false, however, so an unparsable value such as "yes" turns the option off.
                if (_perakendeOranYukseksePerakendeOranKullan == null)
                {
                    _perakendeOranYukseksePerakendeOranKullan = ParametreValueGetir("PerakendeOranYukseksePerakendeOranKullan", null, true);
                }

                if (_perakendeOranYukseksePerakendeOranKullan == null || _perakendeOranYukseksePerakendeOranKullan == "")
                {
                    _perakendeOranYukseksePerakendeOranKullan = "true";
                    ParametreKaydet("PerakendeOranYukseksePerakendeOranKullan", _perakendeOranYukseksePerakendeOranKullan, true);
                }

                bool value = false;

                if (!bool.TryParse(_perakendeOranYukseksePerakendeOranKullan, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _perakendeOranYukseksePerakendeOranKullan = value.ToString();
                ParametreKaydet("PerakendeOranYukseksePerakendeOranKullan", value.ToString(), true);
            }
        }

        /// <summary>
        /// Sipariş ekranlarında kaynak depo bilgisi, Giriş ekranlardan otomatik  gelen hizmetli deposu olarak kullanılsın mı ?
        /// </summary>
        public bool KaynakDepoKullaniciDeposuKullan
        {
            get
            {
                // On any read, null or empty text becomes "false" and is saved. Malformed text
                // reads as false.
                if (_kaynakDepoKullaniciDeposu == null)
                {
                    _kaynakDepoKullaniciDeposu = ParametreValueGetir("KaynakDepoKullaniciDeposuKullan", null, true);
                }

                if (_kaynakDepoKullaniciDeposu == null || _kaynakDepoKullaniciDeposu == "")
                {
                    _kaynakDepoKullaniciDeposu = "false";
                    ParametreKaydet("KaynakDepoKullaniciDeposuKullan", _kaynakDepoKullaniciDeposu, true);
                }

                bool value = false;

                if (!bool.TryParse(_kaynakDepoKullaniciDeposu, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _kaynakDepoKullaniciDeposu = value.ToString();
                ParametreKaydet("KaynakDepoKullaniciDeposuKullan", value.ToString(), true);
            }
        }

        /// <summary>
        /// Otomatik İndirim Pasif Uygulanacak Evrak Kodları
        /// 0: Sipariş
        /// 2: Satış
        /// 13: Satış İrsaliyesi
        /// </summary>
        public string OtomatikIndirimAktifUygulanacakEvrakTurler
        {
            get
            {
                // The value is cached in _otomatikIndirimPasifUygulanacakEvrakTurler under the key
                // OtomatikIndirimAktifUygulanacakEvrakTurler. The list is returned unparsed, and
                // null or empty stored text is replaced by "0,2,13" and saved on the first fetch.
                if (_otomatikIndirimPasifUygulanacakEvrakTurler == null)
                {
                    _otomatikIndirimPasifUygulanacakEvrakTurler = ParametreValueGetir("OtomatikIndirimAktifUygulanacakEvrakTurler", null, true);

                    if (_otomatikIndirimPasifUygulanacakEvrakTurler == null || _otomatikIndirimPasifUygulanacakEvrakTurler == "")
                    {
                        _otomatikIndirimPasifUygulanacakEvrakTurler = "0,2,13";
                        ParametreKaydet("OtomatikIndirimAktifUygulanacakEvrakTurler", _otomatikIndirimPasifUygulanacakEvrakTurler, true);
                    }
                }
                return _otomatikIndirimPasifUygulanacakEvrakTurler;
            }
            set
            {
                _otomatikIndirimPasifUygulanacakEvrakTurler = value;
                ParametreKaydet("OtomatikIndirimAktifUygulanacakEvrakTurler", value.ToString(), true);
            }
        }

        /// <summary>
        /// Taksit Komisyonu Ayri Odensin mi ?
        /// True: Ödensin (Cari hesap bakiyesine komisyon yansımasın)
        /// False: Ödenmesin (Müşteri borcuna komisyonu eklesin)
        /// </summary>
        public bool TaksitKomisyonAyriOdensin
        {
            get
            {
                // On any read, null or empty text becomes "false" and is saved. Malformed text
                // reads as false.
                if (_taksitKomisyonuAyriOdensin == null)
                {
                    _taksitKomisyonuAyriOdensin = ParametreValueGetir("TaksitKomisyonAyriOdensin", null, true);
                }

                if (_taksitKomisyonuAyriOdensin == null || _taksitKomisyonuAyriOdensin == "")
                {
                    _taksitKomisyonuAyriOdensin = "false";
                    ParametreKaydet("TaksitKomisyonAyriOdensin", _taksitKomisyonuAyriOdensin, true);
                }

                bool value = false;

                if (!bool.TryParse(_taksitKomisyonuAyriOdensin, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _taksitKomisyonuAyriOdensin = value.ToString();
                ParametreKaydet("TaksitKomisyonAyriOdensin", value.ToString(), true);
            }
        }

        /// <summary>
        /// Taksit Komisyonu Ödeme Tutarı Hesaplanırken Kasa Türü Sorulsun mu ?
        /// True: Kasa türü sorulur ikinci kasaya bakılır vs..
        /// False: Kasa Türü Sipariş tiplerindeki tahsil tiplerinden getirilir.
        /// </summary>
        public bool TaksitKomisyonOdemeTuruSorulsun
        {
            get
            {
                // On any read, null or empty text becomes "false" and is saved. Malformed text
                // reads as false, the same as the default.
                if (_taksitKomisyonOdemeTuruSorulsun == null)
                {
                    _taksitKomisyonOdemeTuruSorulsun = ParametreValueGetir("TaksitKomisyonOdemeTuruSorulsun", null, true);
                }

                if (_taksitKomisyonOdemeTuruSorulsun == null || _taksitKomisyonOdemeTuruSorulsun == "")
                {
                    _taksitKomisyonOdemeTuruSorulsun = "false";
                    ParametreKaydet("TaksitKomisyonOdemeTuruSorulsun", _taksitKomisyonOdemeTuruSorulsun, true);
                }

                bool value = false;

                if (!bool.TryParse(_taksitKomisyonOdemeTuruSorulsun, out value))
                {
                    return false;
                }

                return value;
            }
            set
            {
                _taksitKomisyonOdemeTuruSorulsun = value.ToString();
                ParametreKaydet("TaksitKomisyonOdemeTuruSorulsun", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cari ACilisinda SAtisS FiyatListesi
        /// </summary>
        public string CustomerDefaultPriceType
        {
            get
            {
                // Only a null fetch result is replaced, by an empty string that is saved. A stored
                // empty string is returned as is, so an unconfigured price type reads as "" rather
                // than null.
                if (_customerDefaultPriceType == null)
                {
                    _customerDefaultPriceType = ParametreValueGetir("CustomerDefaultPriceType", null, true);

                    if (_customerDefaultPriceType == null)
                    {
                        _customerDefaultPriceType = "";
                        ParametreKaydet("CustomerDefaultPriceType", _customerDefaultPriceType, true);
                    }
                    
                }

                return _customerDefaultPriceType;
            }
            set
            {
                _customerDefaultPriceType = value;
                ParametreKaydet("CustomerDefaultPriceType", value.ToString(), true);
            }
        }
      
        /// <summary>
        /// Taksit Komisyonu Dahil Formulu
        /// </summary>
        public string TaksitKomisyonDahilFormul
        {
            get
            {
                // The default formula is built from localized resource texts placed in square
                // brackets, using the resource strings current at the first read. Once saved, the
                // stored text no longer depends on later language changes.
                if (_taksitKomisyonDahilFormul == null)
                {
                    _taksitKomisyonDahilFormul = ParametreValueGetir("TaksitKomisyonDahilFormul", null, true);
                
                    if (_taksitKomisyonDahilFormul == null || _taksitKomisyonDahilFormul == "")
                    {
                        // Example with a total of 200 and a commission of 5: 200 * (1 +
                        // (5)/100.00) - 200 = 210 - 200 = 10, which is the commission on top of
                        // the total.
                        _taksitKomisyonDahilFormul = $"[{Localization.Properties.Resources.Sepet_DocumentDetail_Total}] * (1+(([{Localization.Properties.Resources.Sepet_Taksit_TaksitKomisyonGideri}])/100.00)) - [{Localization.Properties.Resources.Sepet_DocumentDetail_Total}]";
                        ParametreKaydet("TaksitKomisyonDahilFormul", _taksitKomisyonDahilFormul, true);
                    }
                }
                
                return _taksitKomisyonDahilFormul;
            }
            set
            {
                _taksitKomisyonDahilFormul = value;
                ParametreKaydet("TaksitKomisyonDahilFormul", value.ToString(), true);
            }
        }

        /// <summary>
        /// Taksit Komisyonu Dahil Degil Formulu
        /// </summary>
        public string TaksitKomisyonHaricFormul
        {
            get
            {
                // Same lazy pattern as TaksitKomisyonDahilFormul: null or empty text on the first
                // fetch is replaced by a formula built from the current resource texts, and that
                // formula is saved.
                if (_taksitKomisyonHaricFormul == null)
                {
                    _taksitKomisyonHaricFormul = ParametreValueGetir("TaksitKomisyonHaricFormul", null, true);
                    
                    if (_taksitKomisyonHaricFormul == null || _taksitKomisyonHaricFormul == "")
                    {
                        // Example with a total of 200 and a commission of 5: 200 * ((5)/100.00) =
                        // 10. For the same inputs this gives the same number as the
                        // TaksitKomisyonDahilFormul default.
                        _taksitKomisyonHaricFormul = $"[{Localization.Properties.Resources.Sepet_DocumentDetail_Total}] * ((([{Localization.Properties.Resources.Sepet_Taksit_TaksitKomisyonGideri}])/100.00))";
                        ParametreKaydet("TaksitKomisyonHaricFormul", _taksitKomisyonHaricFormul, true);
                    }
                }
                
                return _taksitKomisyonHaricFormul;
            }
            set
            {
                _taksitKomisyonHaricFormul = value;
                ParametreKaydet("TaksitKomisyonHaricFormul", value.ToString(), true);
            }
        }

        /// <summary>
        /// Documentdeki Miktarı Fazla Olan Satırlardan Sonra boş miktarlı satır varsa öncekinin kayıt olduğunu sadece zero miktar satırın kayıt olmadığını ayrı ayrı kontrol ederek evrağı açmayı engeller.
        /// </summary>
        public string ZeroQuantityNotDeletedRowDocumentTypesCode
        {
            get
            {
                // The document type codes are returned as raw text. Null or empty text on the
                // first fetch becomes "9" and is saved, while an empty string assigned later
                // through the setter is returned unchanged.
                if (_zeroQuantityNotDeletedRowDocumentTypesCode == null)
                {
                    _zeroQuantityNotDeletedRowDocumentTypesCode = ParametreValueGetir("ZeroQuantityNotDeletedRowDocumentTypesCode", null, true);

                    if (_zeroQuantityNotDeletedRowDocumentTypesCode == null || _zeroQuantityNotDeletedRowDocumentTypesCode == "")
                    {
                        _zeroQuantityNotDeletedRowDocumentTypesCode = "9";
                        ParametreKaydet("ZeroQuantityNotDeletedRowDocumentTypesCode", _zeroQuantityNotDeletedRowDocumentTypesCode, true);
                    }

                }
                return _zeroQuantityNotDeletedRowDocumentTypesCode;
            }
            set
            {
                _zeroQuantityNotDeletedRowDocumentTypesCode = value;
                ParametreKaydet("ZeroQuantityNotDeletedRowDocumentTypesCode", value.ToString(), true);
            }
        }

    }
}
