/*
 * Exposes a set of stored settings of the partial ParametreService as typed properties, each kept
 * as a string under a literal key. Most getters read the key once with ParametreValueGetir(key,
 * null, true) and keep the string in a private field. When nothing is stored, they write a default
 * back with ParametreKaydet so the key exists afterwards. Boolean and integer properties parse
 * that cached string on every read and fall back to false or 0 when parsing fails. Setters update
 * the field and then persist the text form. YuvarlamaListe goes one step further and deserializes
 * the YuvarlamaDegerleri string into a cached list of QYuvarlamaParametre.
 */
using Welroria.Domain.Model;
using Welroria.Persistance.Data;
using Welroria.Services.FileService;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// String setting cached in _dosyaSiparisYolu; when the store has no entry, an empty string
        /// is saved, so later reads find "" instead of null.
        /// </summary>
        public String DosyaSiparisYolu
        {
            get
            {
                // Only a null field triggers a store read; a cached "" counts as loaded, so a
                // change made in the store after the first read is not seen through this property.
                if (_dosyaSiparisYolu == null)
                {
                    _dosyaSiparisYolu = ParametreValueGetir("DosyaSiparisYolu", null, true);
                    if (_dosyaSiparisYolu == null)
                    {
                        _dosyaSiparisYolu = "";
                        ParametreKaydet("DosyaSiparisYolu", _dosyaSiparisYolu, true);
                    }
                }
                return _dosyaSiparisYolu;
            }
            set
            {
                // The field is updated before saving, so the next get returns the new value
                // without reading the store; assigning null leaves the field null, and the next
                // get reads the store again.
                _dosyaSiparisYolu = value;
                ParametreKaydet("DosyaSiparisYolu", value, true);
            }
        }

        /// <summary>
        /// Integer setting whose default is the empty string, which int.TryParse rejects, so an
        /// unset value reads as 0.
        /// </summary>
        public int DosyaSiparisKontrolSaniye
        {
            get
            {
                if (_dosyaSiparisKontrolSaniye == null)
                {
                    _dosyaSiparisKontrolSaniye = ParametreValueGetir("DosyaSiparisKontrolSaniye", null, true);
                }
                // The outer check is separate from the load above, so it only runs when the store
                // also returned null, and it writes the "" default once.
                if (_dosyaSiparisKontrolSaniye == null)
                {
                    _dosyaSiparisKontrolSaniye = "";
                    ParametreKaydet("DosyaSiparisKontrolSaniye", _dosyaSiparisKontrolSaniye, true);
                }

                int Deger = 0;
                // Traced: "15" gives 15, while "", "abc" or a number too large for int (for
                // example "99999999999") all make TryParse fail, and 0 is returned.
                if (!int.TryParse(_dosyaSiparisKontrolSaniye, out Deger))
                {
                    return 0;
                }

                return Deger;
            }
            set
            {
                // Only the text form is kept; the getter parses it again on each read.
                _dosyaSiparisKontrolSaniye = value.ToString();
                ParametreKaydet("DosyaSiparisKontrolSaniye", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a stored default of "false"; the string is cached and parsed on
        /// each read.
        /// </summary>
        public Boolean VardiyaAktif
        {
            get
            {
                if (_vardiyaAktif == null)
                {
                    _vardiyaAktif = ParametreValueGetir("VardiyaAktif", null, true);
                }
                if (_vardiyaAktif == null)
                {
                    _vardiyaAktif = "false";
                    ParametreKaydet("VardiyaAktif", _vardiyaAktif, true);
                }

                bool Deger = false;
                // bool.TryParse ignores case and surrounding whitespace, so "True", "false" and "
                // TRUE " parse, but "1" or "yes" fail and give false.
                if (!bool.TryParse(_vardiyaAktif, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                // bool.ToString writes "True" or "False", which the getter's TryParse reads back
                // without trouble.
                _vardiyaAktif = value.ToString();
                ParametreKaydet("VardiyaAktif", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, loaded once into
        /// _cariSecildigindeIslemiNakitSonlandir and parsed on each read.
        /// </summary>
        public Boolean CariSecildigindeIslemiNakitSonlandir
        {
            get
            {
                if (_cariSecildigindeIslemiNakitSonlandir == null)
                {
                    _cariSecildigindeIslemiNakitSonlandir = ParametreValueGetir("CariSecildigindeIslemiNakitSonlandir", null, true);
                }
                if (_cariSecildigindeIslemiNakitSonlandir == null)
                {
                    _cariSecildigindeIslemiNakitSonlandir = "false";
                    ParametreKaydet("CariSecildigindeIslemiNakitSonlandir", _cariSecildigindeIslemiNakitSonlandir, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_cariSecildigindeIslemiNakitSonlandir, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _cariSecildigindeIslemiNakitSonlandir = value.ToString();
                ParametreKaydet("CariSecildigindeIslemiNakitSonlandir", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default; a stored value that is not a boolean also reads
        /// as false.
        /// </summary>
        public Boolean EmailSSLAktif
        {
            get
            {
                if (_emailSSLAktif == null)
                {
                    _emailSSLAktif = ParametreValueGetir("EmailSSLAktif", null, true);
                }
                if (_emailSSLAktif == null)
                {
                    _emailSSLAktif = "false";
                    ParametreKaydet("EmailSSLAktif", _emailSSLAktif, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_emailSSLAktif, out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                _emailSSLAktif = value.ToString();
                ParametreKaydet("EmailSSLAktif", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Integer setting whose default is "10", written only when the key is absent; a stored but
        /// unparseable value such as "abc" reads as 0, not 10.
        /// </summary>
        public int BarkodAlgilamaMilliSeconds
        {
            get
            {
                if (_barkodAlgilamaMilliSeconds == null)
                {
                    _barkodAlgilamaMilliSeconds = ParametreValueGetir("BarkodAlgilamaMilliSeconds", null, true);
                }
                if (_barkodAlgilamaMilliSeconds == null)
                {
                    _barkodAlgilamaMilliSeconds = "10";
                    ParametreKaydet("BarkodAlgilamaMilliSeconds", _barkodAlgilamaMilliSeconds, true);
                }

                int Deger = 0;
                if (!int.TryParse(_barkodAlgilamaMilliSeconds, out Deger))
                {
                    return 0;
                }

                return Deger;

            }
            set
            {
                _barkodAlgilamaMilliSeconds = value.ToString();
                ParametreKaydet("BarkodAlgilamaMilliSeconds", value.ToString(), true);
            }
        }

        /// <summary>
        /// String setting with an empty default, cached after the first read like DosyaSiparisYolu.
        /// </summary>
        public String GSistemAPIURL
        {
            get
            {
                if (_gSistemAPIURL == null)
                {
                    _gSistemAPIURL = ParametreValueGetir("GSistemAPIURL", null, true);
                    if (_gSistemAPIURL == null)
                    {
                        _gSistemAPIURL = "";
                        ParametreKaydet("GSistemAPIURL", _gSistemAPIURL, true);
                    }
                }
                return _gSistemAPIURL;
            }
            set
            {
                _gSistemAPIURL = value;
                ParametreKaydet("GSistemAPIURL", value, true);
            }
        }

        /// <summary>
        /// Unlike most string settings here, a stored empty string is also treated as missing, so
        /// "" is saved again on the first load of each instance.
        /// </summary>
        public String GSistemVirmanCariKodu
        {
            get
            {
                if (_gSistemVirmanCariKodu == null)
                {
                    _gSistemVirmanCariKodu = ParametreValueGetir("GSistemVirmanCariKodu", null, true);
                    if (_gSistemVirmanCariKodu == null || _gSistemVirmanCariKodu == "")
                    {
                        _gSistemVirmanCariKodu = "";
                        ParametreKaydet("GSistemVirmanCariKodu", _gSistemVirmanCariKodu, true);
                    }
                }
                return _gSistemVirmanCariKodu;
            }
            set
            {
                _gSistemVirmanCariKodu = value;
                ParametreKaydet("GSistemVirmanCariKodu", value, true);
            }
        }

        /// <summary>
        /// No backing field: every get reads the store and, if the entry is absent, writes ""
        /// before returning it.
        /// </summary>
        public String EPrometrikApiKey
        {
            get
            {

                String Deger = ParametreValueGetir("EPrometrikApiKey", null, true);
                if (Deger == null)
                {
                    Deger = "";
                    ParametreKaydet("EPrometrikApiKey", Deger, true);
                }
                return Deger;
            }
            // The setter only persists; since the getter never caches, the next read goes straight
            // to the store.
            set
            {
                ParametreKaydet("EPrometrikApiKey", value, true);
            }
        }

        /// <summary>
        /// The field is _cariBakiyesiniIslemSonundaAciklama8Yaz while the key is
        /// "CariBakiyesiniIslemSonundaAciklamaSekizYaz"; the key literal is what the store sees.
        /// </summary>
        public Boolean CariBakiyesiniIslemSonundaAciklamaSekizYaz
        {
            get
            {
                if (_cariBakiyesiniIslemSonundaAciklama8Yaz == null)
                {
                    _cariBakiyesiniIslemSonundaAciklama8Yaz = ParametreValueGetir("CariBakiyesiniIslemSonundaAciklamaSekizYaz", null, true);
                }
                if (_cariBakiyesiniIslemSonundaAciklama8Yaz == null)
                {
                    _cariBakiyesiniIslemSonundaAciklama8Yaz = "false";
                    ParametreKaydet("CariBakiyesiniIslemSonundaAciklamaSekizYaz", _cariBakiyesiniIslemSonundaAciklama8Yaz, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_cariBakiyesiniIslemSonundaAciklama8Yaz, out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                _cariBakiyesiniIslemSonundaAciklama8Yaz = value.ToString();
                ParametreKaydet("CariBakiyesiniIslemSonundaAciklamaSekizYaz", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _evrakKontrolundeAciklamaSor.
        /// </summary>
        public Boolean EvrakKontrolundeAciklamaSor
        {
            get
            {
                if (_evrakKontrolundeAciklamaSor == null)
                {
                    _evrakKontrolundeAciklamaSor = ParametreValueGetir("EvrakKontrolundeAciklamaSor", null, true);
                }
                if (_evrakKontrolundeAciklamaSor == null)
                {
                    _evrakKontrolundeAciklamaSor = "false";
                    ParametreKaydet("EvrakKontrolundeAciklamaSor", _evrakKontrolundeAciklamaSor, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_evrakKontrolundeAciklamaSor, out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                _evrakKontrolundeAciklamaSor = value.ToString();
                ParametreKaydet("EvrakKontrolundeAciklamaSor", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _promosyonUygulamaAktif.
        /// </summary>
        public Boolean PromosyonUygulamaAktif
        {
            get
            {
                if (_promosyonUygulamaAktif == null)
                {
                    _promosyonUygulamaAktif = ParametreValueGetir("PromosyonUygulamaAktif", null, true);
                }
                if (_promosyonUygulamaAktif == null)
                {
                    _promosyonUygulamaAktif = "false";
                    ParametreKaydet("PromosyonUygulamaAktif", _promosyonUygulamaAktif, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_promosyonUygulamaAktif, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _promosyonUygulamaAktif = value.ToString();
                ParametreKaydet("PromosyonUygulamaAktif", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _teraziBarkoduFlagKoduBeraber.
        /// </summary>
        public Boolean TeraziBarkoduFlagKoduBeraber
        {
            get
            {
                if (_teraziBarkoduFlagKoduBeraber == null)
                {
                    _teraziBarkoduFlagKoduBeraber = ParametreValueGetir("TeraziBarkoduFlagKoduBeraber", null, true);
                }
                if (_teraziBarkoduFlagKoduBeraber == null)
                {
                    _teraziBarkoduFlagKoduBeraber = "false";
                    ParametreKaydet("TeraziBarkoduFlagKoduBeraber", _teraziBarkoduFlagKoduBeraber, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_teraziBarkoduFlagKoduBeraber, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _teraziBarkoduFlagKoduBeraber = value.ToString();
                ParametreKaydet("TeraziBarkoduFlagKoduBeraber", value.ToString(), true);
            }
        }

        /// <summary>
        /// The default here is "true", but a stored value that fails to parse returns false, so a
        /// damaged entry turns the setting off rather than keeping the default.
        /// </summary>
        public Boolean UrunFiyatsizSatisaKapali
        {
            get
            {
                if (_urunFiyatsizSatisaKapali == null)
                {
                    _urunFiyatsizSatisaKapali = ParametreValueGetir("UrunFiyatsizSatisaKapali", null, true);
                }
                if (_urunFiyatsizSatisaKapali == null)
                {
                    _urunFiyatsizSatisaKapali = "true";
                    ParametreKaydet("UrunFiyatsizSatisaKapali", _urunFiyatsizSatisaKapali, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_urunFiyatsizSatisaKapali, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _urunFiyatsizSatisaKapali = value.ToString();
                ParametreKaydet("UrunFiyatsizSatisaKapali", value.ToString(), true);
            }
        }

        /// <summary>
        /// Integer setting whose stored default is "6"; an unparseable value reads as 0.
        /// </summary>
        public int EFaturaSeriNumarasiTekSatirAdedi
        {
            get
            {
                if (_eFaturaSeriNumarasiTekSatirAdedi == null)
                {
                    _eFaturaSeriNumarasiTekSatirAdedi = ParametreValueGetir("EFaturaSeriNumarasiTekSatirAdedi", null, true);
                }
                if (_eFaturaSeriNumarasiTekSatirAdedi == null)
                {
                    _eFaturaSeriNumarasiTekSatirAdedi = "6";
                    ParametreKaydet("EFaturaSeriNumarasiTekSatirAdedi", _eFaturaSeriNumarasiTekSatirAdedi, true);
                }

                int Deger = 0;
                if (!int.TryParse(_eFaturaSeriNumarasiTekSatirAdedi, out Deger))
                {
                    return 0;
                }

                return Deger;

            }
            set
            {
                _eFaturaSeriNumarasiTekSatirAdedi = value.ToString();
                ParametreKaydet("EFaturaSeriNumarasiTekSatirAdedi", value.ToString(), true);
            }
        }

        /// <summary>
        /// The field is _evrakCagrilirkenUrunSiralamaTers and the key is
        /// "EvrakCagrilirkenUrunSiralamaTersGetirilsin"; the default is "false".
        /// </summary>
        public Boolean EvrakCagrilirkenUrunSiralamaTersGetirilsin
        {
            get
            {
                if (_evrakCagrilirkenUrunSiralamaTers == null)
                {
                    _evrakCagrilirkenUrunSiralamaTers = ParametreValueGetir("EvrakCagrilirkenUrunSiralamaTersGetirilsin", null, true);
                }
                if (_evrakCagrilirkenUrunSiralamaTers == null)
                {
                    _evrakCagrilirkenUrunSiralamaTers = "false";
                    ParametreKaydet("EvrakCagrilirkenUrunSiralamaTersGetirilsin", _evrakCagrilirkenUrunSiralamaTers, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_evrakCagrilirkenUrunSiralamaTers, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _evrakCagrilirkenUrunSiralamaTers = value.ToString();
                ParametreKaydet("EvrakCagrilirkenUrunSiralamaTersGetirilsin", value.ToString(), true);
            }
        }

        /// <summary>
        /// Integer setting whose default is "0", so an absent key and an unparseable value both
        /// read as 0.
        /// </summary>
        public int EvrakKapatmaUyariSuresi
        {
            get
            {
                if (_evrakKapatmaUyariSuresi == null)
                {
                    _evrakKapatmaUyariSuresi = ParametreValueGetir("EvrakKapatmaUyariSuresi", null, true);
                }
                if (_evrakKapatmaUyariSuresi == null)
                {
                    _evrakKapatmaUyariSuresi = "0";
                    ParametreKaydet("EvrakKapatmaUyariSuresi", _evrakKapatmaUyariSuresi, true);
                }

                int Deger = 0;
                if (!int.TryParse(_evrakKapatmaUyariSuresi, out Deger))
                {
                    return 0;
                }

                return Deger;

            }
            set
            {
                _evrakKapatmaUyariSuresi = value.ToString();
                ParametreKaydet("EvrakKapatmaUyariSuresi", value.ToString(), true);
            }
        }

        /// <summary>
        /// String setting with an empty default, cached after the first read.
        /// </summary>
        public String TeknikServisTeknisyenRolAdi
        {
            get
            {
                if (_teknikServisTeknisyenRolAdi == null)
                {
                    _teknikServisTeknisyenRolAdi = ParametreValueGetir("TeknikServisTeknisyenRolAdi", null, true);
                    if (_teknikServisTeknisyenRolAdi == null)
                    {
                        _teknikServisTeknisyenRolAdi = "";
                        ParametreKaydet("TeknikServisTeknisyenRolAdi", _teknikServisTeknisyenRolAdi, true);
                    }
                }
                return _teknikServisTeknisyenRolAdi;
            }
            set
            {
                _teknikServisTeknisyenRolAdi = value;
                // The field is assigned before ToString is called, so a null value sets the field
                // to null and then throws NullReferenceException, and nothing is saved.
                ParametreKaydet("TeknikServisTeknisyenRolAdi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Raw JSON text behind YuvarlamaListe, with an empty default, cached in
        /// _yuvarlamaDegerleri.
        /// </summary>
        public String YuvarlamaDegerleri
        {
            get
            {
                if (_yuvarlamaDegerleri == null)
                {
                    _yuvarlamaDegerleri = ParametreValueGetir("YuvarlamaDegerleri", null, true);
                    if (_yuvarlamaDegerleri == null)
                    {
                        _yuvarlamaDegerleri = "";
                        ParametreKaydet("YuvarlamaDegerleri", _yuvarlamaDegerleri, true);
                    }
                }
                return _yuvarlamaDegerleri;
            }
            set
            {
                // Only the string is replaced and stored; a _yuvarlamaListe that was already built
                // is not touched here and keeps its earlier contents.
                _yuvarlamaDegerleri = value;
                ParametreKaydet("YuvarlamaDegerleri", value.ToString(), true);
            }
        }

        /// <summary>
        /// Not cached: every get reads the store again, overwriting _fiyatUyariOnayTarih.
        /// </summary>
        public String FiyatUyariOnayTarih
        {
            get
            {
                _fiyatUyariOnayTarih = ParametreValueGetir("FiyatUyariOnayTarih", null, true);
                if (_fiyatUyariOnayTarih == null)
                {
                    // DateTime.Now.ToString uses the current culture's format, and the time of the
                    // first read with no entry is what gets stored.
                    _fiyatUyariOnayTarih = DateTime.Now.ToString();
                    ParametreKaydet("FiyatUyariOnayTarih", _fiyatUyariOnayTarih, true);
                }

                return _fiyatUyariOnayTarih;
            }
            set
            {
                _fiyatUyariOnayTarih = value;
                ParametreKaydet("FiyatUyariOnayTarih", value.ToString(), true);
            }
        }

        /// <summary>
        /// Integer setting in which an absent or empty entry becomes "60", and the result is
        /// clamped to a minimum of 60 unless it is 0.
        /// </summary>
        public int FiyatUyariKontrolSure
        {
            get
            {
                if (_fiyatUyariKontrolSure == null)
                {
                    _fiyatUyariKontrolSure = ParametreValueGetir("FiyatUyariKontrolSure", null, true);
                }
                // An empty stored string counts as missing here, so "" is replaced by "60" and
                // saved.
                if (_fiyatUyariKontrolSure == null || _fiyatUyariKontrolSure == "")
                {
                    _fiyatUyariKontrolSure = "60";
                    ParametreKaydet("FiyatUyariKontrolSure", _fiyatUyariKontrolSure, true);
                }

                int Deger = 0;
                // A failed parse leaves 0, which passes through the clamp below unchanged.
                if (!int.TryParse(_fiyatUyariKontrolSure, out Deger))
                {
                    Deger = 0;
                }
                // Traced: "30" gives 60, "-5" gives 60, "0" and "abc" give 0, and "90" gives 90;
                // the clamped value is returned only and not saved.
                if (Deger < 60 && Deger != 0)
                {
                    Deger = 60;
                }
                return Deger;

            }
            set
            {
                // The raw value is stored, so setting 30 saves "30", and the getter then returns
                // 60.
                _fiyatUyariKontrolSure = value.ToString();
                ParametreKaydet("FiyatUyariKontrolSure", value.ToString(), true);
            }
        }

        /// <summary>
        /// Read-only list built from the JSON in YuvarlamaDegerleri on first access and cached in
        /// _yuvarlamaListe.
        /// </summary>
        public List<QYuvarlamaParametre> YuvarlamaListe
        {
            get
            {
                if (_yuvarlamaListe == null)
                {

                    try
                    {
                        // Goes through the YuvarlamaDegerleri getter, which may read the store or
                        // write its "" default the first time.
                        if (YuvarlamaDegerleri == "" || YuvarlamaDegerleri == null)
                        {
                            _yuvarlamaListe = new List<QYuvarlamaParametre>();
                        }
                        else
                        {
                            // A JSON text of "null" deserializes to null, which the check below
                            // replaces; malformed JSON throws and is caught.
                            _yuvarlamaListe = JsonConvert.DeserializeObject<List<QYuvarlamaParametre>>(YuvarlamaDegerleri);
                        }
                    }
                    catch (Exception)
                    {
                        // Any deserialization error is swallowed, and the cache holds an empty
                        // list, so bad JSON is not read again for this instance.
                        _yuvarlamaListe = new List<QYuvarlamaParametre>();
                    }
                }
                // Guards the case where deserialization succeeded but produced null.
                if (_yuvarlamaListe == null)
                {
                    _yuvarlamaListe = new List<QYuvarlamaParametre>();
                }
                // The same list instance is returned on every call, so callers that add to or
                // remove from it change the cached list.
                return _yuvarlamaListe;
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _fiyatDegisiklikOnaylanacak.
        /// </summary>
        public Boolean FiyatDegisiklikOnaylanacak
        {
            get
            {
                if (_fiyatDegisiklikOnaylanacak == null)
                {
                    _fiyatDegisiklikOnaylanacak = ParametreValueGetir("FiyatDegisiklikOnaylanacak", null, true);
                }
                if (_fiyatDegisiklikOnaylanacak == null)
                {
                    _fiyatDegisiklikOnaylanacak = "false";
                    ParametreKaydet("FiyatDegisiklikOnaylanacak", _fiyatDegisiklikOnaylanacak, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_fiyatDegisiklikOnaylanacak, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _fiyatDegisiklikOnaylanacak = value.ToString();
                ParametreKaydet("FiyatDegisiklikOnaylanacak", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _barkodYazdirmaFiyatOnaylanacak.
        /// </summary>
        public Boolean BarkodYazdirmaFiyatOnaylanacak
        {
            get
            {
                if (_barkodYazdirmaFiyatOnaylanacak == null)
                {
                    _barkodYazdirmaFiyatOnaylanacak = ParametreValueGetir("BarkodYazdirmaFiyatOnaylanacak", null, true);
                }
                if (_barkodYazdirmaFiyatOnaylanacak == null)
                {
                    _barkodYazdirmaFiyatOnaylanacak = "false";
                    ParametreKaydet("BarkodYazdirmaFiyatOnaylanacak", _barkodYazdirmaFiyatOnaylanacak, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_barkodYazdirmaFiyatOnaylanacak, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _barkodYazdirmaFiyatOnaylanacak = value.ToString();
                ParametreKaydet("BarkodYazdirmaFiyatOnaylanacak", value.ToString(), true);
            }
        }

        /// <summary>
        /// Integer setting whose default is "", which fails to parse, so an unset entry reads as 0.
        /// </summary>
        public int MaksimumTeraziMiktari
        {
            get
            {
                if (_maksimumTeraziMiktari == null)
                {
                    _maksimumTeraziMiktari = ParametreValueGetir("MaksimumTeraziMiktari", null, true);
                }
                if (_maksimumTeraziMiktari == null)
                {
                    _maksimumTeraziMiktari = "";
                    ParametreKaydet("MaksimumTeraziMiktari", _maksimumTeraziMiktari, true);
                }

                int Deger = 0;
                if (!int.TryParse(_maksimumTeraziMiktari, out Deger))
                {
                    return 0;
                }

                return Deger;

            }
            set
            {
                _maksimumTeraziMiktari = value.ToString();
                ParametreKaydet("MaksimumTeraziMiktari", value.ToString(), true);
            }
        }

        /// <summary>
        /// Integer setting in which an absent or empty entry becomes "150" and is saved; other
        /// unparseable text reads as 0.
        /// </summary>
        public int MaksimumHizliTusMiktar
        {
            get
            {
                if (_maksimumHizliTusMiktar == null)
                {
                    _maksimumHizliTusMiktar = ParametreValueGetir("MaksimumHizliTusMiktar", null, true);
                }
                if (_maksimumHizliTusMiktar == null || _maksimumHizliTusMiktar == "")
                {
                    _maksimumHizliTusMiktar = "150";
                    ParametreKaydet("MaksimumHizliTusMiktar", _maksimumHizliTusMiktar, true);
                }

                int Deger = 0;
                if (!int.TryParse(_maksimumHizliTusMiktar, out Deger))
                {
                    return 0;
                }
                return Deger;
            }
            set
            {
                _maksimumHizliTusMiktar = value.ToString();
                ParametreKaydet("MaksimumHizliTusMiktar", value.ToString(), true);
            }
        }

        /// <summary>
        /// String setting in which an absent or empty entry is replaced by "9" and saved.
        /// </summary>
        public String SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri
        {
            get
            {
                if (_sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri == null)
                {
                    _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri = ParametreValueGetir("SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri", null, true);
                    if (_sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri == null || _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri == "")
                    {
                        _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri = "9";
                        ParametreKaydet("SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri", _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri, true);
                    }
                }
                return _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri;
            }
            set
            {
                _sepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri = value;
                ParametreKaydet("SepetIslemGorenUrunUstSirayaCikarilacakEvrakTurleri", value.ToString(), true);
            }
        }

        /// <summary>
        /// The key literal is "MiktarSorSurekliAktifEvraKTurleri" with a capital K, and it is used
        /// unchanged in the getter and setter; an absent or empty entry becomes "9".
        /// </summary>
        public String MiktarSorSurekliAktifEvraKTurleri
        {
            get
            {
                if (_miktarSorSurekliAktifEvrakTurleri == null)
                {
                    _miktarSorSurekliAktifEvrakTurleri = ParametreValueGetir("MiktarSorSurekliAktifEvraKTurleri", null, true);
                    if (_miktarSorSurekliAktifEvrakTurleri == null || _miktarSorSurekliAktifEvrakTurleri == "")
                    {
                        _miktarSorSurekliAktifEvrakTurleri = "9";
                        ParametreKaydet("MiktarSorSurekliAktifEvraKTurleri", _miktarSorSurekliAktifEvrakTurleri, true);
                    }
                }
                return _miktarSorSurekliAktifEvrakTurleri;
            }
            set
            {
                _miktarSorSurekliAktifEvrakTurleri = value;
                ParametreKaydet("MiktarSorSurekliAktifEvraKTurleri", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "true" default; a stored value that fails to parse still reads as
        /// false.
        /// </summary>
        public Boolean EFaturaUrunSeriNumaraFaturadaGoster
        {
            get
            {
                if (_eFaturaUrunSeriNumaraFaturadaGoster == null)
                {
                    _eFaturaUrunSeriNumaraFaturadaGoster = ParametreValueGetir("EFaturaUrunSeriNumaraFaturadaGoster", null, true);
                }
                if (_eFaturaUrunSeriNumaraFaturadaGoster == null)
                {
                    _eFaturaUrunSeriNumaraFaturadaGoster = "true";
                    ParametreKaydet("EFaturaUrunSeriNumaraFaturadaGoster", _eFaturaUrunSeriNumaraFaturadaGoster, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_eFaturaUrunSeriNumaraFaturadaGoster, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _eFaturaUrunSeriNumaraFaturadaGoster = value.ToString();
                ParametreKaydet("EFaturaUrunSeriNumaraFaturadaGoster", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _irsaliyeMaliyetGuncellemeKapali.
        /// </summary>
        public Boolean IrsaliyeMaliyetGuncellemeKapali
        {
            get
            {
                if (_irsaliyeMaliyetGuncellemeKapali == null)
                {
                    _irsaliyeMaliyetGuncellemeKapali = ParametreValueGetir("IrsaliyeMaliyetGuncellemeKapali", null, true);
                }
                if (_irsaliyeMaliyetGuncellemeKapali == null)
                {
                    _irsaliyeMaliyetGuncellemeKapali = "false";
                    ParametreKaydet("IrsaliyeMaliyetGuncellemeKapali", _irsaliyeMaliyetGuncellemeKapali, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_irsaliyeMaliyetGuncellemeKapali, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _irsaliyeMaliyetGuncellemeKapali = value.ToString();
                ParametreKaydet("IrsaliyeMaliyetGuncellemeKapali", value.ToString(), true);
            }
        }
        
        /// <summary>
        /// Not cached: each get reads the store and writes "" when the entry is missing.
        /// </summary>
        public String DepoTransferNakliyeDepoAdi
        {
            get
            {
                _depoTransferNakliyeDepoAdi = ParametreValueGetir("DepoTransferNakliyeDepoAdi", null, true);
                if (_depoTransferNakliyeDepoAdi == null)
                {
                    _depoTransferNakliyeDepoAdi = "";
                    ParametreKaydet("DepoTransferNakliyeDepoAdi", _depoTransferNakliyeDepoAdi, true);
                }

                return _depoTransferNakliyeDepoAdi;
            }
            set
            {
                _depoTransferNakliyeDepoAdi = value;
                ParametreKaydet("DepoTransferNakliyeDepoAdi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting stored with a trailing "?" by its setter; the default "false" is saved
        /// without it.
        /// </summary>
        public Boolean OnlineTeraziIletimSurekliAktif
        {
            get
            {
                if (_teraziIletisimSurekliAktif == null)
                {
                    _teraziIletisimSurekliAktif = ParametreValueGetir("OnlineTeraziIletimSurekliAktif", null, true);
                }
                if (_teraziIletisimSurekliAktif == null)
                {
                    _teraziIletisimSurekliAktif = "false";
                    ParametreKaydet("OnlineTeraziIletimSurekliAktif", _teraziIletisimSurekliAktif, true);
                }

                bool Deger = false;
                // The "?" is stripped before parsing, so "True?", "False?" and plain "false" all
                // parse; without the Replace, any value written by the setter would read as false.
                if (!bool.TryParse(_teraziIletisimSurekliAktif.Replace("?", ""), out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                // The suffix is added both to the cached field and to the stored text, giving
                // "True?" or "False?".
                _teraziIletisimSurekliAktif = value.ToString() + "?";
                ParametreKaydet("OnlineTeraziIletimSurekliAktif", _teraziIletisimSurekliAktif, true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in _teraziDaraIletisimAktif.
        /// </summary>
        public Boolean TeraziDaraIletisimAktif
        {
            get
            {
                if (_teraziDaraIletisimAktif == null)
                {
                    _teraziDaraIletisimAktif = ParametreValueGetir("TeraziDaraIletisimAktif", null, true);
                }
                if (_teraziDaraIletisimAktif == null)
                {
                    _teraziDaraIletisimAktif = "false";
                    ParametreKaydet("TeraziDaraIletisimAktif", _teraziDaraIletisimAktif, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_teraziDaraIletisimAktif, out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                _teraziDaraIletisimAktif = value.ToString();
                ParametreKaydet("TeraziDaraIletisimAktif", value.ToString(), true);
            }
        }

        /// <summary>
        /// Not cached: each get reads the store into _altinIstisnasiKodu and writes "" when the
        /// entry is missing.
        /// </summary>
        public String AltinIstisnaHizmetKodu
        {
            get
            {
                _altinIstisnasiKodu = ParametreValueGetir("AltinIstisnaHizmetKodu", null, true);
                if (_altinIstisnasiKodu == null)
                {
                    _altinIstisnasiKodu = "";
                    ParametreKaydet("AltinIstisnaHizmetKodu", _altinIstisnasiKodu, true);
                }

                return _altinIstisnasiKodu;
            }
            set
            {
                _altinIstisnasiKodu = value;
                ParametreKaydet("AltinIstisnaHizmetKodu", value.ToString(), true);
            }
        }

        /// <summary>
        /// The group-responsible code of the gold exception lines: the same service code as
        /// AltinIstisnaHizmetKodu, whose lines the "AI" command has already collected.
        /// </summary>
        public String AltinGrupSorumlusu
        {
            get
            {
                // Has no setter and no field of its own; every read goes through
                // AltinIstisnaHizmetKodu and therefore to the store.
                return AltinIstisnaHizmetKodu;
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in
        /// _bedelsizUrunKartMaliyetGuncellemeKapali.
        /// </summary>
        public Boolean BedelsizUrunKartMaliyetGuncellemeKapali
        {
            get
            {
                if (_bedelsizUrunKartMaliyetGuncellemeKapali == null)
                {
                    _bedelsizUrunKartMaliyetGuncellemeKapali = ParametreValueGetir("BedelsizUrunKartMaliyetGuncellemeKapali", null, true);
                }
                if (_bedelsizUrunKartMaliyetGuncellemeKapali == null)
                {
                    _bedelsizUrunKartMaliyetGuncellemeKapali = "false";
                    ParametreKaydet("BedelsizUrunKartMaliyetGuncellemeKapali", _bedelsizUrunKartMaliyetGuncellemeKapali, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_bedelsizUrunKartMaliyetGuncellemeKapali, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _bedelsizUrunKartMaliyetGuncellemeKapali = value.ToString();
                ParametreKaydet("BedelsizUrunKartMaliyetGuncellemeKapali", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in
        /// _irsaliyeRaporlardaSatisEvrakiAlgilama.
        /// </summary>
        public Boolean IrsaliyeRaporlardaSatisEvrakiAlgilama
        {
            get
            {
                if (_irsaliyeRaporlardaSatisEvrakiAlgilama == null)
                {
                    _irsaliyeRaporlardaSatisEvrakiAlgilama = ParametreValueGetir("IrsaliyeRaporlardaSatisEvrakiAlgilama", null, true);
                }
                if (_irsaliyeRaporlardaSatisEvrakiAlgilama == null)
                {
                    _irsaliyeRaporlardaSatisEvrakiAlgilama = "false";
                    ParametreKaydet("IrsaliyeRaporlardaSatisEvrakiAlgilama", _irsaliyeRaporlardaSatisEvrakiAlgilama, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_irsaliyeRaporlardaSatisEvrakiAlgilama, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _irsaliyeRaporlardaSatisEvrakiAlgilama = value.ToString();
                ParametreKaydet("IrsaliyeRaporlardaSatisEvrakiAlgilama", value.ToString(), true);
            }
        }

        /// <summary>
        /// Not cached: each get reads the store and writes "" when the entry is missing.
        /// </summary>
        public String EFaturaSiparisNoAlanAdi
        {
            get
            {
                _eFaturaSiparisNoAlanAdi = ParametreValueGetir("EFaturaSiparisNoAlanAdi", null, true);
                if (_eFaturaSiparisNoAlanAdi == null)
                {
                    _eFaturaSiparisNoAlanAdi = "";
                    ParametreKaydet("EFaturaSiparisNoAlanAdi", _eFaturaSiparisNoAlanAdi, true);
                }

                return _eFaturaSiparisNoAlanAdi;
            }
            set
            {
                // As in the other string setters, a null value sets the field and then throws when
                // ToString is called, before anything is saved.
                _eFaturaSiparisNoAlanAdi = value;
                ParametreKaydet("EFaturaSiparisNoAlanAdi", value.ToString(), true);
            }
        }

        /// <summary>
        /// Boolean setting with a "false" default, cached in
        /// _efaturaSiparisTarihiSevkTarihiniGonder.
        /// </summary>
        public Boolean EfaturaSiparisTarihiSevkTarihiniGonder
        {
            get
            {
                if (_efaturaSiparisTarihiSevkTarihiniGonder == null)
                {
                    _efaturaSiparisTarihiSevkTarihiniGonder = ParametreValueGetir("EfaturaSiparisTarihiSevkTarihiniGonder", null, true);
                }
                if (_efaturaSiparisTarihiSevkTarihiniGonder == null)
                {
                    _efaturaSiparisTarihiSevkTarihiniGonder = "false";
                    ParametreKaydet("EfaturaSiparisTarihiSevkTarihiniGonder", _efaturaSiparisTarihiSevkTarihiniGonder, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_efaturaSiparisTarihiSevkTarihiniGonder, out Deger))
                {
                    return false;
                }

                return Deger;

            }
            set
            {
                _efaturaSiparisTarihiSevkTarihiniGonder = value.ToString();
                ParametreKaydet("EfaturaSiparisTarihiSevkTarihiniGonder", value.ToString(), true);
            }
        }

        /// <summary>
        /// The field is _evrakSonundaTahsilatOdemeSorusu and the key is
        /// "EvrakSonundaTahsilatOdemeSor"; the default is "false", and an unparseable value reads
        /// as false.
        /// </summary>
        public Boolean EvrakSonundaTahsilatOdemeSor
        {
            get
            {
                if (_evrakSonundaTahsilatOdemeSorusu == null)
                {
                    _evrakSonundaTahsilatOdemeSorusu = ParametreValueGetir("EvrakSonundaTahsilatOdemeSor", null, true);
                }
                if (_evrakSonundaTahsilatOdemeSorusu == null)
                {
                    _evrakSonundaTahsilatOdemeSorusu = "false";
                    ParametreKaydet("EvrakSonundaTahsilatOdemeSor", _evrakSonundaTahsilatOdemeSorusu, true);
                }

                bool Deger = false;
                if (!bool.TryParse(_evrakSonundaTahsilatOdemeSorusu, out Deger))
                {
                    return false;
                }

                return Deger;
            }
            set
            {
                _evrakSonundaTahsilatOdemeSorusu = value.ToString();
                ParametreKaydet("EvrakSonundaTahsilatOdemeSor", value.ToString(), true);
            }
        }
    }
}
