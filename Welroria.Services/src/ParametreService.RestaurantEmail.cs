/*
 * Maps named entries of a string key–value parameter store onto typed properties: colour names,
 * integer counts and limits, on/off flags, email, SMS and web API strings, and four document
 * numbers. Most getters follow one pattern. On first read they fetch the stored text through
 * ParametreValueGetir into a backing field. If that text is missing, they write a default back
 * through ParametreKaydet. After that they answer from the field without touching the store. Bool
 * and int getters parse the cached text on each read and return false or 0 when it does not parse,
 * while setters update the field and persist at once. BarkodUretmeSonKod and the four document
 * numbers keep no field and go to the store on every access.
 */
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Domain.Model;
using System;
using System.Windows.Forms;
using Welroria.Business.Types;
using Newtonsoft.Json;
using Welroria.Services.LoggingService;

namespace Welroria.Services
{
    public partial class ParametreService
    {



        /// <summary>
        /// Defaults to the colour name "White". The backing field doubles as a loaded marker: while
        /// it is null the store is read, and once it holds any string the getter returns it with no
        /// further lookup. A value changed in the store after the first read is therefore not
        /// picked up until this field is assigned again.
        /// </summary>
        public string RestoranAdisyonYaziMasaRengi
        {
            get
            {
                if (_restorantAdisyonYaziMasaRengi == null)
                {
                    _restorantAdisyonYaziMasaRengi = ParametreValueGetir("RestoranAdisyonYaziMasaRengi", null, true);
                    // Both null (key absent) and "" count as unset, so an empty stored value is
                    // replaced by "White" and that default is saved back, leaving the store with a
                    // concrete colour after the first read.
                    if (_restorantAdisyonYaziMasaRengi == null || _restorantAdisyonYaziMasaRengi == "")
                    {
                        _restorantAdisyonYaziMasaRengi = "White";
                        ParametreKaydet("RestoranAdisyonYaziMasaRengi", _restorantAdisyonYaziMasaRengi, true);
                    }

                }
                return _restorantAdisyonYaziMasaRengi;
            }
            // Caching before saving lets the next get return the new value without a store read;
            // assigning null clears the cache, so the following get calls ParametreValueGetir
            // again and reapplies the "White" default if nothing usable comes back.
            set
            {
                _restorantAdisyonYaziMasaRengi = value;
                ParametreKaydet("RestoranAdisyonYaziMasaRengi", value, true);
            }
        }


        /// <summary>
        /// Defaults to "", so a missing or empty stored value is saved as "" once; because the
        /// field is then "" rather than null, later reads return "" from the cache without
        /// repeating the save.
        /// </summary>
        public string RestoranBosYaziMasaRengi
        {
            get
            {
                if (_restorantBosYaziMasaRengi == null)
                {
                    _restorantBosYaziMasaRengi = ParametreValueGetir("RestoranBosYaziMasaRengi", null, true);
                    if (_restorantBosYaziMasaRengi == null || _restorantBosYaziMasaRengi == "")
                    {
                        _restorantBosYaziMasaRengi = "";
                        ParametreKaydet("RestoranBosYaziMasaRengi", _restorantBosYaziMasaRengi, true);
                    }

                }
                return _restorantBosYaziMasaRengi;
            }
            set
            {
                _restorantBosYaziMasaRengi = value;
                ParametreKaydet("RestoranBosYaziMasaRengi", value, true);
            }
        }

        /// <summary>
        /// Same shape and "" default as RestoranBosYaziMasaRengi: the first read saves "" when the
        /// key is missing or empty, and later reads come from the cached "".
        /// </summary>
        public string RestoranBosArkaPlanMasaRengi
        {
            get
            {
                if (_restorantBosArkaPlanMasaRengi == null)
                {
                    _restorantBosArkaPlanMasaRengi = ParametreValueGetir("RestoranBosArkaPlanMasaRengi", null, true);
                    if (_restorantBosArkaPlanMasaRengi == null || _restorantBosArkaPlanMasaRengi == "")
                    {
                        _restorantBosArkaPlanMasaRengi = "";
                        ParametreKaydet("RestoranBosArkaPlanMasaRengi", _restorantBosArkaPlanMasaRengi, true);
                    }
                }
                return _restorantBosArkaPlanMasaRengi;
            }
            set
            {
                _restorantBosArkaPlanMasaRengi = value;
                ParametreKaydet("RestoranBosArkaPlanMasaRengi", value, true);
            }
        }

        /// <summary>
        /// A missing or empty stored value becomes the colour name "Black" and is persisted on
        /// first read; a setter call with "" is cached as "" and returned as is, since the default
        /// only applies while the field is null.
        /// </summary>
        public string RestoranYeniSiparisYaziMasaRengi
        {
            get
            {
                if (_restorantYeniSiparisYaziMasaRengi == null)
                {
                    _restorantYeniSiparisYaziMasaRengi = ParametreValueGetir("RestoranYeniSiparisYaziMasaRengi", null, true);
                    if (_restorantYeniSiparisYaziMasaRengi == null || _restorantYeniSiparisYaziMasaRengi == "")
                    {
                        _restorantYeniSiparisYaziMasaRengi = "Black";
                        ParametreKaydet("RestoranYeniSiparisYaziMasaRengi", _restorantYeniSiparisYaziMasaRengi, true);
                    }
                }
                return _restorantYeniSiparisYaziMasaRengi;
            }
            set
            {
                _restorantYeniSiparisYaziMasaRengi = value;
                ParametreKaydet("RestoranYeniSiparisYaziMasaRengi", value, true);
            }
        }

