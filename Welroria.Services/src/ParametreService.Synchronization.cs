/*
 * Exposes stored settings as typed properties on ParametreService, each backed by a cached string
 * field. The field is filled from ParametreValueGetir on first read and written through
 * ParametreKaydet on every set. Boolean and integer getters parse the cached text on each read and
 * fall back to false or 0 when parsing fails, while string getters return the text as is and never
 * return null. Many getters also save a default through ParametreKaydet when the setting is
 * missing, so a first read can cause a write. Whether an empty stored string counts as missing
 * differs from property to property, so the null checks are not interchangeable.
 */
namespace Welroria.Services
{
    using System;

    public partial class ParametreService
    {
        /// <summary>
        /// Restorantta siparislerin hazirlanma suresinin son siparis saatine gore hesaplanmasi
        /// </summary>
        public bool RestoranSureSonSiparisSaatHesapla
        {
            // The lookup runs only while the cached field is null, so after the first read the
            // stored text is reused without asking ParametreValueGetir again. The default check
            // below is a separate step outside that branch, so it catches both a missing and an
            // empty stored value.
            get
            {
                if (_restoranSureSonSiparisSaatHesapla == null)
                {
                    _restoranSureSonSiparisSaatHesapla = ParametreValueGetir("RestoranSureSonSiparisSaatHesapla", null, true);
                }

                if (_restoranSureSonSiparisSaatHesapla == null || _restoranSureSonSiparisSaatHesapla == "")
                {
                    // A missing or empty setting becomes "false" and is saved at once, so the next
                    // lookup finds a stored value instead of nothing.
                    _restoranSureSonSiparisSaatHesapla = "false";
                    ParametreKaydet("RestoranSureSonSiparisSaatHesapla", _restoranSureSonSiparisSaatHesapla, true);
                }

                bool deger = false;
                // bool.TryParse ignores letter case, so both the lowercase default and the "True"
                // or "False" text written by the setter parse. Any other text, such as "1" or
                // "yes", makes the getter return false while that text stays in the cache and in
                // storage.
                if (!bool.TryParse(_restoranSureSonSiparisSaatHesapla, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                // bool.ToString() yields "True" or "False", so the cache and the stored setting
                // hold the same text, and reads after a set parse it without a lookup.
                _restoranSureSonSiparisSaatHesapla = value.ToString();
                ParametreKaydet("RestoranSureSonSiparisSaatHesapla", value.ToString(), true);
            }
        }

        public string RestorantIslemYapiliyorMasaRengi
        {
            get
            {
                // Unlike the boolean getters, the default check sits inside the first-load branch,
                // so it runs once per cached value. If the setter later stores an empty string,
                // reads return that empty string rather than "Black". Setting null empties the
                // cache, so the next read looks the setting up again.
                if (_restorantIslemYapiliyorMasaRengi == null)
                {
                    _restorantIslemYapiliyorMasaRengi = ParametreValueGetir("RestorantIslemYapiliyorMasaRengi", null, true);
                    if (_restorantIslemYapiliyorMasaRengi == null || _restorantIslemYapiliyorMasaRengi == "")
                    {
                        // The text is returned as is, with no parsing or checking here, so callers
                        // receive exactly what was stored or this default.
                        _restorantIslemYapiliyorMasaRengi = "Black";
                        ParametreKaydet("RestorantIslemYapiliyorMasaRengi", _restorantIslemYapiliyorMasaRengi, true);
                    }
                }
                return _restorantIslemYapiliyorMasaRengi;
            }
            set
            {
                // The cache is replaced before saving, so reads on this instance see the new text
                // even before any later lookup.
                _restorantIslemYapiliyorMasaRengi = value;
                ParametreKaydet("RestorantIslemYapiliyorMasaRengi", value, true);
            }
        }

        public string RestorantIslemYapiliyorYaziMasaRengi
        {
            get
            {
                // Same first-load-only default as the property above, with "White" as the
                // fallback. The two defaults are saved independently, each on the first read of
                // its own property.
                if (_restorantIslemYapiliyorYaziMasaRengi == null)
                {
                    _restorantIslemYapiliyorYaziMasaRengi = ParametreValueGetir("RestorantIslemYapiliyorYaziMasaRengi", null, true);
                    if (_restorantIslemYapiliyorYaziMasaRengi == null || _restorantIslemYapiliyorYaziMasaRengi == "")
                    {
                        _restorantIslemYapiliyorYaziMasaRengi = "White";
                        ParametreKaydet("RestorantIslemYapiliyorYaziMasaRengi", _restorantIslemYapiliyorYaziMasaRengi, true);
                    }
                }
                return _restorantIslemYapiliyorYaziMasaRengi;
            }
            set
            {
                _restorantIslemYapiliyorYaziMasaRengi = value;
                ParametreKaydet("RestorantIslemYapiliyorYaziMasaRengi", value, true);
            }
        }

        public bool DepoTransferindeAlisMaliyetGetir
        {
            get
            {
                if (_depoTransferindeAlisMaliyetGetir == null)
                {
                    _depoTransferindeAlisMaliyetGetir = ParametreValueGetir("DepoTransferindeAlisMaliyetGetir", null, true);
                }
                // Checked outside the load branch, so an empty stored value is treated like a
                // missing one and replaced with "false".
                if (_depoTransferindeAlisMaliyetGetir == null || _depoTransferindeAlisMaliyetGetir == "")
                {
                    _depoTransferindeAlisMaliyetGetir = "false";
                    ParametreKaydet("DepoTransferindeAlisMaliyetGetir", _depoTransferindeAlisMaliyetGetir, true);
                }

                bool deger = false;
                // Example: a stored "False" parses to false and is returned. A stored "0" fails
                // TryParse, so the getter also returns false, and "0" stays cached.
                if (!bool.TryParse(_depoTransferindeAlisMaliyetGetir, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _depoTransferindeAlisMaliyetGetir = value.ToString();
                ParametreKaydet("DepoTransferindeAlisMaliyetGetir", value.ToString(), true);
            }
        }

        public bool AlislardaStokKartMaliyetGuncelle
        {
            get
            {
                // The read and the save below use the same key string, and that key, not the field
                // name, decides which stored setting this property follows.
                if (_alislardaStokKartMaliyetGuncelle == null)
                {
                    _alislardaStokKartMaliyetGuncelle = ParametreValueGetir("AlislardaStokKartMaliyetGuncelle", null, true);
                }
                if (_alislardaStokKartMaliyetGuncelle == null || _alislardaStokKartMaliyetGuncelle == "")
                {
                    // This flag defaults to "true", so a missing or empty setting turns it on.
                    // Unparsable text still yields false, so a stored "1" reads as off rather than
                    // as the default.
                    _alislardaStokKartMaliyetGuncelle = "true";
                    ParametreKaydet("AlislardaStokKartMaliyetGuncelle", _alislardaStokKartMaliyetGuncelle, true);
                }

                bool deger = false;
                if (!bool.TryParse(_alislardaStokKartMaliyetGuncelle, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _alislardaStokKartMaliyetGuncelle = value.ToString();
                ParametreKaydet("AlislardaStokKartMaliyetGuncelle", value.ToString(), true);
            }
        }

        public string EFaturalardaMaksimumKabulEdilecekTutarFarki
        {
            get
            {
                if (_eFaturalardaMaksimumKabulEdilecekFark == null)
                {
                    // The property name, the storage key and the cache field name do not all
                    // match. The getter and setter both use the key
                    // "EFaturalardaMaksimumKabulEdilecekTutarFarki", so that string must stay the
                    // same in both places.
                    _eFaturalardaMaksimumKabulEdilecekFark = ParametreValueGetir("EFaturalardaMaksimumKabulEdilecekTutarFarki", null, true);
                    if (_eFaturalardaMaksimumKabulEdilecekFark == null || _eFaturalardaMaksimumKabulEdilecekFark == "")
                    {
                        // The default "0,15" is kept as text and never parsed here, so any
                        // conversion to a number, and the decimal separator it needs, is left to
                        // callers.
                        _eFaturalardaMaksimumKabulEdilecekFark = "0,15";
                        ParametreKaydet("EFaturalardaMaksimumKabulEdilecekTutarFarki", _eFaturalardaMaksimumKabulEdilecekFark, true);
                    }
                }
                return _eFaturalardaMaksimumKabulEdilecekFark;
            }
            set
            {
                _eFaturalardaMaksimumKabulEdilecekFark = value;
                ParametreKaydet("EFaturalardaMaksimumKabulEdilecekTutarFarki", value, true);
            }
        }

        public bool UretimRecetesindeLotGruplanacak
        {
            get
            {
                if (_uretimRecetesindeLotGruplanacak == null)
                {
                    _uretimRecetesindeLotGruplanacak = ParametreValueGetir("UretimRecetesindeLotGruplanacak", null, true);
                }
                // Defaults to "true". As with the other flags that default to true, only null or
                // empty triggers the default, while malformed text reads as false.
                if (_uretimRecetesindeLotGruplanacak == null || _uretimRecetesindeLotGruplanacak == "")
                {
                    _uretimRecetesindeLotGruplanacak = "true";
                    ParametreKaydet("UretimRecetesindeLotGruplanacak", _uretimRecetesindeLotGruplanacak, true);
                }

                bool deger = false;
                if (!bool.TryParse(_uretimRecetesindeLotGruplanacak, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _uretimRecetesindeLotGruplanacak = value.ToString();
                ParametreKaydet("UretimRecetesindeLotGruplanacak", value.ToString(), true);
            }
        }

        public string SiraNumarasiAZEvrakTurleri
        {
            get
            {
                if (_siraNumarasiAZEvrakTurleri == null)
                {
                    _siraNumarasiAZEvrakTurleri = ParametreValueGetir("SiraNumarasiAZEvrakTurleri", null, true);
                    if (_siraNumarasiAZEvrakTurleri == null || _siraNumarasiAZEvrakTurleri == "")
                    {
                        // The default "7,1" is returned as one comma-separated string. Splitting
                        // it and reading each entry is left to callers.
                        _siraNumarasiAZEvrakTurleri = "7,1";
                        ParametreKaydet("SiraNumarasiAZEvrakTurleri", _siraNumarasiAZEvrakTurleri, true);
                    }
                }

                return _siraNumarasiAZEvrakTurleri;
            }
            set
            {
                _siraNumarasiAZEvrakTurleri = value;
                ParametreKaydet("SiraNumarasiAZEvrakTurleri", value, true);
            }
        }

        public int VadesiGectiyseCikisKapaliGunOran
        {
            get
            {
                if (_gunVadesiGectiyseCikisKapali == null)
                {
                    _gunVadesiGectiyseCikisKapali = ParametreValueGetir("VadesiGectiyseCikisKapaliGunOran", null, true);
                }

                // Only null triggers the default here, not an empty string. A stored "" stays
                // cached, int.TryParse fails on it, and the getter returns 0 rather than 20, with
                // nothing saved.
                if (_gunVadesiGectiyseCikisKapali == null)
                {
                    _gunVadesiGectiyseCikisKapali = "20";
                    ParametreKaydet("VadesiGectiyseCikisKapaliGunOran", _gunVadesiGectiyseCikisKapali, true);
                }

                int deger = 0;
                // int.TryParse accepts only whole numbers, so text such as "20.5" or "abc" fails
                // and yields 0. Example: a stored "15" returns 15, while a missing setting is
                // saved as "20" and returns 20.
                if (!int.TryParse(_gunVadesiGectiyseCikisKapali, out deger))
                {
                    return 0;
                }
                return deger;
            }
            set
            {
                // An int is stored as its decimal text, for example 30 becomes "30", which the
                // getter parses back to the same number.
                _gunVadesiGectiyseCikisKapali = value.ToString();
                ParametreKaydet("VadesiGectiyseCikisKapaliGunOran", value.ToString(), true);
            }
        }

        public string TevkifatCariKodu
        {
            get
            {
                if (_tevkifatCariKodu == null)
                {
                    _tevkifatCariKodu = ParametreValueGetir("TevkifatCariKodu", null, true);
                    // First-load-only default: a missing or empty setting becomes "TEVKIFAT" and
                    // is saved. After that the cached text, even an empty string from the setter,
                    // is returned unchanged.
                    if (_tevkifatCariKodu == null || _tevkifatCariKodu == "")
                    {
                        _tevkifatCariKodu = "TEVKIFAT";
                        ParametreKaydet("TevkifatCariKodu", _tevkifatCariKodu, true);
                    }
                }
                return _tevkifatCariKodu;
            }
            set
            {
                _tevkifatCariKodu = value;
                ParametreKaydet("TevkifatCariKodu", value, true);
            }
        }

        public string UrunSiparisAPIGenelParametre
        {
            get
            {
                if (_urunSiparisAPIGenelParametre == null)
                {
                    // This property passes false as the third argument to both ParametreValueGetir
                    // and ParametreKaydet, where most properties here pass true.
                    _urunSiparisAPIGenelParametre = ParametreValueGetir("UrunSiparisAPIGenelParametre", null, false);
                    if (_urunSiparisAPIGenelParametre == null || _urunSiparisAPIGenelParametre == "")
                    {
                        // The default is an empty string, so this branch only saves an empty
                        // entry. After it runs, the cache holds "" rather than null, so later
                        // reads skip the lookup.
                        _urunSiparisAPIGenelParametre = "";
                        ParametreKaydet("UrunSiparisAPIGenelParametre", _urunSiparisAPIGenelParametre, false);
                    }
                }
                return _urunSiparisAPIGenelParametre;
            }
            set
            {
                _urunSiparisAPIGenelParametre = value;
                ParametreKaydet("UrunSiparisAPIGenelParametre", value, false);
            }
        }

        public string KodIleGruplandirilacakEvrakTurleri
        {
            get
            {
                if (_kodIleGruplandirilacakEvrakTurleri == null)
                {
                    _kodIleGruplandirilacakEvrakTurleri = ParametreValueGetir("KodIleGruplandirilacakEvrakTurleri", null, true);
                }
                // Only null triggers saving the empty default. A stored empty string is returned
                // as is, and the getter never returns null.
                if (_kodIleGruplandirilacakEvrakTurleri == null)
                {
                    _kodIleGruplandirilacakEvrakTurleri = "";
                    ParametreKaydet("KodIleGruplandirilacakEvrakTurleri", _kodIleGruplandirilacakEvrakTurleri, true);
                }
                return _kodIleGruplandirilacakEvrakTurleri;
            }
            set
            {
                // For a string, ToString() returns the same text, so the cache and the stored
                // setting match.
                _kodIleGruplandirilacakEvrakTurleri = value.ToString();
                ParametreKaydet("KodIleGruplandirilacakEvrakTurleri", value.ToString(), true);
            }
        }

        public string UrunSatisOnayOtomatikYazdirilacakYaziciAdi
        {
            get
            {
                if (_urunSatisOnayOtomatikYazdirilacakYaziciAdi == null)
                {
                    // Like UrunSiparisAPIGenelParametre, this setting is read and saved with false
                    // as the third argument, not true.
                    _urunSatisOnayOtomatikYazdirilacakYaziciAdi = ParametreValueGetir("UrunSatisOnayOtomatikYazdirilacakYaziciAdi", null, false);
                }
                // Null and empty both end as an empty string, so callers can test for "" alone and
                // never see null.
                if (_urunSatisOnayOtomatikYazdirilacakYaziciAdi == null || _urunSatisOnayOtomatikYazdirilacakYaziciAdi == "")
                {
                    _urunSatisOnayOtomatikYazdirilacakYaziciAdi = "";
                    ParametreKaydet("UrunSatisOnayOtomatikYazdirilacakYaziciAdi", _urunSatisOnayOtomatikYazdirilacakYaziciAdi, false);
                }
                return _urunSatisOnayOtomatikYazdirilacakYaziciAdi;
            }
            set
            {
                _urunSatisOnayOtomatikYazdirilacakYaziciAdi = value.ToString();
                ParametreKaydet("UrunSatisOnayOtomatikYazdirilacakYaziciAdi", value.ToString(), false);
            }
        }

        public bool UretimdeSecilenDepoReceteDeposuKullan
        {
            get
            {
                if (_uretimdeSecilenDepoReceteDeposuKullan == null)
                {
                    _uretimdeSecilenDepoReceteDeposuKullan = ParametreValueGetir("UretimdeSecilenDepoReceteDeposuKullan", null, true);
                }
                // No default is stored for this flag. When the setting is missing, bool.TryParse
                // receives null, fails, and the getter returns false without calling
                // ParametreKaydet. Because the cache stays null, the next read calls
                // ParametreValueGetir again.
                bool deger = false;
                if (!bool.TryParse(_uretimdeSecilenDepoReceteDeposuKullan, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                // After any set the cache is non-null, so reads stop looking the setting up and
                // parse the cached "True" or "False".
                _uretimdeSecilenDepoReceteDeposuKullan = value.ToString();
                ParametreKaydet("UretimdeSecilenDepoReceteDeposuKullan", value.ToString(), true);
            }
        }

        public int EvrakKontrolundeManuelOnayMinimumMiktar
        {
            get
            {
                if (_evrakKontrolundeManuelOnayMinimumMiktar == null)
                {
                    _evrakKontrolundeManuelOnayMinimumMiktar = ParametreValueGetir("EvrakKontrolundeManuelOnayMinimumMiktar", null, true);
                }

                // Same null-only default as VadesiGectiyseCikisKapaliGunOran, but with "100": a
                // missing setting is saved as "100" and returns 100, while a stored empty string
                // reads as 0.
                if (_evrakKontrolundeManuelOnayMinimumMiktar == null)
                {
                    _evrakKontrolundeManuelOnayMinimumMiktar = "100";
                    ParametreKaydet("EvrakKontrolundeManuelOnayMinimumMiktar", _evrakKontrolundeManuelOnayMinimumMiktar, true);
                }

                int deger = 0;
                if (!int.TryParse(_evrakKontrolundeManuelOnayMinimumMiktar, out deger))
                {
                    return 0;
                }
                return deger;
            }
            set
            {
                // Negative numbers are stored as given, for example -5 becomes "-5". The getter
                // parses them back, since nothing here limits the range.
                _evrakKontrolundeManuelOnayMinimumMiktar = value.ToString();
                ParametreKaydet("EvrakKontrolundeManuelOnayMinimumMiktar", value.ToString(), true);
            }
        }

        public bool PdksGunlukEslestir
        {
            get
            {
                if (_pdksGunlukEslestir == null)
                {
                    _pdksGunlukEslestir = ParametreValueGetir("PdksGunlukEslestir", null, true);
                }
                // With no stored default, false is the result both for a missing setting and for
                // unparsable text. Only a stored "true", in any letter case, turns this on.
                bool deger = false;
                if (!bool.TryParse(_pdksGunlukEslestir, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _pdksGunlukEslestir = value.ToString();
                ParametreKaydet("PdksGunlukEslestir", value.ToString(), true);
            }
        }

        public string SirketKDVIzinliOran
        {
            get
            {
                if (_sirketIzinliKDVOran == null)
                {
                    _sirketIzinliKDVOran = ParametreValueGetir("SirketKDVIzinliOran", null, true);
                }
                // A missing or empty setting becomes "0,1,8,18" and is saved before the next check
                // runs, so that check always sees non-null text.
                if (_sirketIzinliKDVOran == null || _sirketIzinliKDVOran == "")
                {
                    _sirketIzinliKDVOran = "0,1,8,18";
                    ParametreKaydet("SirketKDVIzinliOran", _sirketIzinliKDVOran, true);
                }
                // Example: the default "0,1,8,18" contains no "10", so the first read turns it
                // into "0,1,8,18,20,10" and saves that. Later reads find "10" and leave the text
                // alone. The whole comma-separated text is searched at once, not entry by entry.
                if (!_sirketIzinliKDVOran.Contains("10"))
                {
                    _sirketIzinliKDVOran += ",20,10";
                    ParametreKaydet("SirketKDVIzinliOran", _sirketIzinliKDVOran, true);
                }
                return _sirketIzinliKDVOran;
            }
            set
            {
                // The setter stores exactly what it is given. A value without "10", such as
                // "0,18", is extended with ",20,10" and saved again only on the next read.
                _sirketIzinliKDVOran = value.ToString();
                ParametreKaydet("SirketKDVIzinliOran", value.ToString(), true);
            }
        }

        public string HesapYazdirildigindaEklenecekHizmetKodu
        {
            get
            {
                if (_hesapYazdirildigindaEklenecekHizmetKodu == null)
                {
                    _hesapYazdirildigindaEklenecekHizmetKodu = ParametreValueGetir("HesapYazdirildigindaEklenecekHizmetKodu", null, true);
                }

                // Null and empty are both replaced by an empty string, so the getter never returns
                // null, and an unset value comes back as "".
                if (_hesapYazdirildigindaEklenecekHizmetKodu == null || _hesapYazdirildigindaEklenecekHizmetKodu == "")
                {
                    _hesapYazdirildigindaEklenecekHizmetKodu = "";
                    ParametreKaydet("HesapYazdirildigindaEklenecekHizmetKodu", _hesapYazdirildigindaEklenecekHizmetKodu, true);
                }


                return _hesapYazdirildigindaEklenecekHizmetKodu;
            }
            set
            {
                _hesapYazdirildigindaEklenecekHizmetKodu = value.ToString();
                ParametreKaydet("HesapYazdirildigindaEklenecekHizmetKodu", value.ToString(), true);
            }
        }

        public bool CariMerkezSubeTanimlanacak
        {
            get
            {
                if (_cariMerkezSubeTanimlanacak == null)
                {
                    _cariMerkezSubeTanimlanacak = ParametreValueGetir("CariMerkezSubeTanimlanacak", null, true);
                }
                // No default is written here. A missing setting reads as false, and nothing is
                // saved until the setter is used.
                bool deger = false;
                if (!bool.TryParse(_cariMerkezSubeTanimlanacak, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _cariMerkezSubeTanimlanacak = value.ToString();
                ParametreKaydet("CariMerkezSubeTanimlanacak", value.ToString(), true);
            }
        }

        public bool EFaturaEvrakOlcuBirimiGonderilecek
        {
            get
            {
                if (_eFaturaEvrakOlcuBirimiGonderilecek == null)
                {
                    _eFaturaEvrakOlcuBirimiGonderilecek = ParametreValueGetir("EFaturaEvrakOlcuBirimiGonderilecek", null, true);
                }
                // deger needs no initial value, because TryParse always assigns its out argument
                // before returning, which C# checks at compile time.
                bool deger;
                if (!bool.TryParse(_eFaturaEvrakOlcuBirimiGonderilecek, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                // Only the setter ever creates this stored setting, since the getter writes
                // nothing when the setting is missing.
                _eFaturaEvrakOlcuBirimiGonderilecek = value.ToString();
                ParametreKaydet("EFaturaEvrakOlcuBirimiGonderilecek", value.ToString(), true);
            }
        }

        public bool CariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir
        {
            get
            {
                if (_cariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir == null)
                {
                    _cariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir = ParametreValueGetir("CariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir", null, true);
                }
                // Same missing-means-false rule as the other flags without a default. A stored
                // "True" turns it on, and anything unparsable turns it off.
                bool deger = false;
                if (!bool.TryParse(_cariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _cariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir = value.ToString();
                ParametreKaydet("CariOzelFiyatiKartFiyatindanDusukIseIskontoyuKaldir", value.ToString(), true);
            }
        }

        public string KamuFaturalarindaSabitIBAN
        {
            get
            {
                if (_kamuFaturalarindaSabitIBAN == null)
                {
                    _kamuFaturalarindaSabitIBAN = ParametreValueGetir("KamuFaturalarindaSabitIBAN", null, true);
                }


                // An absent setting is saved and returned as an empty string. The text is returned
                // without any format check, so callers get exactly what was stored.
                if (_kamuFaturalarindaSabitIBAN == null || _kamuFaturalarindaSabitIBAN == "")
                {
                    _kamuFaturalarindaSabitIBAN = "";
                    ParametreKaydet("KamuFaturalarindaSabitIBAN", _kamuFaturalarindaSabitIBAN, true);
                }


                return _kamuFaturalarindaSabitIBAN;
            }
            set
            {
                _kamuFaturalarindaSabitIBAN = value.ToString();
                ParametreKaydet("KamuFaturalarindaSabitIBAN", value.ToString(), true);
            }
        }

        public bool ProductsStockAllStoreSend
        {
            get
            {
                if (_productsStockAllStoreSend == null)
                {
                    _productsStockAllStoreSend = ParametreValueGetir("ProductsStockAllStoreSend", null, true);
                }

                // Only null triggers the "true" default here. A stored empty string is not
                // replaced and fails TryParse, so it reads as false even though the default is
                // true.
                if (_productsStockAllStoreSend == null)
                {
                    _productsStockAllStoreSend = "true";
                    ParametreKaydet("ProductsStockAllStoreSend", _productsStockAllStoreSend, true);
                }

                bool deger = false;
                if (!bool.TryParse(_productsStockAllStoreSend, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _productsStockAllStoreSend = value.ToString();
                ParametreKaydet("ProductsStockAllStoreSend", value.ToString(), true);
            }
        }

        public bool ZReportEnabledAllDocumentSYNC
        {
            get
            {
                if (_ZReportEnabledAllDocumentSYNC == null)
                {
                    _ZReportEnabledAllDocumentSYNC = ParametreValueGetir("ZReportEnabledAllDocumentSYNC", null, true);
                }

                // Only null triggers saving the "false" default. An empty stored string also reads
                // as false, through the failed parse, but is kept as "" rather than rewritten.
                if (_ZReportEnabledAllDocumentSYNC == null)
                {
                    _ZReportEnabledAllDocumentSYNC = "false";
                    ParametreKaydet("ZReportEnabledAllDocumentSYNC", _ZReportEnabledAllDocumentSYNC, true);
                }

                bool deger = false;
                if (!bool.TryParse(_ZReportEnabledAllDocumentSYNC, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _ZReportEnabledAllDocumentSYNC = value.ToString();
                ParametreKaydet("ZReportEnabledAllDocumentSYNC", value.ToString(), true);
            }
        }

        public bool CanceledDocumentSendSYNC
        {
            get
            {
                if (_canceledDocumentSendSYNC == null)
                {
                    _canceledDocumentSendSYNC = ParametreValueGetir("CanceledDocumentSendSYNC", null, true);
                }

                // Same null-only default as the other SYNC flags. A missing setting is saved as
                // "false" on first read, so every later lookup finds text.
                if (_canceledDocumentSendSYNC == null)
                {
                    _canceledDocumentSendSYNC = "false";
                    ParametreKaydet("CanceledDocumentSendSYNC", _canceledDocumentSendSYNC, true);
                }

                bool deger = false;
                if (!bool.TryParse(_canceledDocumentSendSYNC, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _canceledDocumentSendSYNC = value.ToString();
                ParametreKaydet("CanceledDocumentSendSYNC", value.ToString(), true);
            }
        }

        public bool SYNCProductCallDatabase
        {
            get
            {
                if (_sYNCProductCallDatabase == null)
                {
                    _sYNCProductCallDatabase = ParametreValueGetir("SYNCProductCallDatabase", null, true);
                }

                // The default is saved on first read, and the cache then holds non-null text, so
                // ParametreValueGetir is called at most once until a null is set.
                if (_sYNCProductCallDatabase == null)
                {
                    _sYNCProductCallDatabase = "false";
                    ParametreKaydet("SYNCProductCallDatabase", _sYNCProductCallDatabase, true);
                }

                bool deger = false;
                if (!bool.TryParse(_sYNCProductCallDatabase, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _sYNCProductCallDatabase = value.ToString();
                ParametreKaydet("SYNCProductCallDatabase", value.ToString(), true);
            }
        }

        public int SYNCCommitCount
        {
            get
            {
                // Here 0 marks "not loaded yet", and the lookup runs only while the cache holds 0,
                // through && short-circuiting. int.TryParse writes straight into the field, and on
                // failure it writes 0, which the next line replaces.
                if (_syncCommitCount == 0 && !int.TryParse(ParametreValueGetir("SYNCCommitCount", null, true), out _syncCommitCount))
                {
                    // The 10000 fallback is cached but, unlike the other defaults in this class,
                    // not saved. Example: a stored "5000" caches 5000; a missing or non-numeric
                    // setting caches 10000; a stored "0" parses to 0, so the field stays 0 and the
                    // next read looks the setting up again.
                    _syncCommitCount = 10000;
                }

                return _syncCommitCount;
            }
            set
            {
                // Setting 0 stores "0" and leaves the cache at 0, so the next read repeats the
                // lookup, parses "0", and returns 0.
                _syncCommitCount = value;
                ParametreKaydet("SYNCCommitCount", value.ToString(), true);
            }
        }

        public bool SYNCRecreateContext
        {
            get
            {
                if (_sYNCRecreateContext == null)
                {
                    _sYNCRecreateContext = ParametreValueGetir("SYNCRecreateContext", null, true);
                }

                // A missing setting is saved as "false" and reads as false. Setting true stores
                // "True", which TryParse accepts despite the capital letter.
                if (_sYNCRecreateContext == null)
                {
                    _sYNCRecreateContext = "false";
                    ParametreKaydet("SYNCRecreateContext", _sYNCRecreateContext, true);
                }

                bool deger = false;
                if (!bool.TryParse(_sYNCRecreateContext, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _sYNCRecreateContext = value.ToString();
                ParametreKaydet("SYNCRecreateContext", value.ToString(), true);
            }
        }

        public bool TimeFinishedProductSYNCCall
        {
            get
            {
                if (_timeFinishedProductSYNCCall == null)
                {
                    // Each of the TimeFinished flags uses its own key with the same load, default,
                    // parse and save steps, so each one can be switched on and off independently.
                    _timeFinishedProductSYNCCall = ParametreValueGetir("TimeFinishedProductSYNCCall", null, true);
                }

                if (_timeFinishedProductSYNCCall == null)
                {
                    _timeFinishedProductSYNCCall = "false";
                    ParametreKaydet("TimeFinishedProductSYNCCall", _timeFinishedProductSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedProductSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedProductSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedProductSYNCCall", value.ToString(), true);
            }
        }

        public bool TimeFinishedCustomerSYNCCall
        {
            get
            {
                if (_timeFinishedCustomerSYNCCall == null)
                {
                    // The first read of a missing setting both returns false and stores "false",
                    // so from then on ParametreValueGetir finds a value for this key.
                    _timeFinishedCustomerSYNCCall = ParametreValueGetir("TimeFinishedCustomerSYNCCall", null, true);
                }

                if (_timeFinishedCustomerSYNCCall == null)
                {
                    _timeFinishedCustomerSYNCCall = "false";
                    ParametreKaydet("TimeFinishedCustomerSYNCCall", _timeFinishedCustomerSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedCustomerSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedCustomerSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedCustomerSYNCCall", value.ToString(), true);
            }
        }

        public bool TimeFinishedCustomerSYNCBalanceCall
        {
            get
            {
                // The key "TimeFinishedCustomerSYNCBalanceCall" orders its words differently from
                // the cache field name. The getter and setter both use the key string, which is
                // what ties them to the same stored setting.
                if (_timeFinishedCustomerBalanceSYNCCall == null)
                {
                    _timeFinishedCustomerBalanceSYNCCall = ParametreValueGetir("TimeFinishedCustomerSYNCBalanceCall", null, true);
                }

                if (_timeFinishedCustomerBalanceSYNCCall == null)
                {
                    _timeFinishedCustomerBalanceSYNCCall = "false";
                    ParametreKaydet("TimeFinishedCustomerSYNCBalanceCall", _timeFinishedCustomerBalanceSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedCustomerBalanceSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedCustomerBalanceSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedCustomerSYNCBalanceCall", value.ToString(), true);
            }
        }

        public bool TimeFinishedProductBalanceSYNCCall
        {
            get
            {
                if (_timeFinishedProductBalanceSYNCCall == null)
                {
                    // A stored empty string is not treated as missing here. It stays cached and
                    // reads as false, the same result as the default, but nothing is saved.
                    _timeFinishedProductBalanceSYNCCall = ParametreValueGetir("TimeFinishedProductBalanceSYNCCall", null, true);
                }

                if (_timeFinishedProductBalanceSYNCCall == null)
                {
                    _timeFinishedProductBalanceSYNCCall = "false";
                    ParametreKaydet("TimeFinishedProductBalanceSYNCCall", _timeFinishedProductBalanceSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedProductBalanceSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedProductBalanceSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedProductBalanceSYNCCall", value.ToString(), true);
            }
        }

        public bool TimeFinishedNewProductSYNCCall
        {
            get
            {
                if (_timeFinishedNewProductSYNCCall == null)
                {
                    _timeFinishedNewProductSYNCCall = ParametreValueGetir("TimeFinishedNewProductSYNCCall", null, true);
                }

                // Only null triggers saving "false". Any text that is neither "true" nor "false",
                // in any case, also yields false without being replaced.
                if (_timeFinishedNewProductSYNCCall == null)
                {
                    _timeFinishedNewProductSYNCCall = "false";
                    ParametreKaydet("TimeFinishedNewProductSYNCCall", _timeFinishedNewProductSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedNewProductSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedNewProductSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedNewProductSYNCCall", value.ToString(), true);
            }
        }

        public bool TimeFinishedNewCustomerSYNCCall
        {
            get
            {
                if (_timeFinishedNewCustomerSYNCCall == null)
                {
                    _timeFinishedNewCustomerSYNCCall = ParametreValueGetir("TimeFinishedNewCustomerSYNCCall", null, true);
                }

                // Reads parse the cached text every time, so a value from the setter takes effect
                // on the next read with no further lookup.
                if (_timeFinishedNewCustomerSYNCCall == null)
                {
                    _timeFinishedNewCustomerSYNCCall = "false";
                    ParametreKaydet("TimeFinishedNewCustomerSYNCCall", _timeFinishedNewCustomerSYNCCall, true);
                }

                bool deger = false;
                if (!bool.TryParse(_timeFinishedNewCustomerSYNCCall, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _timeFinishedNewCustomerSYNCCall = value.ToString();
                ParametreKaydet("TimeFinishedNewCustomerSYNCCall", value.ToString(), true);
            }
        }

        public bool InvoiceAlternativeProductNameCombine
        {
            get
            {
                if (_invoiceAlternativeProductNameCombine == null)
                {
                    _invoiceAlternativeProductNameCombine = ParametreValueGetir("InvoiceAlternativeProductNameCombine", null, true);
                }

                // Same null-only "false" default as the SYNC flags above. Setting a value always
                // leaves non-null "True" or "False" in the cache.
                if (_invoiceAlternativeProductNameCombine == null)
                {
                    _invoiceAlternativeProductNameCombine = "false";
                    ParametreKaydet("InvoiceAlternativeProductNameCombine", _invoiceAlternativeProductNameCombine, true);
                }

                bool deger = false;
                if (!bool.TryParse(_invoiceAlternativeProductNameCombine, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _invoiceAlternativeProductNameCombine = value.ToString();
                ParametreKaydet("InvoiceAlternativeProductNameCombine", value.ToString(), true);
            }
        }

        public string SYNCNotSendDocumentType
        {
            get
            {
                if (_syncNotSendDocumentType == null)
                {
                    _syncNotSendDocumentType = ParametreValueGetir("SYNCNotSendDocumentType", null, true);
                    // The default check sits inside the first-load branch and tests only null, so
                    // a stored empty string is returned as is and the getter never returns null.
                    if (_syncNotSendDocumentType == null)
                    {
                        _syncNotSendDocumentType = "";
                        ParametreKaydet("SYNCNotSendDocumentType", _syncNotSendDocumentType, true);
                    }
                }

                return _syncNotSendDocumentType;
            }
            set
            {
                // The raw value goes into the cache, while its ToString() text is what gets saved.
                _syncNotSendDocumentType = value;
                ParametreKaydet("SYNCNotSendDocumentType", value.ToString(), true);
            }
        }

        public bool SYNCAllDocumentCreateDocumentMethodSend
        {
            get
            {
                if (_syncAllDocumentCreateDocumentMethod == null)
                {
                    _syncAllDocumentCreateDocumentMethod = ParametreValueGetir("SYNCAllDocumentCreateDocumentMethodSend", null, true);
                }

                // The key "SYNCAllDocumentCreateDocumentMethodSend" differs from the cache field
                // name. A missing setting is saved under that key as "false".
                if (_syncAllDocumentCreateDocumentMethod == null)
                {
                    _syncAllDocumentCreateDocumentMethod = "false";
                    ParametreKaydet("SYNCAllDocumentCreateDocumentMethodSend", _syncAllDocumentCreateDocumentMethod, true);
                }

                bool deger = false;
                if (!bool.TryParse(_syncAllDocumentCreateDocumentMethod, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _syncAllDocumentCreateDocumentMethod = value.ToString();
                ParametreKaydet("SYNCAllDocumentCreateDocumentMethodSend", value.ToString(), true);
            }
        }

        public bool IrsaliyeEvraklarindaStokCalistir
        {
            get
            {
                if (_irsaliyelerdeStokCalistir == null)
                {
                    _irsaliyelerdeStokCalistir = ParametreValueGetir("IrsaliyeEvraklarindaStokCalistir", null, true);
                }

                // This flag defaults to "true", but only a null lookup triggers that. A stored
                // empty or malformed value reads as false.
                if (_irsaliyelerdeStokCalistir == null)
                {
                    _irsaliyelerdeStokCalistir = "true";
                    ParametreKaydet("IrsaliyeEvraklarindaStokCalistir", _irsaliyelerdeStokCalistir, true);
                }

                bool deger = false;
                if (!bool.TryParse(_irsaliyelerdeStokCalistir, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _irsaliyelerdeStokCalistir = value.ToString();
                ParametreKaydet("IrsaliyeEvraklarindaStokCalistir", value.ToString(), true);
            }
        }

        public bool UrunleriKDVSizGetir
        {
            get
            {
                if (_urunleriKDVsizGetir == null)
                {
                    _urunleriKDVsizGetir = ParametreValueGetir("UrunleriKDVSizGetir", null, true);
                }

                // Missing means "false", which is saved on first read. A stored "True" in any
                // letter case turns the flag on, and anything else leaves it off.
                if (_urunleriKDVsizGetir == null)
                {
                    _urunleriKDVsizGetir = "false";
                    ParametreKaydet("UrunleriKDVSizGetir", _urunleriKDVsizGetir, true);
                }

                bool deger = false;
                if (!bool.TryParse(_urunleriKDVsizGetir, out deger))
                {
                    return false;
                }
                return deger;
            }
            set
            {
                _urunleriKDVsizGetir = value.ToString();
                ParametreKaydet("UrunleriKDVSizGetir", value.ToString(), true);
            }
        }
    }
}
