/*
 * Exposes stored application settings on ParametreService as typed properties, each backed by a
 * string cache field and a fixed key literal. On first access a getter loads the raw text through
 * ParametreValueGetir. If the text is missing (and for most properties also if it is empty), the
 * getter substitutes a default and writes it back with ParametreKaydet. Boolean and integer
 * properties then parse the cached text and return a fallback value when parsing fails. Setters
 * update the cache and persist the new text under the same key, so the key literal in a getter and
 * its setter must stay identical. The four credential properties store ciphertext through
 * EncryptionService and cache the plain text.
 */
using Welroria.Infrastructure;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Services.ControlService;
using Welroria.Services.Message;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Welroria.Services.LoggingService;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// Boolean setting with a default of false. The getter runs three steps in a fixed order:
        /// it loads from the store only while the cache is null, replaces a null or empty value
        /// with "false" and persists it, then parses. Most of the bool and int properties below use
        /// the same shape with other keys and defaults.
        /// </summary>
        public bool IslemdenSonraCariYoksaListeyiAc
        {
            get
            {
                // A null cache field means the store has not been read yet. Once the field holds
                // any string, including an empty one, this getter stops querying the store and
                // works only from the cache.
                if (_islemdenSonraCariYoksaListeyiAc == null)
                {
                    _islemdenSonraCariYoksaListeyiAc = ParametreValueGetir("IslemdenSonraCariYoksaListeyiAc");
                }

                // This check sits outside the load branch, so it also catches an empty string
                // already held in the cache. Writing the default back means the next fresh load
                // finds parsable text rather than an empty value.
                if (_islemdenSonraCariYoksaListeyiAc == null || _islemdenSonraCariYoksaListeyiAc == "")
                {
                    _islemdenSonraCariYoksaListeyiAc = "false";
                    ParametreKaydet("IslemdenSonraCariYoksaListeyiAc", _islemdenSonraCariYoksaListeyiAc);
                }

                var result = false;
                // bool.TryParse ignores case and surrounding whitespace, so both the setter's
                // "True"/"False" and the lowercase default parse. Any other text, such as "1" or
                // "yes", returns false and is left unchanged in both the cache and the store.
                if (!bool.TryParse(_islemdenSonraCariYoksaListeyiAc, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                // bool.ToString yields "True" or "False". The cache and the store get the same
                // text, so the next get parses the new value without reading the store again.
                _islemdenSonraCariYoksaListeyiAc = value.ToString();
                ParametreKaydet("IslemdenSonraCariYoksaListeyiAc", value.ToString());
            }
        }

        /// <summary>
        /// Free-text setting that is returned without parsing. Only a missing (null) value is
        /// replaced by an empty string and persisted. A stored empty string is returned as it is,
        /// and nothing is written back.
        /// </summary>
        public string CikistaStokKontroluYapilmayacakDepolar
        {
            get
            {
                if (_cikistaStokKontroluYapilmayacakDepolar == null)
                {
                    _cikistaStokKontroluYapilmayacakDepolar = ParametreValueGetir("CikistaStokKontroluYapilmayacakDepolar");

                    // Unlike the boolean properties, this null check sits inside the load branch,
                    // so the default is considered only during the first load.
                    if (_cikistaStokKontroluYapilmayacakDepolar == null)
                    {
                        _cikistaStokKontroluYapilmayacakDepolar = "";
                        ParametreKaydet("CikistaStokKontroluYapilmayacakDepolar", _cikistaStokKontroluYapilmayacakDepolar);
                    }
                }

                return _cikistaStokKontroluYapilmayacakDepolar;
            }
            set
            {
                // The cache is updated first. value must not be null, because ToString is called
                // on it before the save.
                _cikistaStokKontroluYapilmayacakDepolar = value;
                ParametreKaydet("CikistaStokKontroluYapilmayacakDepolar", value.ToString());
            }
        }

        /// <summary>
        /// String setting whose default is "0". It is kept as text, so callers have to interpret it
        /// themselves. A null or empty stored value is replaced and saved, but only during the
        /// first load.
        /// </summary>
        public string ToplamIndirimUygulanmaSekli
        {
            get
            {
                if (_toplamIndirimUygulanmaSekli == null)
                {
                    _toplamIndirimUygulanmaSekli = ParametreValueGetir("ToplamIndirimUygulanmaSekli");

                    if (_toplamIndirimUygulanmaSekli == null || _toplamIndirimUygulanmaSekli == "")
                    {
                        _toplamIndirimUygulanmaSekli = "0";
                        ParametreKaydet("ToplamIndirimUygulanmaSekli", _toplamIndirimUygulanmaSekli);
                    }
                }

                return _toplamIndirimUygulanmaSekli;
            }
            set
            {
                _toplamIndirimUygulanmaSekli = value;
                ParametreKaydet("ToplamIndirimUygulanmaSekli", value.ToString());
            }
        }

        /// <summary>
        /// Integer setting that uses -1 both as the stored default and as the parse fallback. A
        /// missing, empty or non-numeric value therefore always reads as -1. For example, stored
        /// "12" returns 12, while stored "abc" returns -1 and "abc" stays in the cache and the
        /// store.
        /// </summary>
        public int MinimumSatisFiyatListeId
        {
            get
            {
                if (_minimumSatisFiyatListeId == null)
                {
                    _minimumSatisFiyatListeId = ParametreValueGetir("MinimumSatisFiyatListeId");
                }

                if (_minimumSatisFiyatListeId == null || _minimumSatisFiyatListeId == "")
                {
                    _minimumSatisFiyatListeId = "-1";
                    ParametreKaydet("MinimumSatisFiyatListeId", _minimumSatisFiyatListeId);
                }

                // On failure, TryParse overwrites this initial value with 0. It is the explicit
                // return below that makes the fallback -1.
                var result = -1;
                if (!int.TryParse(_minimumSatisFiyatListeId, out result))
                {
                    return -1;
                }

                return result;
            }
            set
            {
                _minimumSatisFiyatListeId = value.ToString();
                ParametreKaydet("MinimumSatisFiyatListeId", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. The cache field's name differs from the store
        /// key, and only the key literal "ZRaporuDepoFiltresiDepoStokGoster" links the getter to
        /// the setter and to stored data.
        /// </summary>
        public bool ZRaporuDepoFiltresiDepoStokGoster
        {
            get
            {
                if (_zRaporundaDepoFiltresiVarsaDepoStoguGoster == null)
                {
                    _zRaporundaDepoFiltresiVarsaDepoStoguGoster = ParametreValueGetir("ZRaporuDepoFiltresiDepoStokGoster");
                }

                if (_zRaporundaDepoFiltresiVarsaDepoStoguGoster == null || _zRaporundaDepoFiltresiVarsaDepoStoguGoster == "")
                {
                    _zRaporundaDepoFiltresiVarsaDepoStoguGoster = "false";
                    ParametreKaydet("ZRaporuDepoFiltresiDepoStokGoster", _zRaporundaDepoFiltresiVarsaDepoStoguGoster);
                }

                var result = false;
                if (!bool.TryParse(_zRaporundaDepoFiltresiVarsaDepoStoguGoster, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _zRaporundaDepoFiltresiVarsaDepoStoguGoster = value.ToString();
                ParametreKaydet("ZRaporuDepoFiltresiDepoStokGoster", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, using the same load, default and parse sequence
        /// as IslemdenSonraCariYoksaListeyiAc.
        /// </summary>
        public bool KullaniciKendiGunSonuRaporunuAlsin
        {
            get
            {
                if (_kullaniciKendiGunSonuRaporunuAlsin == null)
                {
                    _kullaniciKendiGunSonuRaporunuAlsin = ParametreValueGetir("KullaniciKendiGunSonuRaporunuAlsin");
                }

                if (_kullaniciKendiGunSonuRaporunuAlsin == null || _kullaniciKendiGunSonuRaporunuAlsin == "")
                {
                    _kullaniciKendiGunSonuRaporunuAlsin = "false";
                    ParametreKaydet("KullaniciKendiGunSonuRaporunuAlsin", _kullaniciKendiGunSonuRaporunuAlsin);
                }

                var result = false;
                if (!bool.TryParse(_kullaniciKendiGunSonuRaporunuAlsin, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _kullaniciKendiGunSonuRaporunuAlsin = value.ToString();
                ParametreKaydet("KullaniciKendiGunSonuRaporunuAlsin", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. The cache field's name differs from the key, so
        /// a rename has to keep the literal used at both call sites.
        /// </summary>
        public bool GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle
        {
            get
            {
                if (_girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil == null)
                {
                    _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil = ParametreValueGetir("GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle");
                }

                if (_girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil == null || _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil == "")
                {
                    _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil = "false";
                    ParametreKaydet("GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle", _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil);
                }

                var result = false;
                if (!bool.TryParse(_girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _girisIslemlerindeDegisenUrunlerinOzelFiyatiniSil = value.ToString();
                ParametreKaydet("GirisIslemindeDegisenUrunlerinOzelFiyatlariniTemizle", value.ToString());
            }
        }


        /// <summary>
        /// Integer setting whose default is "0" but whose parse fallback is -1. A missing or empty
        /// value reads as 0 and writes "0" back. A non-numeric stored value such as "x" reads as
        /// -1, so the two cases give different results.
        /// </summary>
        public int AramaMinimumKarakterSayisi
        {
            get
            {
                if (_aramaMinimumKarakterSayisi == null)
                {
                    _aramaMinimumKarakterSayisi = ParametreValueGetir("AramaMinimumKarakterSayisi");
                }

                if (_aramaMinimumKarakterSayisi == null || _aramaMinimumKarakterSayisi == "")
                {
                    _aramaMinimumKarakterSayisi = "0";
                    ParametreKaydet("AramaMinimumKarakterSayisi", _aramaMinimumKarakterSayisi);
                }

                // result starts at 0, but a failed parse leaves the method through the return of
                // -1 instead.
                var result = 0;
                if (!int.TryParse(_aramaMinimumKarakterSayisi, out result))
                {
                    return -1;
                }

                return result;
            }
            set
            {
                _aramaMinimumKarakterSayisi = value.ToString();
                ParametreKaydet("AramaMinimumKarakterSayisi", value.ToString());
            }
        }

        /// <summary>
        /// Integer multiplier that uses 1 as both the default and the fallback. For example, stored
        /// "100" returns 100, and an empty store returns 1 and persists "1". Stored "1.5" fails
        /// int.TryParse and also returns 1.
        /// </summary>
        public int TeraziFormatCarpan
        {
            get
            {
                if (_teraziFormatCarpan == null)
                {
                    _teraziFormatCarpan = ParametreValueGetir("TeraziFormatCarpan");
                }

                if (_teraziFormatCarpan == null || _teraziFormatCarpan == "")
                {
                    _teraziFormatCarpan = "1";
                    ParametreKaydet("TeraziFormatCarpan", _teraziFormatCarpan);
                }

                var result = 0;
                if (!int.TryParse(_teraziFormatCarpan, out result))
                {
                    return 1;
                }

                return result;
            }
            set
            {
                _teraziFormatCarpan = value.ToString();
                ParametreKaydet("TeraziFormatCarpan", value.ToString());
            }
        }

        /// <summary>
        /// Integer setting whose default for a missing or empty value is "10". A stored value that
        /// is not an integer returns 1 rather than 10. For example, an empty store returns 10 and
        /// persists "10", while stored "ten" returns 1 and the text stays as it is.
        /// </summary>
        public int IkinciTeraziFlagCarpan
        {
            get
            {
                if (_ikinciTeraziFlagCarpan == null)
                {
                    _ikinciTeraziFlagCarpan = ParametreValueGetir("IkinciTeraziFlagCarpan");
                }

                if (_ikinciTeraziFlagCarpan == null || _ikinciTeraziFlagCarpan == "")
                {
                    _ikinciTeraziFlagCarpan = "10";
                    ParametreKaydet("IkinciTeraziFlagCarpan", _ikinciTeraziFlagCarpan);
                }

                var result = 0;
                if (!int.TryParse(_ikinciTeraziFlagCarpan, out result))
                {
                    return 1;
                }

                return result;
            }
            set
            {
                _ikinciTeraziFlagCarpan = value.ToString();
                ParametreKaydet("IkinciTeraziFlagCarpan", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. The value is persisted on the first read when
        /// it is absent, and it is parsed on every read.
        /// </summary>
        public bool VergiNumarasiSorgula
        {
            get
            {
                if (_vergiNumarasiSorgula == null)
                {
                    _vergiNumarasiSorgula = ParametreValueGetir("VergiNumarasiSorgula");
                }

                if (_vergiNumarasiSorgula == null || _vergiNumarasiSorgula == "")
                {
                    _vergiNumarasiSorgula = "false";
                    ParametreKaydet("VergiNumarasiSorgula", _vergiNumarasiSorgula);
                }

                var result = false;
                if (!bool.TryParse(_vergiNumarasiSorgula, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _vergiNumarasiSorgula = value.ToString();
                ParametreKaydet("VergiNumarasiSorgula", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. Text that is not a boolean returns false
        /// without being corrected in the store.
        /// </summary>
        public bool MiktarFlagKoduMevcutOlmayanUrunOlustur
        {
            get
            {
                if (_miktarFlagKoduMevcutOlmayanUrunOlustur == null)
                {
                    _miktarFlagKoduMevcutOlmayanUrunOlustur = ParametreValueGetir("MiktarFlagKoduMevcutOlmayanUrunOlustur");
                }

                if (_miktarFlagKoduMevcutOlmayanUrunOlustur == null || _miktarFlagKoduMevcutOlmayanUrunOlustur == "")
                {
                    _miktarFlagKoduMevcutOlmayanUrunOlustur = "false";
                    ParametreKaydet("MiktarFlagKoduMevcutOlmayanUrunOlustur", _miktarFlagKoduMevcutOlmayanUrunOlustur);
                }

                var result = false;
                if (!bool.TryParse(_miktarFlagKoduMevcutOlmayanUrunOlustur, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _miktarFlagKoduMevcutOlmayanUrunOlustur = value.ToString();
                ParametreKaydet("MiktarFlagKoduMevcutOlmayanUrunOlustur", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting whose stored default is "true", so a missing or empty value reads as
        /// true. An unparsable stored value still reads as false, because the parse fallback
        /// differs from the default.
        /// </summary>
        public bool AdisyonUrunlerBirlestir
        {
            get
            {
                if (_adisyonUrunlerBirlestir == null)
                {
                    _adisyonUrunlerBirlestir = ParametreValueGetir("AdisyonUrunlerBirlestir");
                }

                if (_adisyonUrunlerBirlestir == null || _adisyonUrunlerBirlestir == "")
                {
                    _adisyonUrunlerBirlestir = "true";
                    ParametreKaydet("AdisyonUrunlerBirlestir", _adisyonUrunlerBirlestir);
                }

                var result = false;
                if (!bool.TryParse(_adisyonUrunlerBirlestir, out result))
                {
                    // Here the fallback false is the opposite of the default written above. Stored
                    // text such as "1" therefore reads as false, although a missing value reads as
                    // true.
                    return false;
                }

                return result;
            }
            set
            {
                _adisyonUrunlerBirlestir = value.ToString();
                ParametreKaydet("AdisyonUrunlerBirlestir", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, following the same sequence and writing the
        /// default back on the first empty read.
        /// </summary>
        public bool CariIslemleriYazarkasayaNakitGonder
        {
            get
            {
                if (_cariIslemleriYazarkasayaNakitGonder == null)
                {
                    _cariIslemleriYazarkasayaNakitGonder = ParametreValueGetir("CariIslemleriYazarkasayaNakitGonder");
                }

                if (_cariIslemleriYazarkasayaNakitGonder == null || _cariIslemleriYazarkasayaNakitGonder == "")
                {
                    _cariIslemleriYazarkasayaNakitGonder = "false";
                    ParametreKaydet("CariIslemleriYazarkasayaNakitGonder", _cariIslemleriYazarkasayaNakitGonder);
                }

                var result = false;
                if (!bool.TryParse(_cariIslemleriYazarkasayaNakitGonder, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _cariIslemleriYazarkasayaNakitGonder = value.ToString();
                ParametreKaydet("CariIslemleriYazarkasayaNakitGonder", value.ToString());
            }
        }

        /// <summary>
        /// String setting that defaults to "MUHTELIF" when the stored value is null or empty. The
        /// check runs only during the first load, so an empty string assigned later through the
        /// setter is returned unchanged.
        /// </summary>
        public string MuhtelifStokKodu
        {
            get
            {
                if (_muhtelifStokKodu == null)
                {
                    _muhtelifStokKodu = ParametreValueGetir("MuhtelifStokKodu");

                    if (_muhtelifStokKodu == null || _muhtelifStokKodu == "")
                    {
                        _muhtelifStokKodu = "MUHTELIF";
                        ParametreKaydet("MuhtelifStokKodu", _muhtelifStokKodu);
                    }
                }

                return _muhtelifStokKodu;
            }
            set
            {
                _muhtelifStokKodu = value;
                ParametreKaydet("MuhtelifStokKodu", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, loaded once and then parsed from the cache on
        /// every read.
        /// </summary>
        public bool EksiToplamMuhtelifYansit
        {
            get
            {
                if (_eksiToplamMuhtelifYansit == null)
                {
                    _eksiToplamMuhtelifYansit = ParametreValueGetir("EksiToplamMuhtelifYansit");
                }

                if (_eksiToplamMuhtelifYansit == null || _eksiToplamMuhtelifYansit == "")
                {
                    _eksiToplamMuhtelifYansit = "false";
                    ParametreKaydet("EksiToplamMuhtelifYansit", _eksiToplamMuhtelifYansit);
                }

                var result = false;
                if (!bool.TryParse(_eksiToplamMuhtelifYansit, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _eksiToplamMuhtelifYansit = value.ToString();
                ParametreKaydet("EksiToplamMuhtelifYansit", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting whose stored default is "true" and whose parse fallback is false, the
        /// same asymmetry as AdisyonUrunlerBirlestir.
        /// </summary>
        public bool HizliTuslarSabitButton
        {
            get
            {
                if (_hizliTuslarSabitButton == null)
                {
                    _hizliTuslarSabitButton = ParametreValueGetir("HizliTuslarSabitButton");
                }

                if (_hizliTuslarSabitButton == null || _hizliTuslarSabitButton == "")
                {
                    _hizliTuslarSabitButton = "true";
                    ParametreKaydet("HizliTuslarSabitButton", _hizliTuslarSabitButton);
                }

                var result = false;
                if (!bool.TryParse(_hizliTuslarSabitButton, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _hizliTuslarSabitButton = value.ToString();
                ParametreKaydet("HizliTuslarSabitButton", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, persisted when the key is missing or empty.
        /// </summary>
        public bool MuhtelifAciklamaSor
        {
            get
            {
                if (_muhtelifAciklamaSor == null)
                {
                    _muhtelifAciklamaSor = ParametreValueGetir("MuhtelifAciklamaSor");
                }

                if (_muhtelifAciklamaSor == null || _muhtelifAciklamaSor == "")
                {
                    _muhtelifAciklamaSor = "false";
                    ParametreKaydet("MuhtelifAciklamaSor", _muhtelifAciklamaSor);
                }

                var result = false;
                if (!bool.TryParse(_muhtelifAciklamaSor, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _muhtelifAciklamaSor = value.ToString();
                ParametreKaydet("MuhtelifAciklamaSor", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. Its value is independent of
        /// ReceteMaliyetiStokKartindanAl, because each property reads and writes only its own key.
        /// </summary>
        public bool ReceteMaliyetlendir
        {
            get
            {
                if (_receteMaliyetlendir == null)
                {
                    _receteMaliyetlendir = ParametreValueGetir("ReceteMaliyetlendir");
                }

                if (_receteMaliyetlendir == null || _receteMaliyetlendir == "")
                {
                    _receteMaliyetlendir = "false";
                    ParametreKaydet("ReceteMaliyetlendir", _receteMaliyetlendir);
                }

                var result = false;
                if (!bool.TryParse(_receteMaliyetlendir, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _receteMaliyetlendir = value.ToString();
                ParametreKaydet("ReceteMaliyetlendir", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting whose stored default is "true" and whose parse fallback is false. The
        /// cache field's name differs from the key "ResimVarsaYaziyiKaldirHizliTuslar".
        /// </summary>
        public bool ResimVarsaYaziyiKaldirHizliTuslar
        {
            get
            {
                if (_hizliTuslarResimYaziKaldir == null)
                {
                    _hizliTuslarResimYaziKaldir = ParametreValueGetir("ResimVarsaYaziyiKaldirHizliTuslar");
                }

                if (_hizliTuslarResimYaziKaldir == null || _hizliTuslarResimYaziKaldir == "")
                {
                    _hizliTuslarResimYaziKaldir = "true";
                    ParametreKaydet("ResimVarsaYaziyiKaldirHizliTuslar", _hizliTuslarResimYaziKaldir);
                }

                var result = false;
                if (!bool.TryParse(_hizliTuslarResimYaziKaldir, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _hizliTuslarResimYaziKaldir = value.ToString();
                ParametreKaydet("ResimVarsaYaziyiKaldirHizliTuslar", value.ToString());
            }
        }

        /// <summary>
        /// Integer setting that uses 0 as both the default and the fallback. The parsed value is
        /// returned without any range check, so any integer, including a negative one, is passed
        /// through to callers.
        /// </summary>
        public int MaliyetHesaplamaTuru
        {
            get
            {
                if (_maliyetHesaplamaTuru == null)
                {
                    _maliyetHesaplamaTuru = ParametreValueGetir("MaliyetHesaplamaTuru");
                }

                if (_maliyetHesaplamaTuru == null || _maliyetHesaplamaTuru == "")
                {
                    _maliyetHesaplamaTuru = "0";
                    ParametreKaydet("MaliyetHesaplamaTuru", _maliyetHesaplamaTuru);
                }

                var result = 0;
                if (!int.TryParse(_maliyetHesaplamaTuru, out result))
                {
                    return 0;
                }

                return result;
            }
            set
            {
                _maliyetHesaplamaTuru = value.ToString();
                ParametreKaydet("MaliyetHesaplamaTuru", value.ToString());
            }
        }

        /// <summary>
        /// Integer setting that uses 0 as both the default and the fallback. The key is spelled
        /// exactly like the property, so renaming the property must leave the literal untouched to
        /// keep reading existing data.
        /// </summary>
        public int ShourtcutsButtonFontSize
        {
            get
            {
                if (_shourtcutsButtonFontSize == null)
                {
                    _shourtcutsButtonFontSize = ParametreValueGetir("ShourtcutsButtonFontSize");
                }

                if (_shourtcutsButtonFontSize == null || _shourtcutsButtonFontSize == "")
                {
                    _shourtcutsButtonFontSize = "0";
                    ParametreKaydet("ShourtcutsButtonFontSize", _shourtcutsButtonFontSize);
                }

                var result = 0;
                if (!int.TryParse(_shourtcutsButtonFontSize, out result))
                {
                    return 0;
                }

                return result;
            }
            set
            {
                _shourtcutsButtonFontSize = value.ToString();
                ParametreKaydet("ShourtcutsButtonFontSize", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, using the same null-or-empty default handling
        /// as the other flags.
        /// </summary>
        public bool ZFisiniRaporlardaGosterme
        {
            get
            {
                if (_zFisiniRaporlardaGosterme == null)
                {
                    _zFisiniRaporlardaGosterme = ParametreValueGetir("ZFisiniRaporlardaGosterme");
                }

                if (_zFisiniRaporlardaGosterme == null || _zFisiniRaporlardaGosterme == "")
                {
                    _zFisiniRaporlardaGosterme = "false";
                    ParametreKaydet("ZFisiniRaporlardaGosterme", _zFisiniRaporlardaGosterme);
                }

                var result = false;
                if (!bool.TryParse(_zFisiniRaporlardaGosterme, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _zFisiniRaporlardaGosterme = value.ToString();
                ParametreKaydet("ZFisiniRaporlardaGosterme", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. The cache field's name does not match the key,
        /// and the result depends only on the text stored under
        /// "FaturaNumarasiEvrakSeriMevcutsaTakipEt".
        /// </summary>
        public bool FaturaNumarasiEvrakSeriMevcutsaTakipEt
        {
            get
            {
                if (_faturaNumarasiEvrakSeriYoksaTakipEtme == null)
                {
                    _faturaNumarasiEvrakSeriYoksaTakipEtme = ParametreValueGetir("FaturaNumarasiEvrakSeriMevcutsaTakipEt");
                }

                if (_faturaNumarasiEvrakSeriYoksaTakipEtme == null || _faturaNumarasiEvrakSeriYoksaTakipEtme == "")
                {
                    _faturaNumarasiEvrakSeriYoksaTakipEtme = "false";
                    ParametreKaydet("FaturaNumarasiEvrakSeriMevcutsaTakipEt", _faturaNumarasiEvrakSeriYoksaTakipEtme);
                }

                var result = false;
                if (!bool.TryParse(_faturaNumarasiEvrakSeriYoksaTakipEtme, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _faturaNumarasiEvrakSeriYoksaTakipEtme = value.ToString();
                ParametreKaydet("FaturaNumarasiEvrakSeriMevcutsaTakipEt", value.ToString());
            }
        }

        /// <summary>
        /// Credential that is stored encrypted while the cache holds plain text. On the first read,
        /// a missing key is cached and saved as an empty string without being encrypted. A value
        /// that is present is passed once through EncryptionService.Decrypt, and the result is
        /// cached.
        /// </summary>
        public string EArsivKullaniciAdi
        {
            get
            {
                if (_eArsivKullaniciAdi == null)
                {
                    _eArsivKullaniciAdi = ParametreValueGetir("EArsivKullaniciAdi");
                    if (_eArsivKullaniciAdi == null)
                    {
                        _eArsivKullaniciAdi = "";
                        ParametreKaydet("EArsivKullaniciAdi", _eArsivKullaniciAdi);
                    }
                    else
                    {
                        // Decryption happens only during this first load. Later reads return the
                        // cached plain text without calling EncryptionService again.
                        _eArsivKullaniciAdi = EncryptionService.Decrypt(_eArsivKullaniciAdi);
                    }

                }

                return _eArsivKullaniciAdi;
            }
            set
            {
                // The ciphertext is persisted before the plain value is cached. If Encrypt or
                // ParametreKaydet throws, the assignment below is skipped and the cache keeps its
                // previous content.
                ParametreKaydet("EArsivKullaniciAdi", EncryptionService.Encrypt(value.ToString()));
                _eArsivKullaniciAdi = value;
            }
        }

        /// <summary>
        /// Encrypted credential under its own key, following the same load, decrypt and cache
        /// sequence as EArsivKullaniciAdi.
        /// </summary>
        public string EArsivKullaniciSifre
        {
            get
            {
                if (_eArsivKullaniciSifre == null)
                {
                    _eArsivKullaniciSifre = ParametreValueGetir("EArsivKullaniciSifre");
                    if (_eArsivKullaniciSifre == null)
                    {
                        // The empty default is saved as it is, not through Encrypt, unlike every
                        // value written by the setter.
                        _eArsivKullaniciSifre = "";
                        ParametreKaydet("EArsivKullaniciSifre", _eArsivKullaniciSifre);
                    }
                    else
                    {
                        _eArsivKullaniciSifre = EncryptionService.Decrypt(_eArsivKullaniciSifre);
                    }
                }

                return _eArsivKullaniciSifre;
            }
            set
            {
                // value must not be null, because ToString is called on it before encryption.
                ParametreKaydet("EArsivKullaniciSifre", EncryptionService.Encrypt(value.ToString()));
                _eArsivKullaniciSifre = value;
            }
        }

        /// <summary>
        /// Encrypted credential handled like the e-archive ones: plain text in the cache,
        /// ciphertext in the store once it has been set through the setter.
        /// </summary>
        public string EFaturaKullaniciSifre
        {
            get
            {
                if (_eFaturaKullaniciSifre == null)
                {
                    _eFaturaKullaniciSifre = ParametreValueGetir("EFaturaKullaniciSifre");
                    if (_eFaturaKullaniciSifre == null)
                    {
                        _eFaturaKullaniciSifre = "";
                        ParametreKaydet("EFaturaKullaniciSifre", _eFaturaKullaniciSifre);
                    }
                    else
                    {
                        _eFaturaKullaniciSifre = EncryptionService.Decrypt(_eFaturaKullaniciSifre);
                    }
                }

                return _eFaturaKullaniciSifre;
            }
            set
            {
                ParametreKaydet("EFaturaKullaniciSifre", EncryptionService.Encrypt(value.ToString()));
                _eFaturaKullaniciSifre = value;
            }
        }

        /// <summary>
        /// Encrypted credential under the key "EFaturaKullaniciAdi", with the same
        /// persist-then-cache order in the setter.
        /// </summary>
        public string EFaturaKullaniciAdi
        {
            get
            {
                if (_eFaturaKullaniciAdi == null)
                {
                    _eFaturaKullaniciAdi = ParametreValueGetir("EFaturaKullaniciAdi");
                    if (_eFaturaKullaniciAdi == null)
                    {
                        _eFaturaKullaniciAdi = "";
                        ParametreKaydet("EFaturaKullaniciAdi", _eFaturaKullaniciAdi);
                    }
                    else
                    {
                        _eFaturaKullaniciAdi = EncryptionService.Decrypt(_eFaturaKullaniciAdi);
                    }
                }

                return _eFaturaKullaniciAdi;
            }
            set
            {
                ParametreKaydet("EFaturaKullaniciAdi", EncryptionService.Encrypt(value.ToString()));
                _eFaturaKullaniciAdi = value;
            }
        }
        /// <summary>
        /// Free-text label that defaults to an empty string only when the key is missing. An empty
        /// stored value is kept and not rewritten.
        /// </summary>
        public string GondericiEtiketi
        {
            get
            {
                if (_gondericiEtiketi == null)
                {
                    _gondericiEtiketi = ParametreValueGetir("GondericiEtiketi");
                    if (_gondericiEtiketi == null)
                    {
                        _gondericiEtiketi = "";
                        ParametreKaydet("GondericiEtiketi", _gondericiEtiketi);
                    }
                }

                return _gondericiEtiketi;
            }
            set
            {
                _gondericiEtiketi = value;
                ParametreKaydet("GondericiEtiketi", value.ToString());
            }
        }

        /// <summary>
        /// Free-text label with the same rules as GondericiEtiketi: an empty default when the value
        /// is null, and no parsing.
        /// </summary>
        public string PostaKutusuEtiketi
        {
            get
            {
                if (_postaKutusuEtiketi == null)
                {
                    _postaKutusuEtiketi = ParametreValueGetir("PostaKutusuEtiketi");
                    if (_postaKutusuEtiketi == null)
                    {
                        _postaKutusuEtiketi = "";
                        ParametreKaydet("PostaKutusuEtiketi", _postaKutusuEtiketi);
                    }
                }

                return _postaKutusuEtiketi;
            }
            set
            {
                _postaKutusuEtiketi = value;
                ParametreKaydet("PostaKutusuEtiketi", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, parsed from the cache on each read, with false
        /// for any unparsable text.
        /// </summary>
        public bool SatisFaturaIrsaliyeEvrakNoZorunlu
        {
            get
            {
                if (_satisFaturaIrsaliyeEvrakNoZorunlu == null)
                {
                    _satisFaturaIrsaliyeEvrakNoZorunlu = ParametreValueGetir("SatisFaturaIrsaliyeEvrakNoZorunlu");
                }

                if (_satisFaturaIrsaliyeEvrakNoZorunlu == null || _satisFaturaIrsaliyeEvrakNoZorunlu == "")
                {
                    _satisFaturaIrsaliyeEvrakNoZorunlu = "false";
                    ParametreKaydet("SatisFaturaIrsaliyeEvrakNoZorunlu", _satisFaturaIrsaliyeEvrakNoZorunlu);
                }

                var result = false;
                if (!bool.TryParse(_satisFaturaIrsaliyeEvrakNoZorunlu, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _satisFaturaIrsaliyeEvrakNoZorunlu = value.ToString();
                ParametreKaydet("SatisFaturaIrsaliyeEvrakNoZorunlu", value.ToString());
            }
        }

        /// <summary>
        /// Color name stored as text. The default "red" is applied only when the key is missing
        /// (null). A stored empty string is returned as it is, unlike FiyatGorYaziRengi, which also
        /// replaces an empty value.
        /// </summary>
        public string FiyatGorArkaPlanRengi
        {
            get
            {
                if (_fiyatGorArkaPlanRengi == null)
                {
                    _fiyatGorArkaPlanRengi = ParametreValueGetir("FiyatGorArkaPlanRengi");
                    if (_fiyatGorArkaPlanRengi == null)
                    {
                        _fiyatGorArkaPlanRengi = "red";
                        ParametreKaydet("FiyatGorArkaPlanRengi", _fiyatGorArkaPlanRengi);
                    }
                }

                return _fiyatGorArkaPlanRengi;
            }
            set
            {
                _fiyatGorArkaPlanRengi = value;
                // value is saved directly without calling ToString on it, so a null value reaches
                // ParametreKaydet as null.
                ParametreKaydet("FiyatGorArkaPlanRengi", value);
            }
        }

        /// <summary>
        /// Color name whose default is "white". Both null and empty values are replaced on the
        /// first load and written back.
        /// </summary>
        public string FiyatGorYaziRengi
        {
            get
            {
                if (_fiyatGorYaziRengi == null)
                {
                    _fiyatGorYaziRengi = ParametreValueGetir("FiyatGorYaziRengi");
                    if (_fiyatGorYaziRengi == null || _fiyatGorYaziRengi == "")
                    {
                        _fiyatGorYaziRengi = "white";
                        ParametreKaydet("FiyatGorYaziRengi", _fiyatGorYaziRengi);
                    }
                }

                return _fiyatGorYaziRengi;
            }
            set
            {
                _fiyatGorYaziRengi = value;
                ParametreKaydet("FiyatGorYaziRengi", value);
            }
        }

        /// <summary>
        /// Boolean setting whose stored default is "true" and whose parse fallback is false. The
        /// cache field is named differently from the key "SiparisOtomatikUretim".
        /// </summary>
        public bool SiparisOtomatikUretim
        {
            get
            {
                if (_otomatikUretim == null)
                {
                    _otomatikUretim = ParametreValueGetir("SiparisOtomatikUretim");
                }

                if (_otomatikUretim == null || _otomatikUretim == "")
                {
                    _otomatikUretim = "true";
                    ParametreKaydet("SiparisOtomatikUretim", _otomatikUretim);
                }

                var result = false;
                if (!bool.TryParse(_otomatikUretim, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _otomatikUretim = value.ToString();
                ParametreKaydet("SiparisOtomatikUretim", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false. The cache field's name differs from the key, so
        /// the literal is what ties the getter, the setter and stored data together.
        /// </summary>
        public bool ReceteMaliyetiStokKartindanAl
        {
            get
            {
                if (_receteMaliyetlendirmeStokKartindanAl == null)
                {
                    _receteMaliyetlendirmeStokKartindanAl = ParametreValueGetir("ReceteMaliyetiStokKartindanAl");
                }

                if (_receteMaliyetlendirmeStokKartindanAl == null || _receteMaliyetlendirmeStokKartindanAl == "")
                {
                    _receteMaliyetlendirmeStokKartindanAl = "false";
                    ParametreKaydet("ReceteMaliyetiStokKartindanAl", _receteMaliyetlendirmeStokKartindanAl);
                }

                var result = false;
                if (!bool.TryParse(_receteMaliyetlendirmeStokKartindanAl, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _receteMaliyetlendirmeStokKartindanAl = value.ToString();
                ParametreKaydet("ReceteMaliyetiStokKartindanAl", value.ToString());
            }
        }

        /// <summary>
        /// Boolean setting with a default of false, loaded once, defaulted on null or empty text,
        /// and parsed on each read.
        /// </summary>
        public bool MiktarAnaMiktarBagimsizAktif
        {
            get
            {
                if (_miktarAnaMiktarBagimsizAktif == null)
                {
                    _miktarAnaMiktarBagimsizAktif = ParametreValueGetir("MiktarAnaMiktarBagimsizAktif");
                }

                if (_miktarAnaMiktarBagimsizAktif == null || _miktarAnaMiktarBagimsizAktif == "")
                {
                    _miktarAnaMiktarBagimsizAktif = "false";
                    ParametreKaydet("MiktarAnaMiktarBagimsizAktif", _miktarAnaMiktarBagimsizAktif);
                }

                var result = false;
                if (!bool.TryParse(_miktarAnaMiktarBagimsizAktif, out result))
                {
                    return false;
                }

                return result;
            }
            set
            {
                _miktarAnaMiktarBagimsizAktif = value.ToString();
                ParametreKaydet("MiktarAnaMiktarBagimsizAktif", value.ToString());
            }
        }

        /// <summary>
        /// Color name whose default is "SaddleBrown" when the stored value is null or empty,
        /// checked only during the first load. The setter passes value through unchanged, and the
        /// cache field's name differs from the key.
        /// </summary>
        public string RestoranAdisyonArkaPlanMasaRengi
        {
            get
            {
                if (_restorantAdisyonMasaRengi == null)
                {
                    _restorantAdisyonMasaRengi = ParametreValueGetir("RestoranAdisyonArkaPlanMasaRengi");
                    if (_restorantAdisyonMasaRengi == null || _restorantAdisyonMasaRengi == "")
                    {
                        _restorantAdisyonMasaRengi = "SaddleBrown";
                        ParametreKaydet("RestoranAdisyonArkaPlanMasaRengi", _restorantAdisyonMasaRengi);
                    }
                }

                return _restorantAdisyonMasaRengi;
            }
            set
            {
                _restorantAdisyonMasaRengi = value;
                ParametreKaydet("RestoranAdisyonArkaPlanMasaRengi", value);
            }
        }
    }
}