        /// <summary>
        /// Falls back to the colour name "Orange", written to the store on first read when the key
        /// is missing or empty.
        /// </summary>
        public string RestoranYeniSiparisArkaPlanMasaRengi
        {
            get
            {
                if (_restorantYeniSiparisArkaPlanMasaRengi == null)
                {
                    _restorantYeniSiparisArkaPlanMasaRengi = ParametreValueGetir("RestoranYeniSiparisArkaPlanMasaRengi", null, true);
                    if (_restorantYeniSiparisArkaPlanMasaRengi == null || _restorantYeniSiparisArkaPlanMasaRengi == "")
                    {
                        _restorantYeniSiparisArkaPlanMasaRengi = "Orange";
                        ParametreKaydet("RestoranYeniSiparisArkaPlanMasaRengi", _restorantYeniSiparisArkaPlanMasaRengi, true);
                    }
                }
                return _restorantYeniSiparisArkaPlanMasaRengi;
            }
            set
            {
                _restorantYeniSiparisArkaPlanMasaRengi = value;
                ParametreKaydet("RestoranYeniSiparisArkaPlanMasaRengi", value, true);
            }
        }

        /// <summary>
        /// Defaults to "FFF" when missing or empty on first read; the getter does no length or
        /// character check, so whatever the setter stores, including "" or a long string, comes
        /// back unchanged once cached.
        /// </summary>
        public string TableOrderStartingCharacter
        {
            get
            {
                if (_tableOrderStartingCharacter == null)
                {
                    _tableOrderStartingCharacter = ParametreValueGetir("TableOrderStartingCharacter", null, true);
                    if (_tableOrderStartingCharacter == null || _tableOrderStartingCharacter == "")
                    {
                        _tableOrderStartingCharacter = "FFF";
                        ParametreKaydet("TableOrderStartingCharacter", _tableOrderStartingCharacter, true);
                    }
                }
                return _tableOrderStartingCharacter;
            }
            set
            {
                _tableOrderStartingCharacter = value;
                ParametreKaydet("TableOrderStartingCharacter", value, true);
            }
        }


        /// <summary>
        /// Unlike the string properties, the empty check sits outside the load block and runs on
        /// every read; once the field holds "false" or a stored non-empty value it is no longer
        /// empty, so the default save does not repeat.
        /// </summary>
        public bool KullaniciKendiIslemlerRaporunuGorsun
        {
            get
            {
                if (_kullaniciKendiIslemleriniGorsun == null)
                {
                    _kullaniciKendiIslemleriniGorsun = ParametreValueGetir("KullaniciKendiIslemlerRaporunuGorsun", null, true);

                }
                if (_kullaniciKendiIslemleriniGorsun == null || _kullaniciKendiIslemleriniGorsun == "")
                {
                    _kullaniciKendiIslemleriniGorsun = "false";
                    ParametreKaydet("KullaniciKendiIslemlerRaporunuGorsun", _kullaniciKendiIslemleriniGorsun, true);
                }

                bool deger = false;
                // Boolean.TryParse ignores case, so the lowercase "false" default and the
                // "True"/"False" written by the setter both parse; other text such as "1" or "yes"
                // makes the getter return false without changing what is cached or stored.
                if (!Boolean.TryParse(_kullaniciKendiIslemleriniGorsun, out deger))
                    return false;

                return deger;
            }
            set
            {
                // bool.ToString() yields "True" or "False", which the getter reads back through
                // the case-insensitive TryParse.
                _kullaniciKendiIslemleriniGorsun = value.ToString();
                ParametreKaydet("KullaniciKendiIslemlerRaporunuGorsun", value.ToString(), true);
            }

        }




        //Evrak Belge Kilit Gün
        public int DayLocked
        {
            // Integer day count, default "0" saved when missing or empty. The
            // DocumentDeleteDayLocked getter is only consulted when this value is positive,
            // because && stops on a non-positive left side, and reading it may itself save that
            // property's "0" default.
            get
            {
                if (_dayLocked == null)
                {
                    _dayLocked = ParametreValueGetir("DayLocked", null, true);

                }
                if (_dayLocked == null || _dayLocked == "")
                {
                    _dayLocked = "0";
                    ParametreKaydet("DayLocked", _dayLocked, true);
                }

                int deger = 0;
                if (Int32.TryParse(_dayLocked, out deger))
                {
                    // When both values are positive the second one wins: a stored "5" with
                    // DocumentDeleteDayLocked 3 returns 3 and saves "3". Zero or a negative count
                    // is returned as is. The save does not update _dayLocked, which still holds
                    // "5", so each later read with both values positive compares and saves again.
                    if (deger > 0 && DocumentDeleteDayLocked > 0)
                    {
                        deger = DocumentDeleteDayLocked;
                        ParametreKaydet("DayLocked", deger.ToString(), true);
                    }
                    return deger;
                }

                // Text that is not an integer, for example "abc", ends here with 0, and
                // DocumentDeleteDayLocked is never read.
                return 0;
            }
            set
            {
                _dayLocked = value.ToString();
                ParametreKaydet("DayLocked", value.ToString(), true);
            }

        }

