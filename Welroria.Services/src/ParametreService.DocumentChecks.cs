/*
 * Exposes named configuration settings as typed properties over a key-value parameter store. Each
 * getter passes its key to ParametreValueGetir. If that returns null (some properties also test
 * for an empty string), the getter writes a default back through ParametreKaydet, then converts
 * the text to bool, int or double where the property needs it. Setters update the backing field
 * first and then save the value as text under the same key. The properties use three loading
 * patterns: load once into a string field tested against null, re-read on every get, or cache in
 * an int field that treats 0 as "not loaded".
 */
using System;

using System.Windows.Forms;
using Welroria.Business.Types;
using Welroria.Domain.Model;
using Newtonsoft.Json;
using Welroria.Services.FileService;

namespace Welroria.Services
{
    // ReSharper disable once CheckNamespace
    public partial class ParametreService
    {
        /// <summary>
        /// Loaded once per instance: after the first get the string field is non-null, so later
        /// gets skip the lookup and reuse the cached text. A missing value defaults to "false" and
        /// is saved.
        /// </summary>
        public bool EFaturaTicariFaturaGonder
        {
            get
            {
                // The null test is what makes this a one-time load. A setter call also fills the
                // field, so a get after a set never goes back to the store.
                if (_eFaturaTicariFaturaGonder == null)
                {
                    _eFaturaTicariFaturaGonder =
                        ParametreValueGetir("EFaturaTicariFaturaGonder", null, true);
                }

                // This second null check covers a store that has no entry for the key; writing the
                // default makes later lookups, even from a new instance, return "false" instead of
                // null.
                if (_eFaturaTicariFaturaGonder == null)
                {
                    _eFaturaTicariFaturaGonder = "false";
                    ParametreKaydet("EFaturaTicariFaturaGonder", _eFaturaTicariFaturaGonder, true);
                }

                bool value;
                // bool.TryParse is case-insensitive, so both the saved default "false" and the
                // setter's "True"/"False" parse. Any other text, such as "1" or "yes", makes the
                // getter return false without touching the store.
                if (!bool.TryParse(_eFaturaTicariFaturaGonder, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }

            }
            set
            {
                // bool.ToString() yields "True" or "False", so the stored text differs in case
                // from the "false" default. The getter accepts both forms.
                _eFaturaTicariFaturaGonder = value.ToString();
                ParametreKaydet("EFaturaTicariFaturaGonder", value.ToString(), true);
            }


        }

        /// <summary>
        /// Unlike the cached properties, this getter calls the lookup on every access and
        /// overwrites the field each time, so the field only mirrors the last read. An empty stored
        /// string is returned as is; only null is replaced by "" and saved.
        /// </summary>
        public string EFaturaEkSahaAlanAdi
        {
            get
            {
                // Re-reading here means a value set through the setter is still read back from the
                // store on the next get, not from the field.
                _eFaturaEkSahaAlanAdi = ParametreValueGetir("EFaturaEkSahaAlanAdi", null, true);

                if (_eFaturaEkSahaAlanAdi == null)
                {
                    _eFaturaEkSahaAlanAdi = "";
                    ParametreKaydet("EFaturaEkSahaAlanAdi", _eFaturaEkSahaAlanAdi, true);
                }

                return _eFaturaEkSahaAlanAdi;
            }
            set
            {
                _eFaturaEkSahaAlanAdi = value;
                ParametreKaydet("EFaturaEkSahaAlanAdi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Same re-read-every-get pattern as the field-name setting above. A missing key is seeded
        /// with an empty string, which the getter then returns to callers.
        /// </summary>
        public string EIrsaliyePlakaAciklamaSirasi
        {
            get
            {
                _eIrsaliyePlakaAciklamaSirasi = ParametreValueGetir("EIrsaliyePlakaAciklamaSirasi", null, true);

                if (_eIrsaliyePlakaAciklamaSirasi == null)
                {
                    _eIrsaliyePlakaAciklamaSirasi = "";
                    ParametreKaydet("EIrsaliyePlakaAciklamaSirasi", _eIrsaliyePlakaAciklamaSirasi, true);
                }

                return _eIrsaliyePlakaAciklamaSirasi;
            }
            set
            {
                _eIrsaliyePlakaAciklamaSirasi = value;
                ParametreKaydet("EIrsaliyePlakaAciklamaSirasi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Re-read on each get. Null becomes "" and is saved, so callers must treat an empty result
        /// as "not configured" rather than expecting null.
        /// </summary>
        public string ParaCekmecesiKontrolSeriPort
        {
            get
            {
                _paraCekmecesiKontrolSeriPort = ParametreValueGetir("ParaCekmecesiKontrolSeriPort", null, true);

                if (_paraCekmecesiKontrolSeriPort == null)
                {
                    _paraCekmecesiKontrolSeriPort = "";
                    ParametreKaydet("ParaCekmecesiKontrolSeriPort", _paraCekmecesiKontrolSeriPort, true);
                }

                return _paraCekmecesiKontrolSeriPort;
            }
            set
            {
                _paraCekmecesiKontrolSeriPort = value;
                ParametreKaydet("ParaCekmecesiKontrolSeriPort", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string setting whose first-time default is derived from another setting. The
        /// default is computed only when the store has no entry, and it is saved right away, so
        /// later changes to SiparisCagrildigindaVarsayilanEvrakTurunuKullan do not change it.
        /// </summary>
        public string EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri
        {
            get
            {
                // Both the load and the default step sit inside this null test. A cached or stored
                // empty string is therefore kept as "", never re-derived.
                if (_evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri == null)
                {
                    _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri =
                        ParametreValueGetir("EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri", null, true);

                    if (_evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri == null)
                    {
                        // Example: if SiparisCagrildigindaVarsayilanEvrakTurunuKullan is true on
                        // first read, "5" is stored. If it is false, "" is stored, and every later
                        // read returns "" because it is non-null.
                        _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri = (SiparisCagrildigindaVarsayilanEvrakTurunuKullan) ? "5" : "";
                        ParametreKaydet("EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri", _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri, true);
                    }

                }
                return _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri;

            }
            set
            {
                _evrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri = value;
                ParametreKaydet("EvrakCagrildigindaKullaniciVarsayilanEvrakTuruDonusturEvrakTurleri", value, true);
            }

        }

        /// <summary>
        /// Cached boolean setting that defaults to true when missing. Unparsable stored text still
        /// yields false, not the true default.
        /// </summary>
        public bool IkinciAlisverisBitirildigindeKapat
        {
            get
            {
                if (_ikinciAlisverisBitirildigindeKapat == null)
                {
                    _ikinciAlisverisBitirildigindeKapat =
                        ParametreValueGetir("IkinciAlisverisBitirildigindeKapat", null, true);
                }

                if (_ikinciAlisverisBitirildigindeKapat == null)
                {
                    // The default is saved as text so that the next instance finds the key and
                    // skips this branch.
                    _ikinciAlisverisBitirildigindeKapat = "true";
                    ParametreKaydet("IkinciAlisverisBitirildigindeKapat", _ikinciAlisverisBitirildigindeKapat, true);
                }


                bool value;
                if (!bool.TryParse(_ikinciAlisverisBitirildigindeKapat, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _ikinciAlisverisBitirildigindeKapat = value.ToString();
                ParametreKaydet("IkinciAlisverisBitirildigindeKapat", value.ToString(), true);
            }


        }

        /// <summary>
        /// Cached boolean with a false default; follows the same load, seed, parse sequence as the
        /// other boolean settings here.
        /// </summary>
        public bool SorumlulukMerkeziZorunlu
        {
            get
            {
                if (_sorumlulukMerkeziZorunlu == null)
                {
                    _sorumlulukMerkeziZorunlu =
                        ParametreValueGetir("SorumlulukMerkeziZorunlu", null, true);
                }

                if (_sorumlulukMerkeziZorunlu == null)
                {
                    _sorumlulukMerkeziZorunlu = "false";
                    ParametreKaydet("SorumlulukMerkeziZorunlu", _sorumlulukMerkeziZorunlu, true);
                }

                bool value;
                if (!bool.TryParse(_sorumlulukMerkeziZorunlu, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _sorumlulukMerkeziZorunlu = value.ToString();
                ParametreKaydet("SorumlulukMerkeziZorunlu", value.ToString(), true);
            }


        }

        /// <summary>
        /// Cached numeric setting. A missing or empty stored value is replaced with "0" and saved,
        /// and unparsable text also returns 0, so callers always get a number.
        /// </summary>
        public double MaksimumIskontoOran
        {
            get
            {
                if (_maksimumIskontoOran == null)
                {
                    _maksimumIskontoOran = ParametreValueGetir("MaksimumIskontoOran", null, true);

                }

                // Unlike most boolean settings here, an empty string also counts as missing. A
                // stored "" is rewritten as "0" on first read.
                if (_maksimumIskontoOran == null || _maksimumIskontoOran == "")
                {
                    _maksimumIskontoOran = "0";
                    ParametreKaydet("MaksimumIskontoOran", _maksimumIskontoOran, true);
                }

                double value;
                // double.TryParse and the setter's double.ToString both use the current culture.
                // Example: 12.5 under a comma-decimal culture is stored as "12,5" and parses back
                // to 12.5 under that same culture.
                if (!double.TryParse(_maksimumIskontoOran, out value))
                {
                    return 0;
                }
                else
                {
                    return value;
                }

            }
            set
            {
                // The field keeps the culture-formatted text, so the next get parses exactly what
                // was saved.
                _maksimumIskontoOran = value.ToString();
                ParametreKaydet("MaksimumIskontoOran", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached boolean defaulting to true. The single-statement if without braces only controls
        /// the lookup; the default check below always runs.
        /// </summary>
        public bool BedelsizSatislarMaksimumIskontoOranDevreDisi
        {
            get
            {
                if (_bedelsizSatislarMaksimumIskontoOranDevreDisi == null)
                    _bedelsizSatislarMaksimumIskontoOranDevreDisi = ParametreValueGetir("BedelsizSatislarMaksimumIskontoOranDevreDisi", null, true);

                if (_bedelsizSatislarMaksimumIskontoOranDevreDisi == null)
                {
                    _bedelsizSatislarMaksimumIskontoOranDevreDisi = "true";
                    ParametreKaydet("BedelsizSatislarMaksimumIskontoOranDevreDisi", _bedelsizSatislarMaksimumIskontoOranDevreDisi, true);
                }

                bool value;
                if (!bool.TryParse(_bedelsizSatislarMaksimumIskontoOranDevreDisi, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }

            }
            set
            {
                _bedelsizSatislarMaksimumIskontoOranDevreDisi = value.ToString();
                ParametreKaydet("BedelsizSatislarMaksimumIskontoOranDevreDisi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached boolean defaulting to true. Text other than a boolean literal returns false.
        /// </summary>
        public bool SiparisKarsilandigindaKilitle
        {
            get
            {
                if (_siparisKarsilandigindaKilitle == null)
                    _siparisKarsilandigindaKilitle = ParametreValueGetir("SiparisKarsilandigindaKilitle", null, true);

                if (_siparisKarsilandigindaKilitle == null)
                {
                    _siparisKarsilandigindaKilitle = "true";
                    ParametreKaydet("SiparisKarsilandigindaKilitle", _siparisKarsilandigindaKilitle, true);
                }

                bool value;
                if (!bool.TryParse(_siparisKarsilandigindaKilitle, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }

            }
            set
            {
                _siparisKarsilandigindaKilitle = value.ToString();
                ParametreKaydet("SiparisKarsilandigindaKilitle", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string setting. The default-saving branch is nested in the first null test, so it
        /// runs at most once per instance. A stored "" is returned unchanged.
        /// </summary>
        public string PuanKasaKodu
        {
            get
            {
                // Once loaded, including as "", the field is non-null and the store is not
                // consulted again until the setter runs.
                if (_puanKasaKodu == null)
                {
                    _puanKasaKodu =
                        ParametreValueGetir("PuanKasaKodu", null, true);

                    if (_puanKasaKodu == null)
                    {
                        _puanKasaKodu = "";
                        ParametreKaydet("PuanKasaKodu", _puanKasaKodu, true);
                    }

                }

                return _puanKasaKodu;
            }
            set
            {
                _puanKasaKodu = value;
                ParametreKaydet("PuanKasaKodu", value, true);
            }

        }

        /// <summary>
        /// Cached integer setting whose missing-value default is stored as an empty string, not a
        /// number.
        /// </summary>
        public int EFaturaMakbuzSayisi
        {
            get
            {
                if (_eFaturaMakbuzSayisi == null)
                {
                    _eFaturaMakbuzSayisi =
                        ParametreValueGetir("EFaturaMakbuzSayisi", null, true);
                }

                if (_eFaturaMakbuzSayisi == null)
                {
                    // Example: with no entry, "" is saved and cached. int.TryParse("") fails, so
                    // the getter returns 0 on this and every later read.
                    _eFaturaMakbuzSayisi = "";
                    ParametreKaydet("EFaturaMakbuzSayisi", _eFaturaMakbuzSayisi, true);
                }

                int value;
                // Any non-integer text, including "" or a value beyond int range, returns 0
                // without rewriting the store.
                if (!int.TryParse(_eFaturaMakbuzSayisi, out value))
                {
                    return 0;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _eFaturaMakbuzSayisi = value.ToString();
                ParametreKaydet("EFaturaMakbuzSayisi", value.ToString(), true);
            }


        }

        /// <summary>
        /// Re-read on every get, so a value saved by the setter is fetched from the store again
        /// next time. Null becomes "" and is saved; the text is returned without date parsing.
        /// </summary>
        public string EFaturaSonGonderimTarih
        {
            get
            {
                _eFaturaSonGonderimTarih = ParametreValueGetir("EFaturaSonGonderimTarih", null, true);

                if (_eFaturaSonGonderimTarih == null)
                {
                    _eFaturaSonGonderimTarih = "";
                    ParametreKaydet("EFaturaSonGonderimTarih", _eFaturaSonGonderimTarih, true);
                }

                return _eFaturaSonGonderimTarih;
            }
            set
            {
                _eFaturaSonGonderimTarih = value;
                ParametreKaydet("EFaturaSonGonderimTarih", value.ToString(), true);
            }

        }

        /// <summary>
        /// Same re-read pattern as the setting above. The field name differs in casing from the
        /// others, but it plays the same role as a mirror of the last read.
        /// </summary>
        public string EArsivSonGonderimTarih
        {
            get
            {
                _EArsivSonGonderimTarih = ParametreValueGetir("EArsivSonGonderimTarih", null, true);

                if (_EArsivSonGonderimTarih == null)
                {
                    _EArsivSonGonderimTarih = "";
                    ParametreKaydet("EArsivSonGonderimTarih", _EArsivSonGonderimTarih, true);
                }

                return _EArsivSonGonderimTarih;
            }
            set
            {
                _EArsivSonGonderimTarih = value;
                ParametreKaydet("EArsivSonGonderimTarih", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string setting with an empty default. Only null triggers the default, so a stored
        /// "" stays "".
        /// </summary>
        public string UrunAyniSatiraToplanacakEvrakTurleri
        {
            get
            {
                if (_urunAyniSatiraToplanacakEvrakTurler == null)
                {
                    _urunAyniSatiraToplanacakEvrakTurler =
                        ParametreValueGetir("UrunAyniSatiraToplanacakEvrakTurleri", null, true);
                }

                // This check is outside the load's null test, but with a non-null field from the
                // setter or an earlier load it never fires again.
                if (_urunAyniSatiraToplanacakEvrakTurler == null)
                {
                    _urunAyniSatiraToplanacakEvrakTurler = "";
                    ParametreKaydet("UrunAyniSatiraToplanacakEvrakTurleri", _urunAyniSatiraToplanacakEvrakTurler, true);
                }

                return _urunAyniSatiraToplanacakEvrakTurler;
            }
            set
            {
                _urunAyniSatiraToplanacakEvrakTurler = value;
                ParametreKaydet("UrunAyniSatiraToplanacakEvrakTurleri", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached comma-separated setting that can never stay empty: both null and "" are replaced
        /// with the fixed default list and saved.
        /// </summary>
        public string NetFiyatKDVDahilCalisacakEvrakTurleri
        {
            get
            {
                if (_netFiyatKDVDahilCalisacakEvrakTurleri == null)
                {
                    _netFiyatKDVDahilCalisacakEvrakTurleri =
                        ParametreValueGetir("NetFiyatKDVDahilCalisacakEvrakTurleri", null, true);
                }

                // Example: the setter assigns "". The next get finds the field non-null, skips the
                // lookup, sees "", writes "13,0,2" to the store and returns it. Clearing this
                // setting therefore restores the default.
                if (_netFiyatKDVDahilCalisacakEvrakTurleri == null || _netFiyatKDVDahilCalisacakEvrakTurleri == "")
                {
                    _netFiyatKDVDahilCalisacakEvrakTurleri = "13,0,2";
                    ParametreKaydet("NetFiyatKDVDahilCalisacakEvrakTurleri", _netFiyatKDVDahilCalisacakEvrakTurleri, true);
                }

                return _netFiyatKDVDahilCalisacakEvrakTurleri;
            }
            set
            {
                _netFiyatKDVDahilCalisacakEvrakTurleri = value;
                ParametreKaydet("NetFiyatKDVDahilCalisacakEvrakTurleri", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string; a missing key is seeded with String.Empty. A value that is already stored
        /// is returned as raw text without date parsing.
        /// </summary>
        public string RestoranFisSiraTarih
        {
            get
            {
                if (_restoranFisSiraTarih == null)
                {
                    _restoranFisSiraTarih =
                        ParametreValueGetir("RestoranFisSiraTarih", null, true);
                }

                if (_restoranFisSiraTarih == null)
                {
                    _restoranFisSiraTarih = String.Empty;
                    ParametreKaydet("RestoranFisSiraTarih", _restoranFisSiraTarih, true);
                }

                return _restoranFisSiraTarih;
            }
            set
            {
                _restoranFisSiraTarih = value;
                ParametreKaydet("RestoranFisSiraTarih", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string with an empty default. Callers receive "" rather than null when nothing is
        /// configured.
        /// </summary>
        public string RestoranFisSiraYaziciAdi
        {
            get
            {
                if (_restoranFisSiraYaziciAdi == null)
                {
                    _restoranFisSiraYaziciAdi =
                        ParametreValueGetir("RestoranFisSiraYaziciAdi", null, true);
                }

                if (_restoranFisSiraYaziciAdi == null)
                {
                    _restoranFisSiraYaziciAdi = String.Empty;
                    ParametreKaydet("RestoranFisSiraYaziciAdi", _restoranFisSiraYaziciAdi, true);
                }

                return _restoranFisSiraYaziciAdi;
            }
            set
            {
                _restoranFisSiraYaziciAdi = value;
                ParametreKaydet("RestoranFisSiraYaziciAdi", value.ToString(), true);
            }

        }

        /// <summary>
        /// No backing field: every get goes through the lookup and every set goes straight to the
        /// store, so the property keeps no copy of its own.
        /// </summary>
        public int RestoranFisSira
        {
            get
            {
                // A local is used instead of a field, which is why two successive gets each call
                // ParametreValueGetir.
                string value = ParametreValueGetir("RestoranFisSira", null, true);

                // Null and empty are both seeded with "0" and saved, so the store holds a numeric
                // string after the first read.
                if (value == null || value == "")
                {
                    value = "0";
                    ParametreKaydet("RestoranFisSira", value, true);
                }


                int value2;
                // Stored text that is not an int, such as "abc" or a number beyond int range,
                // yields 0 without overwriting the store.
                if (!int.TryParse(value, out value2))
                {
                    return 0;
                }
                else
                {
                    return value2;
                }


            }
            set
            {
                // Only the store is updated, so the next get reads this value back through the
                // lookup.
                ParametreKaydet("RestoranFisSira", value.ToString(), true);
            }
        }

        /// <summary>
        /// Same uncached read-and-save pattern as the restaurant counter above, under its own key.
        /// Missing or empty becomes "0", and bad text returns 0.
        /// </summary>
        public int EvrakFisSiraNo
        {
            get
            {
                string value = ParametreValueGetir("EvrakFisSiraNo", null, true);

                if (value == null || value == "")
                {
                    value = "0";
                    ParametreKaydet("EvrakFisSiraNo", value, true);
                }


                int value2;
                if (!int.TryParse(value, out value2))
                {
                    return 0;
                }
                else
                {
                    return value2;
                }


            }
            set
            {
                ParametreKaydet("EvrakFisSiraNo", value.ToString(), true);
            }
        }

        /// <summary>
        /// Re-read on each get, mirroring the last read in the field. Null becomes "" and is saved;
        /// an empty stored value is returned unchanged.
        /// </summary>
        public string EvrakFisSiraTarih
        {
            get
            {
                _evrakFisSiraTarih = ParametreValueGetir("EvrakFisSiraTarih", null, true);

                if (_evrakFisSiraTarih == null)
                {
                    _evrakFisSiraTarih = "";
                    ParametreKaydet("EvrakFisSiraTarih", _evrakFisSiraTarih, true);
                }

                return _evrakFisSiraTarih;
            }
            set
            {
                _evrakFisSiraTarih = value;
                ParametreKaydet("EvrakFisSiraTarih", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached boolean defaulting to false when the key is absent.
        /// </summary>
        public bool SelfServisMutfakAktif
        {
            get
            {
                if (_selfServisMutfakAktif == null)
                {
                    _selfServisMutfakAktif = ParametreValueGetir("SelfServisMutfakAktif", null, true);
                }

                if (_selfServisMutfakAktif == null)
                {
                    _selfServisMutfakAktif = "false";
                    ParametreKaydet("SelfServisMutfakAktif", _selfServisMutfakAktif, true);
                }

                bool value;
                if (!bool.TryParse(_selfServisMutfakAktif, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _selfServisMutfakAktif = value.ToString();
                ParametreKaydet("SelfServisMutfakAktif", value.ToString(), true);
            }

        }

        /// <summary>
        /// Re-read every get. A missing key is seeded with "CARI-1", but an empty stored string is
        /// returned as "" because only null triggers the default.
        /// </summary>
        public string CariKoduSira
        {
            get
            {
                _cariKoduSira = ParametreValueGetir("CariKoduSira", null, true);

                if (_cariKoduSira == null)
                {
                    // The default is saved, so later reads get the same text from the store rather
                    // than from this branch.
                    _cariKoduSira = "CARI-1";
                    ParametreKaydet("CariKoduSira", _cariKoduSira, true);
                }

                return _cariKoduSira;
            }
            set
            {
                _cariKoduSira = value;
                ParametreKaydet("CariKoduSira", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached in an int field where 0 means "not loaded". A stored value that parses to 0 is
        /// therefore looked up again on every get.
        /// </summary>
        public int YetkisizKullaniciUrunListelemeLimit
        {
            get
            {
                // Example: stored "0" parses to 0, the field stays 0 and the next get repeats the
                // lookup. Stored "50" is cached after the first read.
                if (_yetkisizKullaniciUrunListelemeLimit == 0)
                {
                    if (!int.TryParse(ParametreValueGetir("YetkisizKullaniciUrunListelemeLimit", null, true),
                        out _yetkisizKullaniciUrunListelemeLimit))
                    {
                        // The fallback 20 is only cached, never saved, so the store keeps whatever
                        // text failed to parse, or no entry. Each new instance repeats the lookup
                        // and falls back again.
                        _yetkisizKullaniciUrunListelemeLimit = 20;
                    }
                }

                return _yetkisizKullaniciUrunListelemeLimit;
            }
            set
            {
                _yetkisizKullaniciUrunListelemeLimit = value;
                ParametreKaydet("YetkisizKullaniciUrunListelemeLimit", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to false. The backing field's name differs from the key, but
        /// both refer to this one setting.
        /// </summary>
        public bool UrunFaturaAdiAciklama2Kullanilacak
        {
            get
            {
                if (_faturadaAciklama2Kullanilacak == null)
                {
                    _faturadaAciklama2Kullanilacak =
                        ParametreValueGetir("UrunFaturaAdiAciklama2Kullanilacak", null, true);
                }

                if (_faturadaAciklama2Kullanilacak == null)
                {
                    _faturadaAciklama2Kullanilacak = "false";
                    ParametreKaydet("UrunFaturaAdiAciklama2Kullanilacak", _faturadaAciklama2Kullanilacak, true);
                }


                bool value;
                if (!bool.TryParse(_faturadaAciklama2Kullanilacak, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _faturadaAciklama2Kullanilacak = value.ToString();
                ParametreKaydet("UrunFaturaAdiAciklama2Kullanilacak", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to false; the stored key and the field name differ slightly
        /// but belong to this setting.
        /// </summary>
        public bool RaporMaliyetiVergisizHesapla
        {
            get
            {
                if (_raporMaliyetlerVergisizHesapla == null)
                {
                    _raporMaliyetlerVergisizHesapla =
                        ParametreValueGetir("RaporMaliyetiVergisizHesapla", null, true);
                }

                if (_raporMaliyetlerVergisizHesapla == null)
                {
                    _raporMaliyetlerVergisizHesapla = "false";
                    ParametreKaydet("RaporMaliyetiVergisizHesapla", _raporMaliyetlerVergisizHesapla, true);
                }


                bool value;

                if (!bool.TryParse(_raporMaliyetlerVergisizHesapla, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _raporMaliyetlerVergisizHesapla = value.ToString();
                ParametreKaydet("RaporMaliyetiVergisizHesapla", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to false, read through the same load, seed and TryParse steps
        /// as the other flags.
        /// </summary>
        public bool FisZIPUrunDetayGonder
        {
            get
            {
                if (_fisZIPUrunDetayAcik == null)
                {
                    _fisZIPUrunDetayAcik =
                        ParametreValueGetir("FisZIPUrunDetayGonder", null, true);
                }

                if (_fisZIPUrunDetayAcik == null)
                {
                    _fisZIPUrunDetayAcik = "false";
                    ParametreKaydet("FisZIPUrunDetayGonder", _fisZIPUrunDetayAcik, true);
                }

                bool value;

                if (!bool.TryParse(_fisZIPUrunDetayAcik, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _fisZIPUrunDetayAcik = value.ToString();
                ParametreKaydet("FisZIPUrunDetayGonder", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to true when absent. Unparsable text yields false.
        /// </summary>
        public bool UrunleriMerkezSubedeOlustur
        {
            get
            {
                if (_urunleriMerkezSubedeOlustur == null)
                {
                    _urunleriMerkezSubedeOlustur = ParametreValueGetir("UrunleriMerkezSubedeOlustur", null, true);
                }

                if (_urunleriMerkezSubedeOlustur == null)
                {
                    _urunleriMerkezSubedeOlustur = "true";
                    ParametreKaydet("UrunleriMerkezSubedeOlustur", _urunleriMerkezSubedeOlustur, true);
                }


                bool value;

                if (!bool.TryParse(_urunleriMerkezSubedeOlustur, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _urunleriMerkezSubedeOlustur = value.ToString();
                ParametreKaydet("UrunleriMerkezSubedeOlustur", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached comma-separated setting whose first default depends on
        /// CalculateDiscountIncludeTax at the moment of first read.
        /// </summary>
        public string IskontoKDVDahilCalisacakEvrakTurler
        {
            get
            {
                if (_iskontoKDVDahilCalisacakEvrakTurler == null)
                {
                    _iskontoKDVDahilCalisacakEvrakTurler = ParametreValueGetir("IskontoKDVDahilCalisacakEvrakTurler", null, true);
                }

                if (_iskontoKDVDahilCalisacakEvrakTurler == null)
                {
                    // Example: with CalculateDiscountIncludeTax true, "0,2,13" is saved; otherwise
                    // "" is saved and then kept, because later reads see a non-null value and skip
                    // this branch.
                    _iskontoKDVDahilCalisacakEvrakTurler = CalculateDiscountIncludeTax ? "0,2,13" : "";
                    ParametreKaydet("IskontoKDVDahilCalisacakEvrakTurler", _iskontoKDVDahilCalisacakEvrakTurler, true);
                }

                return _iskontoKDVDahilCalisacakEvrakTurler;
            }
            set
            {
                _iskontoKDVDahilCalisacakEvrakTurler = value;
                ParametreKaydet("IskontoKDVDahilCalisacakEvrakTurler", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to false.
        /// </summary>
        public bool AltSubelerTumEvraklariGorebilir
        {
            get
            {
                if (_altSubelerTumEvraklariGorebilir == null)
                {
                    _altSubelerTumEvraklariGorebilir = ParametreValueGetir("AltSubelerTumEvraklariGorebilir", null, true);
                }

                if (_altSubelerTumEvraklariGorebilir == null)
                {
                    _altSubelerTumEvraklariGorebilir = "false";
                    ParametreKaydet("AltSubelerTumEvraklariGorebilir", _altSubelerTumEvraklariGorebilir, true);
                }


                bool value;

                if (!bool.TryParse(_altSubelerTumEvraklariGorebilir, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _altSubelerTumEvraklariGorebilir = value.ToString();
                ParametreKaydet("AltSubelerTumEvraklariGorebilir", value.ToString(), true);
            }
        }

        /// <summary>
        /// Re-read every get. Null becomes "" and is saved.
        /// </summary>
        public string KuverStokKodu
        {
            get
            {
                _kuverStokKodu = ParametreValueGetir("KuverStokKodu", null, true);

                if (_kuverStokKodu == null)
                {
                    _kuverStokKodu = "";
                    ParametreKaydet("KuverStokKodu", _kuverStokKodu, true);
                }

                return _kuverStokKodu;
            }
            set
            {
                _kuverStokKodu = value;
                ParametreKaydet("KuverStokKodu", value.ToString(), true);
            }

        }

        /// <summary>
        /// Same 0-means-unloaded caching as the listing limit, but the parse fallback is -1. A
        /// failed parse caches -1, which is non-zero, so the lookup is not repeated in this
        /// instance.
        /// </summary>
        public int GrupButtonFont
        {
            get
            {
                // A stored "0" leaves the field at 0 and triggers a fresh lookup on each get.
                if (_grupButtonFont == 0)
                {
                    if (!int.TryParse(ParametreValueGetir("GrupButtonFont", null, true), out _grupButtonFont))
                    {
                        // -1 is kept only in memory; nothing is written to the store, so the key
                        // can stay absent.
                        _grupButtonFont = -1;
                    }
                }

                return _grupButtonFont;
            }
            set
            {
                _grupButtonFont = value;
                ParametreKaydet("GrupButtonFont", value.ToString(), true);
            }
        }

        /// <summary>
        /// Mirrors the group button setting: 0 triggers a lookup, and a parse failure caches -1
        /// without saving it.
        /// </summary>
        public int UrunButtonFont
        {
            get
            {
                if (_urunButtonFont == 0)
                {
                    if (!int.TryParse(ParametreValueGetir("UrunButtonFont", null, true), out _urunButtonFont))
                    {
                        _urunButtonFont = -1;
                    }
                }

                return _urunButtonFont;
            }
            set
            {
                _urunButtonFont = value;
                ParametreKaydet("UrunButtonFont", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached integer setting. A missing key is seeded with "10", while an empty or non-numeric
        /// stored value yields 0, not 10.
        /// </summary>
        public int ZamanliMasaIptalSuresi
        {
            get
            {
                if (_zamanliMasaIptalSuresi == null)
                {
                    _zamanliMasaIptalSuresi =
                        ParametreValueGetir("ZamanliMasaIptalSuresi", null, true);
                }

                if (_zamanliMasaIptalSuresi == null)
                {
                    _zamanliMasaIptalSuresi = "10";
                    ParametreKaydet("ZamanliMasaIptalSuresi", _zamanliMasaIptalSuresi, true);
                }

                int value;

                // The default "10" always parses. Only text placed in the store, or assigned to
                // the field, can reach the 0 branch.
                if (!int.TryParse(_zamanliMasaIptalSuresi, out value))
                {
                    return 0;
                }
                else
                {
                    return value;
                }

            }
            set
            {
                _zamanliMasaIptalSuresi = value.ToString();
                ParametreKaydet("ZamanliMasaIptalSuresi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Re-read on each get. Null becomes "" and is saved.
        /// </summary>
        public string TeknikServiSonDurumAdi
        {
            get
            {
                _teknikServiSonDurumAdi = ParametreValueGetir("TeknikServiSonDurumAdi", null, true);

                if (_teknikServiSonDurumAdi == null)
                {
                    _teknikServiSonDurumAdi = "";
                    ParametreKaydet("TeknikServiSonDurumAdi", _teknikServiSonDurumAdi, true);
                }

                return _teknikServiSonDurumAdi;
            }
            set
            {
                _teknikServiSonDurumAdi = value;
                ParametreKaydet("TeknikServiSonDurumAdi", value.ToString(), true);
            }

        }

        /// <summary>
        /// Returns a text fragment that is re-read every get. Both null and "" are replaced with
        /// the default fragment and saved, so the setting cannot be left empty. The leading and
        /// trailing spaces in the default keep it separated when the fragment is joined with
        /// surrounding text.
        /// </summary>
        public string EvrakKontrolUrunSQL
        {
            get
            {
                _evrakKontrolUrunSQL = ParametreValueGetir("EvrakKontrolUrunSQL", null, true);

                // Because the getter re-reads the store, a "" saved by the setter is replaced with
                // the default on the very next get.
                if (_evrakKontrolUrunSQL == null || _evrakKontrolUrunSQL == "")
                {
                    _evrakKontrolUrunSQL = " stk.Kart_Turu!=1 and stk.Kart_Turu != 3 ";
                    ParametreKaydet("EvrakKontrolUrunSQL", _evrakKontrolUrunSQL, true);
                }

                return _evrakKontrolUrunSQL;
            }
            set
            {
                _evrakKontrolUrunSQL = value;
                ParametreKaydet("EvrakKontrolUrunSQL", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string where the empty-string check sits inside the load block. It applies only
        /// to the first value read from the store.
        /// </summary>
        public string EvrakKontrolEvrakTurleri
        {
            get
            {
                if (_evrakKontrolEvrakTurleri == null)
                {
                    _evrakKontrolEvrakTurleri = ParametreValueGetir("EvrakKontrolEvrakTurleri", null, true);
                    // Example: a fresh instance reading "" stores and returns "0". But once the
                    // setter assigns "", the field is non-null, this block is skipped, and "" is
                    // returned.
                    if (_evrakKontrolEvrakTurleri == null || _evrakKontrolEvrakTurleri == "")
                    {
                        _evrakKontrolEvrakTurleri = "0";
                        ParametreKaydet("EvrakKontrolEvrakTurleri", _evrakKontrolEvrakTurleri, true);
                    }
                }

                return _evrakKontrolEvrakTurleri;
            }
            set
            {
                _evrakKontrolEvrakTurleri = value;
                ParametreKaydet("EvrakKontrolEvrakTurleri", value.ToString(), true);
            }

        }

        /// <summary>
        /// Cached string setting. Both null and "" become "0", and because this check is outside
        /// the load block, a "" assigned by the setter is also replaced on the next get.
        /// </summary>
        public string EvrakKontrolEFaturaGonderilecekEvrakTurleri
        {
            get
            {
                if (_evrakKontrolEFaturaGonderilecekEvrakTurleri == null)
                {
                    _evrakKontrolEFaturaGonderilecekEvrakTurleri =
                        ParametreValueGetir("EvrakKontrolEFaturaGonderilecekEvrakTurleri", null, true);
                }

                // This check runs on every get, so an empty cached value is repaired and saved
                // each time it appears.
                if (_evrakKontrolEFaturaGonderilecekEvrakTurleri == null ||
                    _evrakKontrolEFaturaGonderilecekEvrakTurleri == "")
                {
                    _evrakKontrolEFaturaGonderilecekEvrakTurleri = "0";
                    ParametreKaydet("EvrakKontrolEFaturaGonderilecekEvrakTurleri",
                        _evrakKontrolEFaturaGonderilecekEvrakTurleri, true);
                }

                return _evrakKontrolEFaturaGonderilecekEvrakTurleri;
            }
            set
            {
                _evrakKontrolEFaturaGonderilecekEvrakTurleri = value;
                ParametreKaydet("EvrakKontrolEFaturaGonderilecekEvrakTurleri", value.ToString(), true);
            }
        }

        /// <summary>
        /// Text fragment re-read every get; null or empty is replaced with the default fragment and
        /// saved, as with the product fragment above.
        /// </summary>
        public string EvrakKontrolEvrakSQL
        {
            get
            {
                _evrakKontrolEvrakSQL = ParametreValueGetir("EvrakKontrolEvrakSQL", null, true);

                if (_evrakKontrolEvrakSQL == null || _evrakKontrolEvrakSQL == "")
                {
                    _evrakKontrolEvrakSQL = " e.SorumlulukMerkezi_Id IS NOT NULL ";
                    ParametreKaydet("EvrakKontrolEvrakSQL", _evrakKontrolEvrakSQL, true);
                }

                return _evrakKontrolEvrakSQL;
            }
            set
            {
                _evrakKontrolEvrakSQL = value;
                ParametreKaydet("EvrakKontrolEvrakSQL", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean defaulting to false, following the same sequence as the other flags in
        /// this class.
        /// </summary>
        public bool EvrakKontrolReceteliUrunlerinIceriginiKontrolEt
        {
            get
            {
                if (_evrakKontrolReceteliUrunlerinIceriginiKontrolEt == null)
                {
                    _evrakKontrolReceteliUrunlerinIceriginiKontrolEt =
                        ParametreValueGetir("EvrakKontrolReceteliUrunlerinIceriginiKontrolEt", null, true);
                }

                if (_evrakKontrolReceteliUrunlerinIceriginiKontrolEt == null)
                {
                    _evrakKontrolReceteliUrunlerinIceriginiKontrolEt = "false";
                    ParametreKaydet("EvrakKontrolReceteliUrunlerinIceriginiKontrolEt",
                        _evrakKontrolReceteliUrunlerinIceriginiKontrolEt, true);
                }


                bool value;

                if (!bool.TryParse(_evrakKontrolReceteliUrunlerinIceriginiKontrolEt, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _evrakKontrolReceteliUrunlerinIceriginiKontrolEt = value.ToString();
                ParametreKaydet("EvrakKontrolReceteliUrunlerinIceriginiKontrolEt", value.ToString(), true);
            }

        }

        /// <summary>
        /// Re-read on every get. Null or "" becomes "KISMIODEME" and is saved, so callers always
        /// receive a non-empty code.
        /// </summary>
        public string RestoranKismiOdemeCariKodu {
            get
            {
                _restoranKismiOdemeCariKodu = ParametreValueGetir("RestoranKismiOdemeCariKodu", null, true);
                // Treating "" as missing means clearing this setting only lasts until the next
                // get, which restores the default.
                if (_restoranKismiOdemeCariKodu == null || _restoranKismiOdemeCariKodu == "")
                {
                    _restoranKismiOdemeCariKodu = "KISMIODEME";
                    ParametreKaydet("RestoranKismiOdemeCariKodu", _restoranKismiOdemeCariKodu, true);
                }

                return _restoranKismiOdemeCariKodu;
            }
            set
            {
                _restoranKismiOdemeCariKodu = value;
                ParametreKaydet("RestoranKismiOdemeCariKodu", value.ToString(), true);
            }
        }

        /// <summary>
        /// Cached boolean where both null and "" count as missing. Either one is rewritten as
        /// "false" in the store.
        /// </summary>
        public bool RestoranUrunSatirlarTekAdet
        {
            get
            {
                if (_restoranUrunSatirlarTekAdet == null)
                {
                    _restoranUrunSatirlarTekAdet = ParametreValueGetir("RestoranUrunSatirlarTekAdet", null, true);
                }

                // Example: the setter cannot produce "", but a stored "" read on first load is
                // saved back as "false" and parsed to false.
                if (_restoranUrunSatirlarTekAdet == null || _restoranUrunSatirlarTekAdet == "")
                {
                    _restoranUrunSatirlarTekAdet = "false";
                    ParametreKaydet("RestoranUrunSatirlarTekAdet", _restoranUrunSatirlarTekAdet, true);
                }


                bool value;

                if (!bool.TryParse(_restoranUrunSatirlarTekAdet, out value))
                {
                    return false;
                }
                else
                {
                    return value;
                }


            }
            set
            {
                _restoranUrunSatirlarTekAdet = value.ToString();
                ParametreKaydet("RestoranUrunSatirlarTekAdet", value.ToString(), true);
            }

        }
    }
}
