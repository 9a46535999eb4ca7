/*
 * Presents invoice, barcode, document-recall and printer settings as typed properties over a
 * parameter store: reads go through ParametreValueGetir and writes through ParametreKaydet, keyed
 * by a name string. Boolean and integer getters parse the stored text and fall back to false or 0
 * when parsing fails. Many getters write a default back to the store when the key comes back null
 * (and often empty), so a read can cause a write. Most properties keep the raw string in a private
 * field; once it is non-null, later reads skip the store and see nothing written there by others.
 * Every call passes true as the third argument except the two in EFaturaFaturaNo, which pass the
 * current EFaturaMerkezSeriSiraAktif value.
 */
using Welroria.Business.Types;
using System;
using Welroria.Domain.Model;

namespace Welroria.Services
{
    public partial class ParametreService
    {
        /// <summary>
        /// Plain pass-through with no cache and no default. The setter calls value.ToString(), so a
        /// null value throws before anything is saved.
        /// </summary>
        public string EFaturaEntegrator
        {
            get
            {
                return ParametreValueGetir("EFaturaEntegrator", null, true);
            }
            set
            {
                ParametreKaydet("EFaturaEntegrator", value.ToString(), true);
            }
        }
        /// <summary>
        /// Both accessors evaluate EFaturaMerkezSeriSiraAktif first to get the third argument. That
        /// costs an extra store read on every access, and it may also persist that flag's "true"
        /// default.
        /// </summary>
        public string EFaturaFaturaNo
        {
            get
            {
                return ParametreValueGetir("EFaturaFaturaNo", null, EFaturaMerkezSeriSiraAktif);
            }
            set
            {
                ParametreKaydet("EFaturaFaturaNo", value.ToString(), EFaturaMerkezSeriSiraAktif);
            }
        }
        /// <summary>
        /// Not cached, so every read hits the store. A missing or empty value is replaced by
        /// "false" and saved, so the next read finds a stored value.
        /// </summary>
        public bool FaturalarAnaParaBirimiIleGonderilsin
        {
            get
            {
                string parameter = ParametreValueGetir("FaturalarAnaParaBirimiIleGonderilsin", null, true);
                if (parameter == null || parameter == "")
                {
                    parameter = "false";
                    ParametreKaydet("FaturalarAnaParaBirimiIleGonderilsin", parameter, true);
                }
                bool _retVal = false;
                // A failed TryParse already leaves _retVal false; this branch makes that result
                // explicit. An unparseable value such as "yes" yields false and is not
                // overwritten.
                if (!bool.TryParse(parameter, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                // bool.ToString() writes "True" or "False", and bool.TryParse accepts these
                // case-insensitively, so what the setter saves parses back to the same value.
                ParametreKaydet("FaturalarAnaParaBirimiIleGonderilsin", value.ToString(), true);
            }
        }
        /// <summary>
        /// The default here is "true", unlike the other flags, and it is what EFaturaFaturaNo reads
        /// on each access. Example: a stored "" becomes "true" and returns true, but a stored "1"
        /// fails TryParse and returns false.
        /// </summary>
        public bool EFaturaMerkezSeriSiraAktif
        {
            get
            {
                string parameter = ParametreValueGetir("EFaturaMerkezSeriSiraAktif", null, true);
                if (parameter == null || parameter == "")
                {
                    parameter = "true";
                    ParametreKaydet("EFaturaMerkezSeriSiraAktif", parameter, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(parameter, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                ParametreKaydet("EFaturaMerkezSeriSiraAktif", value.ToString(), true);
            }
        }
        /// <summary>
        /// Caches the loaded text in _yerliUretimBarkodBaslangic. The store is consulted only while
        /// that field is null, and the "869,868" default is saved only when the first load finds
        /// nothing.
        /// </summary>
        public string YerliUretimBarkodBaslangic
        {
            get
            {
                if (_yerliUretimBarkodBaslangic == null)
                {
                    _yerliUretimBarkodBaslangic = ParametreValueGetir("YerliUretimBarkodBaslangic", null, true);
                    if (_yerliUretimBarkodBaslangic == null || _yerliUretimBarkodBaslangic == "")
                    {
                        _yerliUretimBarkodBaslangic = "869,868";
                        ParametreKaydet("YerliUretimBarkodBaslangic", _yerliUretimBarkodBaslangic, true);
                    }
                }
                return _yerliUretimBarkodBaslangic;
            }
            set
            {
                // The cache is updated before saving, so the next get returns the new value
                // without a store read. Setting null clears the cache, so the following get
                // reloads from the store.
                _yerliUretimBarkodBaslangic = value;
                ParametreKaydet("YerliUretimBarkodBaslangic", value, true);
            }
        }
        /// <summary>
        /// Same lazy-load pattern as YerliUretimBarkodBaslangic, with "Barkod-Beden" as the default
        /// that is saved on a missing or empty value.
        /// </summary>
        public string BedenBarkoduFormat
        {
            get
            {
                if (_bedenBarkoduFormat == null)
                {
                    _bedenBarkoduFormat = ParametreValueGetir("BedenBarkoduFormat", null, true);
                    if (_bedenBarkoduFormat == null || _bedenBarkoduFormat == "")
                    {
                        _bedenBarkoduFormat = "Barkod-Beden";
                        ParametreKaydet("BedenBarkoduFormat", _bedenBarkoduFormat, true);
                    }
                }
                return _bedenBarkoduFormat;
            }
            set
            {
                _bedenBarkoduFormat = value;
                ParametreKaydet("BedenBarkoduFormat", value, true);
            }
        }
        /// <summary>
        /// The cached field holds the raw string, which is parsed on every read.
        /// </summary>
        public bool EvrakCagrildigindaOncekiEvrakinUzerineTopla
        {
            get
            {
                if (_evrakCagrildigindaUzerineTopla == null)
                {
                    _evrakCagrildigindaUzerineTopla = ParametreValueGetir("EvrakCagrildigindaOncekiEvrakinUzerineTopla", null, true);
                }
                // This check sits outside the null test, so it runs on every read. Once the field
                // holds "false" or a loaded value, the condition is false and nothing more is
                // written.
                if (_evrakCagrildigindaUzerineTopla == null || _evrakCagrildigindaUzerineTopla == "")
                {
                    _evrakCagrildigindaUzerineTopla = "false";
                    ParametreKaydet("EvrakCagrildigindaOncekiEvrakinUzerineTopla", _evrakCagrildigindaUzerineTopla, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_evrakCagrildigindaUzerineTopla, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                // Stores "True" or "False" in the cache, matching what is persisted.
                _evrakCagrildigindaUzerineTopla = value.ToString();
                ParametreKaydet("EvrakCagrildigindaOncekiEvrakinUzerineTopla", value.ToString(), true);
            }
        }
        /// <summary>
        /// Same cached-flag pattern as EvrakCagrildigindaOncekiEvrakinUzerineTopla, defaulting to
        /// "false".
        /// </summary>
        public bool SiparisCagrildigindaVarsayilanEvrakTurunuKullan
        {
            get
            {
                if (_siparisCagrildigindaVarsayilanEvrakTurunuKullan == null)
                {
                    _siparisCagrildigindaVarsayilanEvrakTurunuKullan = ParametreValueGetir("SiparisCagrildigindaVarsayilanEvrakTurunuKullan", null, true);
                }
                if (_siparisCagrildigindaVarsayilanEvrakTurunuKullan == null || _siparisCagrildigindaVarsayilanEvrakTurunuKullan == "")
                {
                    _siparisCagrildigindaVarsayilanEvrakTurunuKullan = "false";
                    ParametreKaydet("SiparisCagrildigindaVarsayilanEvrakTurunuKullan", _siparisCagrildigindaVarsayilanEvrakTurunuKullan, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_siparisCagrildigindaVarsayilanEvrakTurunuKullan, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                _siparisCagrildigindaVarsayilanEvrakTurunuKullan = value.ToString();
                ParametreKaydet("SiparisCagrildigindaVarsayilanEvrakTurunuKullan", value.ToString(), true);
            }
        }
        /// <summary>
        /// Same cached-flag pattern, defaulting to "false" when the stored value is missing or
        /// empty.
        /// </summary>
        public bool EvrakCagirmadaEskiNumaraKontrolEdilmesin
        {
            get
            {
                if (_evrakCagirmadaEskiNumaraKontrolEdilmesin == null)
                {
                    _evrakCagirmadaEskiNumaraKontrolEdilmesin = ParametreValueGetir("EvrakCagirmadaEskiNumaraKontrolEdilmesin", null, true);
                }
                if (_evrakCagirmadaEskiNumaraKontrolEdilmesin == null || _evrakCagirmadaEskiNumaraKontrolEdilmesin == "")
                {
                    _evrakCagirmadaEskiNumaraKontrolEdilmesin = "false";
                    ParametreKaydet("EvrakCagirmadaEskiNumaraKontrolEdilmesin", _evrakCagirmadaEskiNumaraKontrolEdilmesin, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_evrakCagirmadaEskiNumaraKontrolEdilmesin, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                _evrakCagirmadaEskiNumaraKontrolEdilmesin = value.ToString();
                ParametreKaydet("EvrakCagirmadaEskiNumaraKontrolEdilmesin", value.ToString(), true);
            }
        }
        /// <summary>
        /// The default is the empty string. A missing key is therefore saved as "" and cached as
        /// "". Because "" is not null, later reads return it from the cache without touching the
        /// store.
        /// </summary>
        public string eFaturaCarisizIslemdeKullanilacakCariKodu
        {
            get
            {
                if (_eFaturaCarisizIslemdeKullanilacakCariKodu == null)
                {
                    _eFaturaCarisizIslemdeKullanilacakCariKodu = ParametreValueGetir("eFaturaCarisizIslemdeKullanilacakCariKodu", null, true);
                    if (_eFaturaCarisizIslemdeKullanilacakCariKodu == null || _eFaturaCarisizIslemdeKullanilacakCariKodu == "")
                    {
                        _eFaturaCarisizIslemdeKullanilacakCariKodu = "";
                        ParametreKaydet("eFaturaCarisizIslemdeKullanilacakCariKodu", _eFaturaCarisizIslemdeKullanilacakCariKodu, true);
                    }
                }
                return _eFaturaCarisizIslemdeKullanilacakCariKodu;
            }
            set
            {
                _eFaturaCarisizIslemdeKullanilacakCariKodu = value;
                ParametreKaydet("eFaturaCarisizIslemdeKullanilacakCariKodu", value, true);
            }
        }
        /// <summary>
        /// Cached flag defaulting to "false". The setter refreshes both the cache and the store.
        /// </summary>
        public bool eFaturaOffline
        {
            get
            {
                if (_eFaturaOffline == null)
                {
                    _eFaturaOffline = ParametreValueGetir("eFaturaOffline", null, true);
                }
                if (_eFaturaOffline == null || _eFaturaOffline == "")
                {
                    _eFaturaOffline = "false";
                    ParametreKaydet("eFaturaOffline", _eFaturaOffline, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_eFaturaOffline, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                _eFaturaOffline = value.ToString();
                ParametreKaydet("eFaturaOffline", value.ToString(), true);
            }
        }
        /// <summary>
        /// Lazy-loaded text. A null or empty stored value is cached and saved as "".
        /// </summary>
        public string YazdirildigindaeFaturaGonderilecekYaziciAdi
        {
            get
            {
                if (_yazdirildigindaeFaturaGonderilecekYaziciAdi == null)
                {
                    _yazdirildigindaeFaturaGonderilecekYaziciAdi = ParametreValueGetir("YazdirildigindaeFaturaGonderilecekYaziciAdi", null, true);
                    if (_yazdirildigindaeFaturaGonderilecekYaziciAdi == null || _yazdirildigindaeFaturaGonderilecekYaziciAdi == "")
                    {
                        _yazdirildigindaeFaturaGonderilecekYaziciAdi = "";
                        ParametreKaydet("YazdirildigindaeFaturaGonderilecekYaziciAdi", _yazdirildigindaeFaturaGonderilecekYaziciAdi, true);
                    }
                }
                return _yazdirildigindaeFaturaGonderilecekYaziciAdi;
            }
            set
            {
                _yazdirildigindaeFaturaGonderilecekYaziciAdi = value;
                ParametreKaydet("YazdirildigindaeFaturaGonderilecekYaziciAdi", value, true);
            }
        }
        /// <summary>
        /// The backing field is named _yazdirildigindaeAdisyonGonderilecekYaziciAdi, but the store
        /// key is "YazdirildigindaAdisyonGonderilecekYaziciAdi". Renaming either one must keep the
        /// key string unchanged.
        /// </summary>
        public string YazdirildigindaAdisyonGonderilecekYaziciAdi
        {
            get
            {
                if (_yazdirildigindaeAdisyonGonderilecekYaziciAdi == null)
                {
                    _yazdirildigindaeAdisyonGonderilecekYaziciAdi = ParametreValueGetir("YazdirildigindaAdisyonGonderilecekYaziciAdi", null, true);
                    if (_yazdirildigindaeAdisyonGonderilecekYaziciAdi == null || _yazdirildigindaeAdisyonGonderilecekYaziciAdi == "")
                    {
                        _yazdirildigindaeAdisyonGonderilecekYaziciAdi = "";
                        ParametreKaydet("YazdirildigindaAdisyonGonderilecekYaziciAdi", _yazdirildigindaeAdisyonGonderilecekYaziciAdi, true);
                    }
                }
                return _yazdirildigindaeAdisyonGonderilecekYaziciAdi;
            }
            set
            {
                _yazdirildigindaeAdisyonGonderilecekYaziciAdi = value;
                ParametreKaydet("YazdirildigindaAdisyonGonderilecekYaziciAdi", value, true);
            }
        }
        /// <summary>
        /// Only null triggers the default here. A stored "" is cached as is and not rewritten.
        /// </summary>
        public string KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi
        {
            get
            {
                if (_krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi == null)
                {
                    _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi = ParametreValueGetir("KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi", null, true);
                    if (_krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi == null)
                    {
                        _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi = "";
                        ParametreKaydet("KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi", _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi, true);
                    }
                }
                return _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi;
            }
            set
            {
                _krediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi = value;
                ParametreKaydet("KrediKartiOdemelerindeOtomatikYazdirilacakYaziciAdi", value, true);
            }
        }

        /// <summary>
        /// Example: a stored "12" returns 12. A stored "abc" returns 0. A missing key saves "",
        /// which fails int.TryParse, so the getter returns 0.
        /// </summary>
        public int HizliTusMaksimumKarakterSayisi
        {
            get
            {
                if (_hizliTusMaksimumKarakterSayisi == null)
                {
                    _hizliTusMaksimumKarakterSayisi = ParametreValueGetir("HizliTusMaksimumKarakterSayisi", null, true);
                }
                // The default is "" rather than a number. The saved default therefore parses to
                // nothing, and the getter keeps returning 0 until a value is set.
                if (_hizliTusMaksimumKarakterSayisi == null)
                {
                    _hizliTusMaksimumKarakterSayisi = "";
                    ParametreKaydet("HizliTusMaksimumKarakterSayisi", _hizliTusMaksimumKarakterSayisi, true);
                }
                int _retVal = 0;
                if (!int.TryParse(_hizliTusMaksimumKarakterSayisi, out _retVal))
                    return 0;
                return _retVal;
            }
            set
            {
                // Saves the decimal text of the int, e.g. 25 becomes "25", which int.TryParse
                // reads back.
                _hizliTusMaksimumKarakterSayisi = value.ToString();
                ParametreKaydet("HizliTusMaksimumKarakterSayisi", value.ToString(), true);
            }
        }
        /// <summary>
        /// Not cached, and the fallback value is never saved. The result is recomputed on each read
        /// until the setter stores a year.
        /// </summary>
        public string EFaturaYil
        {
            get
            {
                string _retVal = ParametreValueGetir("EFaturaYil", null, true);
                if (_retVal == null || _retVal.Length == 0)
                {
                    // EFaturaFaturaNo is read twice here. Each read is a store lookup that also
                    // evaluates EFaturaMerkezSeriSiraAktif. When an invoice number exists, the
                    // fixed string "2018" is returned; otherwise the current year is returned,
                    // e.g. "2024" during 2024.
                    if (EFaturaFaturaNo != null && EFaturaFaturaNo.Length > 0)
                    {
                        _retVal = 2018.ToString();
                    }
                    else
                    {
                        _retVal = DateTime.Now.Year.ToString();
                    }

                }
                return _retVal;
            }
            set
            {
                ParametreKaydet("EFaturaYil", value.ToString(), true);
            }
        }
        public string EFaturaDevirYillar
        {
            get
            {
                // A null from the store becomes "", so callers never see null. Nothing is written
                // back.
                return ParametreValueGetir("EFaturaDevirYillar", null, true) ?? "";
            }
            set
            {
                ParametreKaydet("EFaturaDevirYillar", value.ToString(), true);
            }
        }
        /// <summary>
        /// Only null saves the "false" default. A stored "" is cached, fails TryParse, and returns
        /// false without being rewritten.
        /// </summary>
        public bool GuncellemeIslemindeUrunHareketKontroluKapali
        {
            get
            {
                if (_guncellemeIslemindeUrunHareketKontroluKapali == null)
                {
                    _guncellemeIslemindeUrunHareketKontroluKapali = ParametreValueGetir("GuncellemeIslemindeUrunHareketKontroluKapali", null, true);
                }
                if (_guncellemeIslemindeUrunHareketKontroluKapali == null)
                {
                    _guncellemeIslemindeUrunHareketKontroluKapali = "false";
                    ParametreKaydet("GuncellemeIslemindeUrunHareketKontroluKapali", _guncellemeIslemindeUrunHareketKontroluKapali, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_guncellemeIslemindeUrunHareketKontroluKapali, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                _guncellemeIslemindeUrunHareketKontroluKapali = value.ToString();
                ParametreKaydet("GuncellemeIslemindeUrunHareketKontroluKapali", value.ToString(), true);
            }
        }
        /// <summary>
        /// Lazy-loaded printer name. Only a null result is replaced with "" and saved.
        /// </summary>
        public string KasaTransferindeKullanilacakYaziciAdi
        {
            get
            {
                if (_kasaTransferindeKullanilacakYaziciAdi == null)
                {
                    _kasaTransferindeKullanilacakYaziciAdi = ParametreValueGetir("KasaTransferindeKullanilacakYaziciAdi", null, true);
                    if (_kasaTransferindeKullanilacakYaziciAdi == null)
                    {
                        _kasaTransferindeKullanilacakYaziciAdi = "";
                        ParametreKaydet("KasaTransferindeKullanilacakYaziciAdi", _kasaTransferindeKullanilacakYaziciAdi, true);
                    }
                }
                return _kasaTransferindeKullanilacakYaziciAdi;
            }
            set
            {
                _kasaTransferindeKullanilacakYaziciAdi = value;
                ParametreKaydet("KasaTransferindeKullanilacakYaziciAdi", value, true);
            }
        }
        /// <summary>
        /// The backing field is _evraksizStokMiktarDuzeltilebilsin, but the key is
        /// "EvraksizStokMiktariDuzeltilebilsin". Only null saves the "false" default.
        /// </summary>
        public bool EvraksizStokMiktariDuzeltilebilsin
        {
            get
            {
                if (_evraksizStokMiktarDuzeltilebilsin == null)
                {
                    _evraksizStokMiktarDuzeltilebilsin = ParametreValueGetir("EvraksizStokMiktariDuzeltilebilsin", null, true);
                }
                if (_evraksizStokMiktarDuzeltilebilsin == null)
                {
                    _evraksizStokMiktarDuzeltilebilsin = "false";
                    ParametreKaydet("EvraksizStokMiktariDuzeltilebilsin", _evraksizStokMiktarDuzeltilebilsin, true);
                }
                bool _retVal = false;
                if (!bool.TryParse(_evraksizStokMiktarDuzeltilebilsin, out _retVal))
                    return false;
                return _retVal;
            }
            set
            {
                _evraksizStokMiktarDuzeltilebilsin = value.ToString();
                ParametreKaydet("EvraksizStokMiktariDuzeltilebilsin", value.ToString(), true);
            }
        }
        /// <summary>
        /// Same null-only lazy load as KasaTransferindeKullanilacakYaziciAdi. A stored "" is
        /// returned unchanged and not rewritten.
        /// </summary>
        public string DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu
        {
            get
            {
                if (_doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu == null)
                {
                    _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu = ParametreValueGetir("DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu", null, true);
                    if (_doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu == null)
                    {
                        _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu = "";
                        ParametreKaydet("DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu", _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu, true);
                    }
                }
                return _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu;
            }
            set
            {
                _doksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu = value;
                ParametreKaydet("DoksanDokuzKiloUzerindeKullanilacakTeraziFlagKodu", value, true);
            }
        }
    }
}