        /// <summary>
        /// Integer read by DayLocked, default "0" written when missing or empty; at 0 it leaves
        /// DayLocked's own value in force. Non-integer stored text reads as 0.
        /// </summary>
        public int DocumentDeleteDayLocked
        {
            get
            {
                if (_documentDeleteDayLocked == null)
                {
                    _documentDeleteDayLocked = ParametreValueGetir("DocumentDeleteDayLocked", null, true);

                }
                if (_documentDeleteDayLocked == null || _documentDeleteDayLocked == "")
                {
                    _documentDeleteDayLocked = "0";
                    ParametreKaydet("DocumentDeleteDayLocked", _documentDeleteDayLocked, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_documentDeleteDayLocked, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _documentDeleteDayLocked = value.ToString();
                ParametreKaydet("DocumentDeleteDayLocked", value.ToString(), true);
            }

        }

        /// <summary>
        /// Integer defaulting to 0 when missing or empty; no range check is made, so any value that
        /// parses, negative included, is returned, and text that does not parse gives 0.
        /// </summary>
        public int KartBuyukKucukTuru
        {
            get
            {
                if (_kartAdiYazimTuru == null)
                {
                    _kartAdiYazimTuru = ParametreValueGetir("KartBuyukKucukTuru", null, true);

                }
                if (_kartAdiYazimTuru == null || _kartAdiYazimTuru == "")
                {
                    _kartAdiYazimTuru = "0";
                    ParametreKaydet("KartBuyukKucukTuru", _kartAdiYazimTuru, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_kartAdiYazimTuru, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _kartAdiYazimTuru = value.ToString();
                ParametreKaydet("KartBuyukKucukTuru", value.ToString(), true);
            }

        }


        /// <summary>
        /// Count defaulting to "1" on first read. Stored text that is not an integer reads as 0
        /// rather than 1, and zero or negative counts are returned unchanged.
        /// </summary>
        public int FaturaNushaSayisi
        {
            get
            {
                if (_faturaNushaSayisi == null)
                {
                    _faturaNushaSayisi = ParametreValueGetir("FaturaNushaSayisi", null, true);

                }
                if (_faturaNushaSayisi == null || _faturaNushaSayisi == "")
                {
                    _faturaNushaSayisi = "1";
                    ParametreKaydet("FaturaNushaSayisi", _faturaNushaSayisi, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_faturaNushaSayisi, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _faturaNushaSayisi = value.ToString();
                ParametreKaydet("FaturaNushaSayisi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Same rules as FaturaNushaSayisi: "1" is saved when the key is missing or empty,
        /// non-integer text reads as 0, and any parsed value is returned without a range check.
        /// </summary>
        public int TahsilatNushaSayisi
        {
            get
            {
                if (_tahsilatNushaSayisi == null)
                {
                    _tahsilatNushaSayisi = ParametreValueGetir("TahsilatNushaSayisi", null, true);

                }
                if (_tahsilatNushaSayisi == null || _tahsilatNushaSayisi == "")
                {
                    _tahsilatNushaSayisi = "1";
                    ParametreKaydet("TahsilatNushaSayisi", _tahsilatNushaSayisi, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_tahsilatNushaSayisi, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _tahsilatNushaSayisi = value.ToString();
                ParametreKaydet("TahsilatNushaSayisi", value.ToString(), true);
            }

        }


        /// <summary>
        /// Flag defaulting to "false" on first read, parsed case-insensitively on each get;
        /// unparseable text returns false without altering the cache.
        /// </summary>
        public bool RestoranSatirlariTopla
        {
            get
            {
                if (_satirlariTopla == null)
                {
                    _satirlariTopla = ParametreValueGetir("RestoranSatirlariTopla", null, true);

                }
                if (_satirlariTopla == null || _satirlariTopla == "")
                {
                    _satirlariTopla = "false";
                    ParametreKaydet("RestoranSatirlariTopla", _satirlariTopla, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_satirlariTopla, out deger))
                    return false;

                return deger;
            }
            set
            {
                _satirlariTopla = value.ToString();
                ParametreKaydet("RestoranSatirlariTopla", value.ToString(), true);
            }

        }

        /// <summary>
        /// Integer defaulting to 0; no range is enforced, so a stored 25 or -1 is returned as
        /// stored, and non-integer text reads as 0.
        /// </summary>
        public int MesaiBaslangicSaat
        {
            get
            {
                if (_mesaiBaslangicSaat == null)
                {
                    _mesaiBaslangicSaat = ParametreValueGetir("MesaiBaslangicSaat", null, true);

                }
                if (_mesaiBaslangicSaat == null || _mesaiBaslangicSaat == "")
                {
                    _mesaiBaslangicSaat = "0";
                    ParametreKaydet("MesaiBaslangicSaat", _mesaiBaslangicSaat, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_mesaiBaslangicSaat, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _mesaiBaslangicSaat = value.ToString();
                ParametreKaydet("MesaiBaslangicSaat", value.ToString(), true);
            }
        }

        /// <summary>
        /// Counter defaulting to 100000. It keeps no backing field: every get reads the store and
        /// every set writes straight to it, so a value saved by another caller is seen on the next
        /// read.
        /// </summary>
        public int BarkodUretmeSonKod
        {
            get
            {
                var parameterValue = ParametreValueGetir("BarkodUretmeSonKod", null, true);
                // On a store with no usable entry, 100000 is saved and returned; later reads
                // return whatever the setter last saved, and text that fails to parse gives 0
                // rather than the default.
                if (parameterValue == null || parameterValue == "")
                {
                    parameterValue = "100000";
                    ParametreKaydet("BarkodUretmeSonKod", parameterValue, true);
                }

                int deger = 0;
                if (!Int32.TryParse(parameterValue, out deger))
                    return 0;

                return deger;
            }
            set
            {
                ParametreKaydet("BarkodUretmeSonKod", value.ToString(), true);
            }
        }

        /// <summary>
        /// Kept as one raw string with no splitting or trimming. Only a null lookup triggers the
        /// save of "", so an empty stored string counts as a real value and is cached without a
        /// write.
        /// </summary>
        public string EvrakKontrolYapilmayacakDepoKodlar
        {
            get
            {
                if (_evrakKontrolYapilmayacakDepoKodlar == null)
                {
                    _evrakKontrolYapilmayacakDepoKodlar = ParametreValueGetir("EvrakKontrolYapilmayacakDepoKodlar", null, true);
                    if (_evrakKontrolYapilmayacakDepoKodlar == null)
                    {
                        _evrakKontrolYapilmayacakDepoKodlar = "";
                        ParametreKaydet("EvrakKontrolYapilmayacakDepoKodlar", _evrakKontrolYapilmayacakDepoKodlar, true);
                    }
                }
                return _evrakKontrolYapilmayacakDepoKodlar;
            }
            set
            {
                _evrakKontrolYapilmayacakDepoKodlar = value;
                ParametreKaydet("EvrakKontrolYapilmayacakDepoKodlar", value, true);
            }
        }
        /// <summary>
        /// Flag with default "false", saved on first read when missing or empty and parsed
        /// case-insensitively on every get.
        /// </summary>
        public bool FiyatGorDevreDisi
        {
            get
            {
                if (_fiyatGorDevreDisi == null)
                {
                    _fiyatGorDevreDisi = ParametreValueGetir("FiyatGorDevreDisi", null, true);
                }
                if (_fiyatGorDevreDisi == null || _fiyatGorDevreDisi == "")
                {
                    _fiyatGorDevreDisi = "false";
                    ParametreKaydet("FiyatGorDevreDisi", _fiyatGorDevreDisi, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_fiyatGorDevreDisi, out deger))
                    return false;

                return deger;
            }
            set
            {
                _fiyatGorDevreDisi = value.ToString();
                ParametreKaydet("FiyatGorDevreDisi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Flag defaulting to "false"; follows the same load, default and parse steps as
        /// FiyatGorDevreDisi.
        /// </summary>
        public bool FaturaYazdirmaEvrakKontroluZorunlu
        {
            get
            {
                if (_faturaYazdirmaEvrakKontroluZorunlu == null)
                {
                    _faturaYazdirmaEvrakKontroluZorunlu = ParametreValueGetir("FaturaYazdirmaEvrakKontroluZorunlu", null, true);
                }
                if (_faturaYazdirmaEvrakKontroluZorunlu == null || _faturaYazdirmaEvrakKontroluZorunlu == "")
                {
                    _faturaYazdirmaEvrakKontroluZorunlu = "false";
                    ParametreKaydet("FaturaYazdirmaEvrakKontroluZorunlu", _faturaYazdirmaEvrakKontroluZorunlu, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_faturaYazdirmaEvrakKontroluZorunlu, out deger))
                    return false;

                return deger;
            }
            set
            {
                _faturaYazdirmaEvrakKontroluZorunlu = value.ToString();
                ParametreKaydet("FaturaYazdirmaEvrakKontroluZorunlu", value.ToString(), true);
            }
        }
        /// <summary>
        /// Flag defaulting to "false", with the same case-insensitive parse and false fallback as
        /// the other flags.
        /// </summary>
        public bool SeriNumarasiHareketKontrolu
        {
            get
            {
                if (_seriNumarasiHareketKontrolu == null)
                {
                    _seriNumarasiHareketKontrolu = ParametreValueGetir("SeriNumarasiHareketKontrolu", null, true);
                }
                if (_seriNumarasiHareketKontrolu == null || _seriNumarasiHareketKontrolu == "")
                {
                    _seriNumarasiHareketKontrolu = "false";
                    ParametreKaydet("SeriNumarasiHareketKontrolu", _seriNumarasiHareketKontrolu, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_seriNumarasiHareketKontrolu, out deger))
                    return false;

                return deger;
            }
            set
            {
                _seriNumarasiHareketKontrolu = value.ToString();
                ParametreKaydet("SeriNumarasiHareketKontrolu", value.ToString(), true);
            }
        }

        /// <summary>
        /// Defaults to -1, and the two fallbacks differ. A missing or empty value becomes "-1" and
        /// is saved. Text that fails to parse returns 0 and is not saved, so a parse failure reads
        /// the same as a stored 0.
        /// </summary>
        public int KDVHaneSayisi
        {
            get
            {
                if (_kdvHaneSayisi == null)
                {
                    _kdvHaneSayisi = ParametreValueGetir("KDVHaneSayisi", null, true);

                }
                if (_kdvHaneSayisi == null || _kdvHaneSayisi == "")
                {
                    _kdvHaneSayisi = "-1";
                    ParametreKaydet("KDVHaneSayisi", _kdvHaneSayisi, true);
                }

                int deger = 0;
                if (!Int32.TryParse(_kdvHaneSayisi, out deger))
                    return 0;

                return deger;
            }
            set
            {
                _kdvHaneSayisi = value.ToString();
                ParametreKaydet("KDVHaneSayisi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Printer name for emailed documents. A null lookup saves "" once; an empty stored name is
        /// returned as "" with no write.
        /// </summary>
        public string EmailSendDocumentPrinterName
        {
            get
            {
                if (_emailSendDocumentPrinterName == null)
                {
                    _emailSendDocumentPrinterName = ParametreValueGetir("EmailSendDocumentPrinterName", null, true);
                    if (_emailSendDocumentPrinterName == null)
                    {
                        _emailSendDocumentPrinterName = "";
                        ParametreKaydet("EmailSendDocumentPrinterName", _emailSendDocumentPrinterName, true);
                    }
                }
                return _emailSendDocumentPrinterName;
            }
            set
            {
                _emailSendDocumentPrinterName = value;
                ParametreKaydet("EmailSendDocumentPrinterName", value, true);
            }
        }

        /// <summary>
        /// Kept as one raw string that this getter never splits; only a null lookup is replaced by
        /// "" and saved.
        /// </summary>
        public string EmailGonderilmeyecekEvrakTurleri
        {
            get
            {
                if (emailGonderilmeyecekEvrakTurleri == null)
                {
                    emailGonderilmeyecekEvrakTurleri = ParametreValueGetir("EmailGonderilmeyecekEvrakTurleri", null, true);
                    if (emailGonderilmeyecekEvrakTurleri == null)
                    {
                        emailGonderilmeyecekEvrakTurleri = "";
                        ParametreKaydet("EmailGonderilmeyecekEvrakTurleri", emailGonderilmeyecekEvrakTurleri, true);
                    }
                }
                return emailGonderilmeyecekEvrakTurleri;
            }
            set
            {
                emailGonderilmeyecekEvrakTurleri = value;
                ParametreKaydet("EmailGonderilmeyecekEvrakTurleri", value, true);
            }
        }

        /// <summary>
        /// Raw string with the same null-only rule: "" is saved when the key is absent, and any
        /// stored text, empty included, is cached and returned as is.
        /// </summary>
        public string CariKartEmailGonderilecekEvrakTurleri
        {
            get
            {
                if (cariKartEmailGonderilecekEvrakTurleri == null)
                {
                    cariKartEmailGonderilecekEvrakTurleri = ParametreValueGetir("CariKartEmailGonderilecekEvrakTurleri", null, true);
                    if (cariKartEmailGonderilecekEvrakTurleri == null)
                    {
                        cariKartEmailGonderilecekEvrakTurleri = "";
                        ParametreKaydet("CariKartEmailGonderilecekEvrakTurleri", cariKartEmailGonderilecekEvrakTurleri, true);
                    }
                }
                return cariKartEmailGonderilecekEvrakTurleri;
            }
            set
            {
                cariKartEmailGonderilecekEvrakTurleri = value;
                ParametreKaydet("CariKartEmailGonderilecekEvrakTurleri", value, true);
            }
        }

        /// <summary>
        /// Email user name; a null lookup saves "" once, and the cached value is returned from then
        /// on.
        /// </summary>
        public string EmailKullaniciAdi
        {
            get
            {
                if (emailKullaniciAdi == null)
                {
                    emailKullaniciAdi = ParametreValueGetir("EmailKullaniciAdi", null, true);
                    if (emailKullaniciAdi == null)
                    {
                        emailKullaniciAdi = "";
                        ParametreKaydet("EmailKullaniciAdi", emailKullaniciAdi, true);
                    }
                }
                return emailKullaniciAdi;
            }
            set
            {
                emailKullaniciAdi = value;
                ParametreKaydet("EmailKullaniciAdi", value, true);
            }
        }

        /// <summary>
        /// Returned exactly as the store gives it, with no transformation in this getter; a null
        /// lookup saves "".
        /// </summary>
        public string EmailKullaniciSifre
        {
            get
            {
                if (emailKullaniciSifre == null)
                {
                    emailKullaniciSifre = ParametreValueGetir("EmailKullaniciSifre", null, true);
                    if (emailKullaniciSifre == null)
                    {
                        emailKullaniciSifre = "";
                        ParametreKaydet("EmailKullaniciSifre", emailKullaniciSifre, true);
                    }
                }
                return emailKullaniciSifre;
            }
            set
            {
                emailKullaniciSifre = value;
                ParametreKaydet("EmailKullaniciSifre", value, true);
            }
        }

        /// <summary>
        /// Mail server string returned without format checks; null becomes "" and is saved on first
        /// read.
        /// </summary>
        public string EmailMailSunucu
        {
            get
            {
                if (emailMailSunucu == null)
                {
                    emailMailSunucu = ParametreValueGetir("EmailMailSunucu", null, true);
                    if (emailMailSunucu == null)
                    {
                        emailMailSunucu = "";
                        ParametreKaydet("EmailMailSunucu", emailMailSunucu, true);
                    }
                }
                return emailMailSunucu;
            }
            set
            {
                emailMailSunucu = value;
                ParametreKaydet("EmailMailSunucu", value, true);
            }
        }

        /// <summary>
        /// Port defaulting to 587, saved on first read when missing or empty. Text that does not
        /// parse as an integer reads as 0, and values outside the valid port range are returned as
        /// stored.
        /// </summary>
        public int EmailMailPort
        {
            get
            {
                if (emailMailPort == null)
                {
                    emailMailPort = ParametreValueGetir("EmailMailPort", null, true);

                }
                if (emailMailPort == null || emailMailPort == "")
                {
                    emailMailPort = "587";
                    ParametreKaydet("EmailMailPort", emailMailPort, true);
                }

                int deger = 0;
                if (!Int32.TryParse(emailMailPort, out deger))
                    return 0;

                return deger;
            }
            set
            {
                emailMailPort = value.ToString();
                ParametreKaydet("EmailMailPort", value.ToString(), true);
            }
        }

        /// <summary>
        /// Email address string, null-only default of "" saved on first read.
        /// </summary>
        public string OtomatikYoneticiEmail
        {
            get
            {
                if (otomatikYoneticiEmail == null)
                {
                    otomatikYoneticiEmail = ParametreValueGetir("OtomatikYoneticiEmail", null, true);
                    if (otomatikYoneticiEmail == null)
                    {
                        otomatikYoneticiEmail = "";
                        ParametreKaydet("OtomatikYoneticiEmail", otomatikYoneticiEmail, true);
                    }
                }
                return otomatikYoneticiEmail;
            }
            set
            {
                otomatikYoneticiEmail = value;
                ParametreKaydet("OtomatikYoneticiEmail", value, true);
            }
        }

        /// <summary>
        /// Same null-only "" default as EmailSendDocumentPrinterName, under its own key and backing
        /// field.
        /// </summary>
        public string EmailSendDocumentCustomerPrinterName
        {
            get
            {
                if (_emailSendDocumentCustomerPrinterName == null)
                {
                    _emailSendDocumentCustomerPrinterName = ParametreValueGetir("EmailSendDocumentCustomerPrinterName", null, true);
                    if (_emailSendDocumentCustomerPrinterName == null)
                    {
                        _emailSendDocumentCustomerPrinterName = "";
                        ParametreKaydet("EmailSendDocumentCustomerPrinterName", _emailSendDocumentCustomerPrinterName, true);
                    }
                }
                return _emailSendDocumentCustomerPrinterName;
            }
            set
            {
                _emailSendDocumentCustomerPrinterName = value;
                ParametreKaydet("EmailSendDocumentCustomerPrinterName", value, true);
            }
        }


        /// <summary>
        /// Kept as a string, with the null-only default: "" is saved once when the key is absent.
        /// </summary>
        public string VarsayilanFiyatListesi
        {
            get
            {
                if (_varsayilanFiyatListesi == null)
                {
                    _varsayilanFiyatListesi = ParametreValueGetir("VarsayilanFiyatListesi", null, true);
                    if (_varsayilanFiyatListesi == null)
                    {
                        _varsayilanFiyatListesi = "";
                        ParametreKaydet("VarsayilanFiyatListesi", _varsayilanFiyatListesi, true);
                    }
                }
                return _varsayilanFiyatListesi;
            }
            set
            {
                _varsayilanFiyatListesi = value;
                ParametreKaydet("VarsayilanFiyatListesi", value, true);
            }
        }

        /// <summary>
        /// Defaults to "true", so a fresh store reads true until the setter stores false; stored
        /// text that does not parse still reads as false, so the two fallbacks point in opposite
        /// directions.
        /// </summary>
        public bool MaliyetAltinaIzinVer
        {
            get
            {
                if (_maliyetAltinaCikis == null)
                {
                    _maliyetAltinaCikis = ParametreValueGetir("MaliyetAltinaIzinVer", null, true);

                }
                if (_maliyetAltinaCikis == null || _maliyetAltinaCikis == "")
                {
                    _maliyetAltinaCikis = "true";
                    ParametreKaydet("MaliyetAltinaIzinVer", _maliyetAltinaCikis, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_maliyetAltinaCikis, out deger))
                    return false;

                return deger;
            }
            set
            {
                _maliyetAltinaCikis = value.ToString();
                ParametreKaydet("MaliyetAltinaIzinVer", value.ToString(), true);
            }
        }

        /// <summary>
        /// SMS user name string; a null lookup saves "" once, after which the cached value is
        /// returned.
        /// </summary>
        public string SMSKullaniciAdi
        {
            get
            {
                if (_smsKullaniciAdi == null)
                {
                    _smsKullaniciAdi = ParametreValueGetir("SMSKullaniciAdi", null, true);
                    if (_smsKullaniciAdi == null)
                    {
                        _smsKullaniciAdi = "";
                        ParametreKaydet("SMSKullaniciAdi", _smsKullaniciAdi, true);
                    }
                }
                return _smsKullaniciAdi;
            }
            set
            {
                _smsKullaniciAdi = value;
                ParametreKaydet("SMSKullaniciAdi", value, true);
            }
        }

        /// <summary>
        /// Returned exactly as stored, with no transformation here; only null triggers saving "".
        /// </summary>
        public string SMSKullaniciSifre
        {
            get
            {
                if (_smsKullaniciSifre == null)
                {
                    _smsKullaniciSifre = ParametreValueGetir("SMSKullaniciSifre", null, true);
                    if (_smsKullaniciSifre == null)
                    {
                        _smsKullaniciSifre = "";
                        ParametreKaydet("SMSKullaniciSifre", _smsKullaniciSifre, true);
                    }
                }
                return _smsKullaniciSifre;
            }
            set
            {
                _smsKullaniciSifre = value;
                ParametreKaydet("SMSKullaniciSifre", value, true);
            }
        }

        /// <summary>
        /// SMS string with the null-only "" default; an empty stored value is kept and cached as
        /// is.
        /// </summary>
        public string SMSBaslik
        {
            get
            {
                if (_smsBaslik == null)
                {
                    _smsBaslik = ParametreValueGetir("SMSBaslik", null, true);
                    if (_smsBaslik == null)
                    {
                        _smsBaslik = "";
                        ParametreKaydet("SMSBaslik", _smsBaslik, true);
                    }
                }
                return _smsBaslik;
            }
            set
            {
                _smsBaslik = value;
                ParametreKaydet("SMSBaslik", value, true);
            }
        }

        /// <summary>
        /// Printer name string, null-only default of "" saved on first read.
        /// </summary>
        public string SMSCariHesapYaziciAdi
        {
            get
            {
                if (_smsCariHesapYaziciAdi == null)
                {
                    _smsCariHesapYaziciAdi = ParametreValueGetir("SMSCariHesapYaziciAdi", null, true);
                    if (_smsCariHesapYaziciAdi == null)
                    {
                        _smsCariHesapYaziciAdi = "";
                        ParametreKaydet("SMSCariHesapYaziciAdi", _smsCariHesapYaziciAdi, true);
                    }
                }
                return _smsCariHesapYaziciAdi;
            }
            set
            {
                _smsCariHesapYaziciAdi = value;
                ParametreKaydet("SMSCariHesapYaziciAdi", value, true);
            }
        }

        /// <summary>
        /// Defaults to "true", like MaliyetAltinaIzinVer: an unset key reads true, while
        /// unparseable text reads false.
        /// </summary>
        public bool MasaButtonToplamTutarYaz
        {
            get
            {
                if (_masaButtonToplamYaz == null)
                {
                    _masaButtonToplamYaz = ParametreValueGetir("MasaButtonToplamTutarYaz", null, true);

                }
                if (_masaButtonToplamYaz == null || _masaButtonToplamYaz == "")
                {
                    _masaButtonToplamYaz = "true";
                    ParametreKaydet("MasaButtonToplamTutarYaz", _masaButtonToplamYaz, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_masaButtonToplamYaz, out deger))
                    return false;

                return deger;
            }
            set
            {
                _masaButtonToplamYaz = value.ToString();
                ParametreKaydet("MasaButtonToplamTutarYaz", value.ToString(), true);
            }
        }

        /// <summary>
        /// Also defaults to "true" on first read, with the same false result for text that does not
        /// parse.
        /// </summary>
        public bool UrunAkilliArama
        {
            get
            {
                if (_urunAkilliArama == null)
                {
                    _urunAkilliArama = ParametreValueGetir("UrunAkilliArama", null, true);

                }
                if (_urunAkilliArama == null || _urunAkilliArama == "")
                {
                    _urunAkilliArama = "true";
                    ParametreKaydet("UrunAkilliArama", _urunAkilliArama, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_urunAkilliArama, out deger))
                    return false;

                return deger;
            }
            set
            {
                _urunAkilliArama = value.ToString();
                ParametreKaydet("UrunAkilliArama", value.ToString(), true);
            }
        }

        /// <summary>
        /// Template name kept as a raw string; only a null lookup saves "".
        /// </summary>
        public string RestoranMutfakDigerSiparislerSablonAdi
        {
            get
            {
                if (_restoranMutfakDigerSiparislerSablonAdi == null)
                {
                    _restoranMutfakDigerSiparislerSablonAdi = ParametreValueGetir("RestoranMutfakDigerSiparislerSablonAdi", null, true);
                    if (_restoranMutfakDigerSiparislerSablonAdi == null)
                    {
                        _restoranMutfakDigerSiparislerSablonAdi = "";
                        ParametreKaydet("RestoranMutfakDigerSiparislerSablonAdi", _restoranMutfakDigerSiparislerSablonAdi, true);
                    }
                }
                return _restoranMutfakDigerSiparislerSablonAdi;
            }
            set
            {
                _restoranMutfakDigerSiparislerSablonAdi = value;
                ParametreKaydet("RestoranMutfakDigerSiparislerSablonAdi", value, true);
            }
        }

        /// <summary>
        /// Flag defaulting to "false", saved on first read when missing or empty.
        /// </summary>
        public bool MasaHesapYazdirildigindaKilitle
        {
            get
            {
                if (_masaHesapYazdirildigindaKilitle == null)
                {
                    _masaHesapYazdirildigindaKilitle = ParametreValueGetir("MasaHesapYazdirildigindaKilitle", null, true);

                }
                if (_masaHesapYazdirildigindaKilitle == null || _masaHesapYazdirildigindaKilitle == "")
                {
                    _masaHesapYazdirildigindaKilitle = "false";
                    ParametreKaydet("MasaHesapYazdirildigindaKilitle", _masaHesapYazdirildigindaKilitle, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_masaHesapYazdirildigindaKilitle, out deger))
                    return false;

                return deger;
            }
            set
            {
                _masaHesapYazdirildigindaKilitle = value.ToString();
                ParametreKaydet("MasaHesapYazdirildigindaKilitle", value.ToString(), true);
            }
        }

        /// <summary>
        /// Defaults to "true". The backing field name differs from the store key; the key string
        /// passed to ParametreValueGetir and ParametreKaydet is what identifies the stored entry.
        /// </summary>
        public bool MasaIkramlardaIndirimYap
        {
            get
            {
                if (_masaUrunIkramYapildigindaIndirimYap == null)
                {
                    _masaUrunIkramYapildigindaIndirimYap = ParametreValueGetir("MasaIkramlardaIndirimYap", null, true);

                }
                if (_masaUrunIkramYapildigindaIndirimYap == null || _masaUrunIkramYapildigindaIndirimYap == "")
                {
                    _masaUrunIkramYapildigindaIndirimYap = "true";
                    ParametreKaydet("MasaIkramlardaIndirimYap", _masaUrunIkramYapildigindaIndirimYap, true);
                }

                bool deger = false;
                if (!Boolean.TryParse(_masaUrunIkramYapildigindaIndirimYap, out deger))
                    return false;

                return deger;
            }
            set
            {
                _masaUrunIkramYapildigindaIndirimYap = value.ToString();
                ParametreKaydet("MasaIkramlardaIndirimYap", value.ToString(), true);
            }
        }

        /// <summary>
        /// URL returned as stored, with no format or trailing-slash handling; a null lookup saves
        /// "" once.
        /// </summary>
        public string WebApiURL
        {
            get
            {
                if (_webApiURL == null)
                {
                    _webApiURL = ParametreValueGetir("WebApiURL", null, true);
                    if (_webApiURL == null)
                    {
                        _webApiURL = "";
                        ParametreKaydet("WebApiURL", _webApiURL, true);
                    }
                }
                return _webApiURL;
            }
            set
            {
                _webApiURL = value;
                ParametreKaydet("WebApiURL", value, true);
            }
        }

        /// <summary>
        /// Key string returned exactly as stored; only null triggers saving "".
        /// </summary>
        public string WebApiKey
        {
            get
            {
                if (_webApiKey == null)
                {
                    _webApiKey = ParametreValueGetir("WebApiKey", null, true);
                    if (_webApiKey == null)
                    {
                        _webApiKey = "";
                        ParametreKaydet("WebApiKey", _webApiKey, true);
                    }
                }
                return _webApiKey;
            }
            set
            {
                _webApiKey = value;
                ParametreKaydet("WebApiKey", value, true);
            }
        }


        /// <summary>
        /// Flag defaulting to "false", parsed case-insensitively on each read.
        /// </summary>
        public bool RestoranGrupTamEkran
        {
            get
            {
                if (_restoranGrupTamEkran == null)
                {
                    _restoranGrupTamEkran = ParametreValueGetir("RestoranGrupTamEkran", null, true);
                }
                if (_restoranGrupTamEkran == null || _restoranGrupTamEkran == "")
                {
                    _restoranGrupTamEkran = "false";
                    ParametreKaydet("RestoranGrupTamEkran", _restoranGrupTamEkran, true);
                }
                bool deger = false;
                if (!Boolean.TryParse(_restoranGrupTamEkran, out deger))
                    return false;

                return deger;
            }
            set
            {
                _restoranGrupTamEkran = value.ToString();
                ParametreKaydet("RestoranGrupTamEkran", value.ToString(), true);
            }
        }

        /// <summary>
        /// Both accessors pass EFaturaMerkezSeriSiraAktif as the third argument instead of the
        /// constant true used by every other property here, and it is evaluated at each call.
        /// Nothing is cached and no default is written, so the getter returns whatever
        /// ParametreValueGetir yields for a missing key.
        /// </summary>
        public string EArsivFaturaNo
        {
            get
            {
                return ParametreValueGetir("EArsivFaturaNo", null, EFaturaMerkezSeriSiraAktif);
            }
            set
            {
                // ToString() on a string returns the same string; a null value throws
                // NullReferenceException before ParametreKaydet is called.
                ParametreKaydet("EArsivFaturaNo", value.ToString(), EFaturaMerkezSeriSiraAktif);
            }
        }

        /// <summary>
        /// Same uncached read and write as EArsivFaturaNo, with EFaturaMerkezSeriSiraAktif passed
        /// at each call and no default.
        /// </summary>
        public string EMustahsilFaturaNo
        {
            get
            {
                return ParametreValueGetir("EMustahsilFaturaNo", null, EFaturaMerkezSeriSiraAktif);
            }
            set
            {
                ParametreKaydet("EMustahsilFaturaNo", value.ToString(), EFaturaMerkezSeriSiraAktif);
            }
        }

        /// <summary>
        /// Same uncached access as EArsivFaturaNo; a null value given to the setter throws on
        /// ToString() before anything is saved.
        /// </summary>
        public string EIrsaliyeNo
        {
            get
            {
                return ParametreValueGetir("EIrsaliyeNo", null, EFaturaMerkezSeriSiraAktif);
            }
            set
            {
                ParametreKaydet("EIrsaliyeNo", value.ToString(), EFaturaMerkezSeriSiraAktif);
            }
        }

        /// <summary>
        /// Same pattern as the other three document numbers: no cache, no default, and
        /// EFaturaMerkezSeriSiraAktif read on every get and set.
        /// </summary>
        public string EAdisyonNumarasi
        {
            get
            {
                return ParametreValueGetir("EAdisyonNumarasi", null, EFaturaMerkezSeriSiraAktif);
            }
            set
            {
                ParametreKaydet("EAdisyonNumarasi", value.ToString(), EFaturaMerkezSeriSiraAktif);
            }
        }
    }
}
