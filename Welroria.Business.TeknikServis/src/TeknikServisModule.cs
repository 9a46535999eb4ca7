/*
 * Implements the technical-service operations behind the exported ITeknikServisModule: service
 * records, their status history, spare-part lines, status definitions, technician lookup, payment
 * summaries and taking a payment. Every public method takes a Q request object and returns an R
 * result whose HataMesaj (Hata_Mesaj in the queue method) holds a user-facing message, or stays
 * null on success. Reads go straight through Dao.Query, Select, Sum and Count. Writes go through a
 * fresh workspace from WorkspaceFactory, and the boolean from CommitChanges decides success. The
 * record's Kilitli flag and the closing status named by ParametreService.TeknikServiSonDurumAdi
 * are shared state: EvrakGuncelle and DurumHareketEkle set the lock, KilitKaldır clears it, and
 * most part and record writes refuse while it is set.
 */
using Welroria.Domain.Model;
using Welroria.Persistance.Data;
using Welroria.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.TeknikServis
{
    /// <summary>
    /// MEF exports the class under ITeknikServisModule, so importers of that interface get this
    /// type. It has no fields, so each call is independent and reads everything it needs from the
    /// database or AppServices.
    /// </summary>
    [Export(typeof(ITeknikServisModule))]
    public class TeknikServisModule : ITeknikServisModule
    {
        /// <summary>
        /// Builds the status history of one service record. History rows carry the service record's
        /// own Guid, as DurumHareketEkle shows when it matches evrak.Guid == row.Guid, so every
        /// history entry of a record shares that one Guid.
        /// </summary>
        public RTeknikServisDurumHareketGetir TeknikServisDurumHareketGetir(QTeknikServisEvrakDurumHareketGetir tsEvrakDurumHareket)
        {
            var r = new RTeknikServisDurumHareketGetir();
            r.HataMesaj = null;

            Guid tsGuid = tsEvrakDurumHareket.tsGuid;
            // Round-tripping through the string gives an equal Guid value. The query below
            // captures this local rather than the request object.
            Guid id = new Guid(tsGuid.ToString());
            // No ordering is applied, so rows come back in whatever order Dao.Query yields them;
            // any chronological sort has to happen in the caller.
            var list = Dao.Query<Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(a => a.Guid == id).ToList();
            var retList = new List<TeknikServisEvrakDurumHareket>();
            foreach (var row in list)
            {
                // Makes one extra user query per history row. A missing user gives an empty
                // KullaniciAdi instead of an exception, so history survives deleted users.
                var user = Dao.Query<Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(a => a.Id == row.Kayit_Kullanici_Id).FirstOrDefault();
                retList.Add(new TeknikServisEvrakDurumHareket
                {
                    Mesaj = row.Mesaj,
                    Durum = row.Durum,
                    KayitTarihi = row.Kayit_Tarih,
                    KullaniciAdi = user == null ? "" : user.Ad + " " + user.Soyad,
                });
            }
            r.DurumHareketler = retList;
            return r;
        }

        /// <summary>
        /// Lists the users holding the technician role. The role name comes from
        /// ParametreService.TeknikServisTeknisyenRolAdi, then the role row is found, then every
        /// user with that RolId. TeknikServisEvrakGetir and the queue method use the same parameter
        /// to decide whether the current user is a technician.
        /// </summary>
        public RTeknikServisTeknikerGetir TeknikServisTeknikerGetir(QTeknikServisTeknikerGetir tsRolAdi)
        {
            var retVal = new RTeknikServisTeknikerGetir();
            retVal.HataMesaj = null;
            var RolAdi = Welroria.Services.AppServices.ParametreService.TeknikServisTeknisyenRolAdi;
            // FirstOrDefault means that when several role rows share the name, only users of the
            // first one returned are listed.
            var Rol = Dao.Query<Infrastructure.Data.Model.TBL_KULLANICI_ROL>(a => a.RolAdi == RolAdi).FirstOrDefault();
            if (Rol != null)
            {
                List<Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI> KullaniciList = Dao.Query<Infrastructure.Data.Model.Kullanıcı.TBL_KULLANICI>(a => a.RolId == Rol.Id).ToList();
                var retList = new List<TeknikServisTekniker>();
                foreach (var kullanicilist in KullaniciList)
                {
                    retList.Add(new TeknikServisTekniker
                    {
                        KullaniciId = kullanicilist.Id,
                        AdiSoyadi = kullanicilist.Ad + " " + kullanicilist.Soyad,
                    });
                }
                retVal.TeknikerList = retList;
            }
            else
            {
                // An unconfigured role name yields an empty list, never null, so callers can bind
                // or iterate without a null check.
                retVal.TeknikerList = new List<TeknikServisTekniker>();
            }
            return retVal;
        }

        /// <summary>
        /// Returns status definitions. The whole status table is loaded and mapped first, and any
        /// Guid filter is applied afterwards in memory.
        /// </summary>
        public RTeknikServisDurumGetir TeknikServisDurumGetir(QTeknikServisDurumGetir tsEvrakDurum)
        {
            var r = new RTeknikServisDurumGetir();
            r.HataMesaj = null;

            var list = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>().ToList();
            var retList = new List<TeknikServisDurum>();
            foreach (var MyList in list)
            {
                retList.Add(new TeknikServisDurum
                {
                    ArkaPlanRengi = MyList.ArkaPlanRengi,
                    YaziRengi = MyList.YaziRengi,
                    Id = MyList.Id,
                    Guid = MyList.Guid,
                    DurumAdi = MyList.DurumAdi,
                    Aktif = MyList.Aktif,
                    KayitTarihi = MyList.Kayit_Tarih,
                    KayitKullaniciId = MyList.Kayit_Kullanici_Id,
                    SMSSablon = MyList.SMS_Sablon,
                    EMailSablon = MyList.EMail_Sablon
                });
            }
            // Guid.Empty in the request means "all statuses". Any other Guid narrows the list to
            // matching rows, so an unknown Guid returns an empty list rather than an error.
            if (tsEvrakDurum.Guid != Guid.Empty)
            {
                retList = retList.Where(a => a.Guid == tsEvrakDurum.Guid).ToList();
            }
            r.tsEvrakDurumList = retList;
            return r;
        }

        /// <summary>
        /// Summarises money booked against a service record. It gathers the Evrak_Id of every
        /// document linked to the record's Guid in the link table, then sums Ana_Alacak minus
        /// Ana_Borc of current-account movements on those documents in three groupings.
        /// </summary>
        public RTeknikServisOdemeDurumuGetir TeknikServisOdemeDurumuGetir(QTeknikServisOdemeDurumuGetir tsOdemeDurumu)
        {
            var retVal = new RTeknikServisOdemeDurumuGetir();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.OdemeYonetim.Value.Incele)
                {
                    // If no document is linked, evraklar is empty, and every Contains test below
                    // matches no movement.
                    var evraklar = Dao.Select<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR, int>(a => a.Evrak_Id, a => a.Teknik_Servis_Guid == tsOdemeDurumu.tsGuid).ToList();

                    // Collection and payment documents (TAHSILAT or Odeme) whose movements are
                    // booked against a current account (Cari_Id set).
                    double tmpKalanOdeme = Dao.Sum<Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(a => a.Ana_Alacak - a.Ana_Borc, a => evraklar.Contains(a.Evrak_Id) && (a.Evrak_Cinsi == (int)Business.Types.EVRAK_TURLERI.TAHSILAT || a.Evrak_Cinsi == (int)Business.Types.EVRAK_TURLERI.Odeme) && a.Cari_Id != null);
                    // All other document types, counting only movements booked against a cash
                    // register (Kasa_Id set), i.e. money taken directly on the document.
                    double tmpKalanOdeme2 = Dao.Sum<Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(a => a.Ana_Alacak - a.Ana_Borc, a => evraklar.Contains(a.Evrak_Id) && a.Evrak_Cinsi != (int)Business.Types.EVRAK_TURLERI.TAHSILAT && a.Evrak_Cinsi != (int)Business.Types.EVRAK_TURLERI.Odeme && a.Kasa_Id != null);

                    // CariOdeme uses the same non-collection documents as the previous sum but
                    // counts movements carrying a Cari_Id, which is the amount charged to the
                    // customer's account.
                    retVal.CariOdeme = Dao.Sum<Infrastructure.Data.Model.Hareket.TBL_CARI_HESAP_HAREKET>(a => a.Ana_Alacak - a.Ana_Borc, a => evraklar.Contains(a.Evrak_Id) && a.Evrak_Cinsi != (int)Business.Types.EVRAK_TURLERI.TAHSILAT && a.Evrak_Cinsi != (int)Business.Types.EVRAK_TURLERI.Odeme && a.Cari_Id != null);
                    // Worked example: a linked collection moves 100 credit and 0 debit on the
                    // account, so tmpKalanOdeme is 100. A linked sales document puts 40 into a
                    // register, so tmpKalanOdeme2 is 40. KalanOdeme becomes 140 and EvraklaOdeme
                    // becomes 40.
                    retVal.KalanOdeme = tmpKalanOdeme + tmpKalanOdeme2;
                    retVal.EvraklaOdeme = tmpKalanOdeme2;
                }
                else
                {
                    // Without the OdemeYonetim inspect right, no sum is run and the numeric fields
                    // keep their defaults.
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged with the method name, and the caller sees only the
                // generic unknown-error message.
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisOdemeDurumuGetir", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Looks up one current account by id. The result is a list with either zero or one
        /// element, never null.
        /// </summary>
        public RTeknikServisCariGetir TeknikServisCariGetir(QTeknikServisCariGetir tsCariUnvani)
        {
            var r = new RTeknikServisCariGetir();
            r.HataMesaj = null;

            var cari = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.Cari.TBL_CARI>(a => a.Id == tsCariUnvani.CariId).FirstOrDefault();
            var retList = new List<TeknikServisCari>();
            // The if guards only the Add, so an unknown CariId gives an empty CariList and a null
            // HataMesaj.
            if (cari != null)
            retList.Add(new TeknikServisCari
            {
                Id = cari.Id,
                Unvan = cari.Unvan,
                Telefon = cari.Telefon,
                GSM = cari.GSM,
                Email = cari.Email
            });
            r.CariList = retList;
            return r;
        }

        /// <summary>
        /// Computes repair cost as the sum of Fiyat times Miktar over the part lines of one record.
        /// It uses the same formula as the Tutari column in TeknikServisEvrakGetir, so both show
        /// the same total. Example: parts at 100 x 2 and 50 x 1 give 250. It needs the OdemeYonetim
        /// inspect right.
        /// </summary>
        public RTeknikServisOnarimMaliyetiGetir TeknikServisOnarimMaliyetiGetir(QTeknikServisOnarimMaliyetiGetir tsOnarimMaliyeti)
        {
            var retVal = new RTeknikServisOnarimMaliyetiGetir();
            retVal.HataMesaj = null;

            try
            {
                if(PermissionService.OdemeYonetim.Value.Incele)
                {
                    Double toplamTutar = 0;
                    retVal.HataMesaj = null;

                    // Only Id, Fiyat and Miktar are projected, so the database returns just the
                    // columns the sum needs.
                    var list = Welroria.Persistance.Data.Dao.Select<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET, TeknikServisOnarimMaliyeti>(a => new TeknikServisOnarimMaliyeti { Id = a.Id, Fiyat = a.Fiyat, Miktar = a.Miktar }, a => a.Evrak_Guid == tsOnarimMaliyeti.EvrakId).ToList();

                    for (int i = 0; i < list.Count; i++)
                    {
                        toplamTutar = (toplamTutar + (list[i].Fiyat * list[i].Miktar));
                    }

                    retVal.maliyet = toplamTutar;
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }

            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisOnarimMaliyetiGetir", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Searches service records by building a SQL WHERE string from the request and running the
        /// full query through the Dapper data layer. Each optional filter appends a clause ending
        /// in " and ", and the trailing connector is cut off at the end. Without the ServisYonetim
        /// inspect right, nothing runs and the method returns an empty list with a null HataMesaj.
        /// </summary>
        public RTeknikServisEvrakGetir TeknikServisEvrakGetir(QTeknikServisEvrakGetir tsEvrak)
        {
            var retVal = new RTeknikServisEvrakGetir();
            retVal.HataMesaj = null;
            
            var list = new List<TeknikServisEvrak>();
            try
            {
                if (PermissionService.ServisYonetim.Value.Incele)
                {

                    string filter = "";
                    // A tracking-number (TakipNo) filter only applies when no current-account
                    // filter is given. With a Cari_Id, TakipNo is ignored.
                    if (tsEvrak.Cari_Id == null || tsEvrak.Cari_Id == 0)
                    {
                        if (tsEvrak.TakipNo != Guid.Empty)
                        {
                            filter += " teknik_evrak.Guid='" + tsEvrak.TakipNo.ToString() + "' and ";
                        }
                    }
                    // SeriNo is used in two ways. Text that parses as a Guid is matched against
                    // the record Guid, which is the tracking number. Anything else is matched
                    // exactly against SeriNumarasi.
                    if (tsEvrak.SeriNo != null && tsEvrak.SeriNo.Length > 0)
                    {
                        Guid filterGuid = Guid.Empty;
                        if (Guid.TryParse(tsEvrak.SeriNo, out filterGuid))
                        {
                            filter += " ( teknik_evrak.Guid='" + tsEvrak.SeriNo + "') and ";
                        }
                        else
                        {
                            var seriNo = tsEvrak.SeriNo.Replace("'", "''");
                            if (Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType != Welroria.Infrastructure.DatabaseType.Sql)
                                seriNo = tsEvrak.SeriNo.Replace("\\", "\\\\").Replace("'", "''");
                            filter += " (teknik_evrak.SeriNumarasi = '" + seriNo + "') and ";
                        }
                    }
                    else
                    {
                        // Year 1 is the year of default(DateTime), so it is read as "not set".
                        // Both dates must be set for the range to apply. The range only applies
                        // when no SeriNo was given.
                        if (tsEvrak.BasTarihi.Year != 1 && tsEvrak.BitTarihi.Year != 1)
                        {
                            // This mutates the request object. The start is moved to 00:00:00 of
                            // its day and the end to 23:59:59 of its day. Because both comparisons
                            // are strict, a record stamped exactly at midnight on the start day
                            // falls outside the range.
                            tsEvrak.BasTarihi = tsEvrak.BasTarihi.Date.Add(new TimeSpan(0, 0, 0));
                            tsEvrak.BitTarihi = tsEvrak.BitTarihi.Date.Add(new TimeSpan(23, 59, 59));
                            filter += " teknik_evrak.Kayit_Tarih >'" + Dao.SQLFormatTarih(tsEvrak.BasTarihi) + "' and teknik_evrak.Kayit_Tarih<'" + Dao.SQLFormatTarih(tsEvrak.BitTarihi) + "'  and ";
                        }
                    }

                    // Computed once and used twice below. A technician is limited to their own
                    // unlocked records and to statuses flagged as technician-visible.
                    bool teknisyenMi = AppServices.CurrentLoggedInUserRole != null && AppServices.CurrentLoggedInUserRole.RolAdi == AppServices.ParametreService.TeknikServisTeknisyenRolAdi;

                    if (tsEvrak.Cari_Id != null && tsEvrak.Cari_Id > 0)
                    {
                        filter += " teknik_evrak.Cari_Id = '" + tsEvrak.Cari_Id.ToString() + "' and ";
                    }
                    // Son_Durum_Id matches only the current status. The Durum_Id filter further
                    // down matches any status ever recorded in the history.
                    if (tsEvrak.Son_Durum_Id != null)
                    {
                        filter += " teknik_evrak.Son_Durum_Id = '" + tsEvrak.Son_Durum_Id.ToString() + "' and ";
                    }
                    // Status names are turned into ids using the full status table and combined
                    // with OR inside parentheses. Example: names with ids 3 and 7 give "(
                    // Son_Durum_Id = '3' or Son_Durum_Id = '7' ) and ", after the last "or " is
                    // trimmed.
                    if (tsEvrak.Son_Durumlar != null && tsEvrak.Son_Durumlar.Count > 0)
                    {
                        var son_durum_id_list = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(a => a.Id > 0).ToList();
                        filter += " ( ";
                        foreach (var sd in tsEvrak.Son_Durumlar)
                        {
                            // FirstOrDefault over ints returns 0 for a name that has no status,
                            // which is why only positive ids are added.
                            var sdi = son_durum_id_list.Where(a => a.DurumAdi == sd).Select(a => a.Id).FirstOrDefault();
                            if (sdi > 0)
                            {
                                filter += " teknik_evrak.Son_Durum_Id = '" + sdi.ToString() + "' or ";
                            }
                        }

                        if (filter.EndsWith("or "))
                            filter = filter.Substring(0, filter.Length - 3);

                        filter += " ) and ";
                    }
                    // Zero or a negative id means "any technician".
                    if (tsEvrak.Teknisyen_Kullanici_Id > 0)
                    {
                        filter += " teknik_evrak.Teknisyen_Kullanici_Id = '" + tsEvrak.Teknisyen_Kullanici_Id.ToString() + "' and ";
                    }
                    if (tsEvrak.Urun_Id != null)
                    {
                        filter += " teknik_evrak.Urun_Id = '" + tsEvrak.Urun_Id.ToString() + "' and ";
                    }
                    if (teknisyenMi)
                    {
                        // This is ANDed with any technician filter the caller requested. If a
                        // technician asks for another technician's id, no rows come back.
                        filter += " teknik_evrak.Kilitli=0 and  teknik_evrak.Teknisyen_Kullanici_Id = '" + AppServices.CurrentLoggedInUser.Id.ToString() + "' and ";
                    }

                    // Column aliases match the property names of TeknikServisEvrak, because Dapper
                    // maps result columns by name. Tutari sums part Fiyat times Miktar. Iade is
                    // 'true' when any document linked to the record has Iade=1. Fatura is 'true'
                    // when the linked non-return document with an e-invoice approval date and one
                    // of the listed Evrak_Tipi values exists, and it is null when there is none.
                    var query = "SELECT Acil, teknik_evrak.Cari_Id, teknik_evrak.Kayit_Tarih as 'KayitTarihi', Urun_Id, Garantili as 'Garanti_Id', Teslim_Cari_Id, Teslim_Tarih, Ariza, AlinanAksesuarlar as 'Aksesuar', SeriNumarasi as 'SeriNo', Teknisyen_Kullanici_Id,Son_Durum_Id, Aciklama, OnarimAciklama,teknik_evrak.Guid as 'TakipNo', Kilitli,TeslimCari.Unvan as 'TeslimAlan',Urun.UrunAdi as 'Urun',Cari.Unvan as 'Cari',durum.DurumAdi as 'SonDurum',Teknisyenler.Ad + ' ' + Teknisyenler.Soyad as 'Teknisyen',(CASE WHEN Garantili = 1 THEN 'Var' else 'Yok' END) AS 'Garanti',(select sum(tsp.Fiyat * tsp.Miktar) from TEKNIK_SERVIS_PARCA_HAREKET tsp where tsp.Evrak_Guid = teknik_evrak.Guid) AS 'Tutari',Durum.ArkaPlanRengi,Durum.YaziRengi, Cari.Telefon as 'Telefon',(CASE WHEN (SELECT COUNT(*) FROM EVRAKLAR WHERE Iade=1 and Id IN (SELECT TEKNIK_SERVIS_EVRAK_ESLESTIRME.Evrak_Id FROM TEKNIK_SERVIS_EVRAK_ESLESTIRME WHERE TEKNIK_SERVIS_EVRAK_ESLESTIRME.Teknik_Servis_Guid=teknik_evrak.Guid))>0 THEN 'true' else 'false' end ) as 'Iade' ,(select CASE WHEN EVRAKLAR.EFatura_Onay_Tarih IS NOT NULL THEN 'true' else 'false' end FROM EVRAKLAR where EVRAKLAR.Id=(SELECT TEKNIK_SERVIS_EVRAK_ESLESTIRME.Evrak_Id FROM TEKNIK_SERVIS_EVRAK_ESLESTIRME WHERE TEKNIK_SERVIS_EVRAK_ESLESTIRME.Teknik_Servis_Guid=teknik_evrak.Guid AND (select count(*) from evraklar evw where evw.Id = TEKNIK_SERVIS_EVRAK_ESLESTIRME.Evrak_Id and evw.Iade=0 and evw.EFatura_Onay_Tarih IS NOT NULL and (evw.Evrak_Tipi=0 or evw.Evrak_Tipi=13 or evw.Evrak_Tipi=2))>0)) as 'Fatura' FROM TEKNIK_SERVIS_EVRAKLAR as teknik_evrak " +
                            "LEFT JOIN CARILER as TeslimCari ON TeslimCari.Id = teknik_evrak.Teslim_Cari_Id " +
                            "LEFT JOIN CARILER as Cari ON Cari.Id = teknik_evrak.Cari_Id " +
                            "LEFT JOIN URUNLER as Urun ON Urun.Id = teknik_evrak.Urun_Id " +
                            "LEFT JOIN TEKNIK_SERVIS_DURUMLAR as Durum ON Durum.Id = teknik_evrak.Son_Durum_Id " +
                            "LEFT JOIN KULLANICILAR as Teknisyenler ON Teknisyenler.Id = teknik_evrak.Teknisyen_Kullanici_Id ";
                    // Technicians only see records whose current status has TeknisyenGorunur=1.
                    if (teknisyenMi)
                    {
                        filter += " teknik_evrak.Son_Durum_Id IN(SELECT tsd.Id FROM TEKNIK_SERVIS_DURUMLAR tsd where tsd.TeknisyenGorunur=1) and  ";
                    }

                    if (tsEvrak.Durum_Id != null)
                    {
                        // Matches records that reached this status at any time in their history,
                        // not only those currently in it.
                        filter += " teknik_evrak.Guid IN (SELECT tevd.Guid FROM TEKNIK_SERVIS_EVRAK_DURUM_HAREKETLERI tevd where tevd.Durum_Id='" + tsEvrak.Durum_Id.ToString() + "') and ";
                    }

                    if (tsEvrak.Filtre_Guncelleme_Tarih.HasValue)
                    {
                        // Keeps records that have at least one part line recorded after the given
                        // timestamp.
                        filter += " teknik_evrak.Guid IN (SELECT teph.Evrak_Guid FROM TEKNIK_SERVIS_PARCA_HAREKET teph where teph.Kayit_Tarih>'" + Dao.SQLFormatTarih(tsEvrak.Filtre_Guncelleme_Tarih.Value) + "') and ";
                    }

                    if (filter != null && filter.Length > 0)
                    {
                        // " and " is five characters. Removing the last four leaves one trailing
                        // space, which SQL ignores.
                        if (filter.EndsWith(" and "))
                            filter = filter.Substring(0, filter.Length - 4);
                        query += " WHERE " + filter;
                    }
                    // Any database type other than SQL Server is sent as MySql. The connection
                    // string comes from the enabled company's local settings.
                    list = Welroria.Persistance.Data.Dapper.DAL.Query<TeknikServisEvrak>(query, new Welroria.Persistance.Data.Dapper.QDapperBaglantiBilgi
                    {
                        VeritabaniTuru = Welroria.Infrastructure.LocalSettings.EnabledCompany.DBType == Welroria.Infrastructure.DatabaseType.Sql ? global::Welroria.Persistance.Data.Dapper.EVeritabaniBaglantiTuru.MsSql : global::Welroria.Persistance.Data.Dapper.EVeritabaniBaglantiTuru.MySql,
                        VeritabaniBaglantiYolu = Welroria.Infrastructure.LocalSettings.EnabledCompany.DBConnectionString,
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisEvrakGetir", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            // After an exception or a missing permission, the list assigned here is still the
            // empty one created at the start.
            retVal.EvrakList = list;
            return retVal;
        }

        /// <summary>
        /// Finds products whose StokKod equals the request's UrunId and converts each sale price by
        /// that product currency's Kur. Example: Satis_Fiyat 10 in a currency with Kur 30 returns
        /// 300. A product whose currency row is not found keeps its stored price.
        /// </summary>
        public RTeknikServisUrunGetir TeknikServisUrunGetir(QTeknikServisUrunGetir tsUrun)
        {
            var r = new RTeknikServisUrunGetir();
            r.HataMesaj = null;

            var retList = new List<TeknikServisUrun>();
            // All currency rows are loaded once, so the loop below matches them in memory instead
            // of querying once per product.
            var para_birimleri = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Finans.TBL_PARA_BIRIMI>(a => a.Id > 0).ToList();
            retList = Welroria.Persistance.Data.Dao.Select<Infrastructure.Data.Model.Urun.TBL_URUN, TeknikServisUrun>(a => new TeknikServisUrun { Para_Birimi_Id = a.Para_Birimi_Id, Id = a.Id, StokKod = a.StokKod, UrunAdi = a.UrunAdi, SatisFiyati = a.Satis_Fiyat }, a => a.StokKod == tsUrun.UrunId).ToList();

            foreach (var itm in retList)
            {
                var para_birimi = para_birimleri.Where(a => a.Id == itm.Para_Birimi_Id).FirstOrDefault();
                if (para_birimi != null)
                {
                    itm.SatisFiyati = itm.SatisFiyati * para_birimi.Kur;
                }
            }

            r.UrunList = retList;
            return r;
        }

        /// <summary>
        /// Lists the part lines of one record. Fiyat is returned only when the current user has the
        /// Ekle right of OdemeYonetim; otherwise every price reads as 0, while quantities and other
        /// fields are always returned.
        /// </summary>
        public RTeknikServisParcaHareketGetir TeknikServisParcaHareketGetir(QTeknikServisParcaHareketGetir tsParcaHareket)
        {
            var r = new RTeknikServisParcaHareketGetir();
            r.HataMesaj = null;

            var list = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Evrak_Guid == tsParcaHareket.Evrak_Guid).ToList();
            var retList = new List<TeknikServisParcaHareket>();
            var fiyatRead = PermissionService.OdemeYonetim.Value.Ekle;
            foreach (var MyList in list)
            {
                retList.Add(new TeknikServisParcaHareket
                {
                    Id = MyList.Id,
                    Kayit_Tarih = MyList.Kayit_Tarih,
                    Guid = MyList.Guid,
                    Evrak_Guid = MyList.Evrak_Guid,
                    Parca_Id = MyList.Parca_Id,
                    Parca_Adi = MyList.Parca_Adi,
                    Fiyat = fiyatRead ? MyList.Fiyat : 0,
                    Miktar = MyList.Miktar,
                    Kayit_Kullanici_Id = MyList.Kayit_Kullanici_Id,
                    IskontoOran = MyList.IskontoOran,
                    Aciklama = MyList.Aciklama,
                    DegistirilenParcaAlindi = MyList.DegistirilenParcaAlindi
                });
            }
            r.tsParcaHareket = retList;
            return r;
        }

        /// <summary>
        /// Deletes one part line by its Guid. It needs the ServisYonetim delete right and refuses
        /// when the line's parent record is locked.
        /// </summary>
        public RTeknikServisParcaSil TeknikServisParcaSil(QTeknikServisParcaSil tsParcaSil)
        {
            var retVal = new RTeknikServisParcaSil();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Sil)
                {
                    var row = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Guid == tsParcaSil.Guid).FirstOrDefault();

                    // Only the Kilitli column of the parent is projected. If no parent matches,
                    // FirstOrDefault gives false and the part line is deleted.
                    var kilitli = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK, bool>(a => a.Guid == row.Evrak_Guid, a => a.Kilitli).FirstOrDefault();
                    if (!kilitli)
                    {
                        var _Workspace = WorkspaceFactory.Create();
                        _Workspace.Delete<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(row);

                        if (!_Workspace.CommitChanges())
                            retVal.HataMesaj = "Kayit Silinemedi...";
                    }
                    else
                        retVal.HataMesaj = "Kilitli form parça silinemez";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisParcaSil", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes a status definition found by its Guid (Durum_UUId). It refuses when any history
        /// row references the status Id, so statuses already used in history stay in place.
        /// </summary>
        public Domain.Model.Model.Teknik_Servis.RTeknikServisDurumSil TeknikServisDurumSil(Domain.Model.Model.Teknik_Servis.QTeknikServisDurumSil durumSil)
        {
            var retVal = new Domain.Model.Model.Teknik_Servis.RTeknikServisDurumSil();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Sil)
                {
                    var row = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(a => a.Guid == durumSil.Durum_UUId).FirstOrDefault();
                    if (row != null)
                    {
                        // Only the history table is counted, one query with no rows loaded.
                        var kullanilmisMi = Dao.Count<Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(a => a.Durum_Id == row.Id) > 0;

                        if (!kullanilmisMi)
                        {
                            var _Workspace = WorkspaceFactory.Create();
                            _Workspace.Delete<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(row);

                            if (!_Workspace.CommitChanges())
                                retVal.HataMesaj = "Kayit Silinemedi...";
                        }
                        else
                        {
                            retVal.HataMesaj = "Kullanılan durumlar silinemez.";
                        }
                    }
                    else
                    {
                        retVal.HataMesaj = "Durum bulunamadı";
                    }
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisDurumSil", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Adds a part line to a record unless that record is locked. A record Guid with no
        /// matching record is not treated as locked, and the line is still written. Miktar always
        /// starts at 1 and DegistirilenParcaAlindi at true; TeknikServisParcaGuncelle changes the
        /// quantity later.
        /// </summary>
        public RTeknikServisParcaEkle TeknikServisParcaEkle(QTeknikServisParcaEkle tsParcaEkle)
        {
            var r = new RTeknikServisParcaEkle();
            r.HataMesaj = null;

            var evrak = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == tsParcaEkle.Evrak_Guid).FirstOrDefault();
            if (evrak != null && evrak.Kilitli)
            {
                r.HataMesaj = "Servis formu kilitli.";
                return r;
            }

            var mod = new Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET();
            mod.Guid = tsParcaEkle.Guid;
            // This stamp comes from the local clock. Record and history rows use Dao.GetDate
            // instead.
            mod.Kayit_Tarih = DateTime.Now;
            mod.Kayit_Kullanici_Id = tsParcaEkle.Kayit_Kullanici_Id;
            mod.Miktar = 1;
            mod.Parca_Adi = tsParcaEkle.Parca_Adi;
            mod.Parca_Id = tsParcaEkle.Parca_Id;
            mod.Fiyat = tsParcaEkle.Fiyat;
            mod.Evrak_Guid = tsParcaEkle.Evrak_Guid;
            mod.DegistirilenParcaAlindi = true;
            var _Workspace = WorkspaceFactory.Create();
            _Workspace.Add<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(mod);
            _Workspace.CommitChanges();
            if (!_Workspace.CommitChanges())
                r.HataMesaj = "Kayit Eklenemedi...";
            return r;
        }

        /// <summary>
        /// Changes only the quantity of an existing part line, found by its Guid. It refuses when
        /// the parent record is locked.
        /// </summary>
        public RTeknikServisParcaGuncelle TeknikServisParcaGuncelle(QTeknikServisParcaGuncelle tsParcaGuncelle)
        {
            var r = new RTeknikServisParcaGuncelle();
            r.HataMesaj = null;

            var row = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Guid == tsParcaGuncelle.Guid).FirstOrDefault();

            var evrak = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == row.Evrak_Guid).FirstOrDefault();
            if (evrak != null && evrak.Kilitli)
            {
                r.HataMesaj = "Servis formu kilitli.";
                return r;
            }

            row.Miktar = tsParcaGuncelle.Miktari;
            var _Workspace = WorkspaceFactory.Create();
            // As in the other update methods, Refresh hands the edited row to this workspace so
            // that CommitChanges writes it.
            _Workspace.Refresh<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(row);
            if (!_Workspace.CommitChanges())
                r.HataMesaj = "Kayit Guncellenemedi...";
            return r;
        }

        /// <summary>
        /// Deletes every history row carrying the given Guid. Since history rows share the service
        /// record's Guid, passing a record Guid clears that record's entire status history. The
        /// record's own Son_Durum_Id is not changed here.
        /// </summary>
        public RTeknikServisDurumHareketSil TeknikServisDurumHareketSil(QTeknikServisDurumHareketSil tsDurumHareketSil)
        {
            var retVal = new RTeknikServisDurumHareketSil();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Sil)
                {
                    var rows = Dao.Query<Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(a => a.Guid == tsDurumHareketSil.Guid).ToList();
                    var _Workspace = WorkspaceFactory.Create();
                    foreach (var row in rows)
                    {
                        _Workspace.Delete<Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(row);
                    }

                    if (!_Workspace.CommitChanges())
                        retVal.HataMesaj = "Kayit Silinemedi...";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisDurumHareketSil", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes a service record by Guid. It needs the ServisYonetim delete right and does not
        /// check Kilitli. Part lines and history rows that share the Guid are not deleted by this
        /// method.
        /// </summary>
        public RTeknikServisEvrakSil TeknikServisEvrakSil(QTeknikServisEvrakSil tsEvrakSil)
        {
            var retVal = new RTeknikServisEvrakSil();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Sil)
                {
                    var row = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == tsEvrakSil.EvrakGuid).FirstOrDefault();

                    var _Workspace = WorkspaceFactory.Create();
                    _Workspace.Delete<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(row);

                    if (!_Workspace.CommitChanges())
                        retVal.HataMesaj = "Kayit Silinemedi...";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisEvrakSil", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Overwrites the editable fields of an unlocked record with the request values, found by
        /// TakipNo. When the status changes to the closing status and no delivery date is set, it
        /// also locks the record and stamps Teslim_Tarih, so this update can close a record.
        /// </summary>
        public RTeknikServisEvrakGuncelle TeknikServisEvrakGuncelle(QTeknikServisEvrakGuncelle tsEvrakGuncelle)
        {
            var retVal = new RTeknikServisEvrakGuncelle();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Guncelle)
                {
                    var row = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == tsEvrakGuncelle.tsEvrak.TakipNo).FirstOrDefault();
                    if (row != null)
                    {
                        if (!row.Kilitli)
                        {
                            // A null technician id stays null, and a value is copied into a new
                            // Nullable<int>.
                            row.Teknisyen_Kullanici_Id = tsEvrakGuncelle.tsEvrak.Teknisyen_Kullanici_Id == null ? null : new Nullable<int>(tsEvrakGuncelle.tsEvrak.Teknisyen_Kullanici_Id.Value);
                            row.Guid = tsEvrakGuncelle.tsEvrak.TakipNo;
                            row.Ariza = tsEvrakGuncelle.tsEvrak.Ariza;
                            row.AlinanAksesuarlar = tsEvrakGuncelle.tsEvrak.Aksesuar;
                            row.SeriNumarasi = tsEvrakGuncelle.tsEvrak.SeriNo;
                            row.Aciklama = tsEvrakGuncelle.tsEvrak.Aciklama;
                            row.Cari_Id = tsEvrakGuncelle.tsEvrak.Cari_Id;
                            row.Teslim_Tarih = tsEvrakGuncelle.tsEvrak.Teslim_Tarih;
                            row.Garantili = tsEvrakGuncelle.tsEvrak.Garanti_Id;
                            row.OnarimAciklama = tsEvrakGuncelle.tsEvrak.OnarimAciklama;
                            row.Urun_Id = tsEvrakGuncelle.tsEvrak.Urun_Id;
                            row.Teslim_Cari_Id = tsEvrakGuncelle.tsEvrak.Teslim_Cari_Id;
                            row.Acil = tsEvrakGuncelle.tsEvrak.Acil;
                            // The status is changed only when the request carries a positive id
                            // that differs from the current one. A 0 leaves the current status as
                            // it is.
                            if (tsEvrakGuncelle.tsEvrak.Son_Durum_Id > 0 && row.Son_Durum_Id != tsEvrakGuncelle.tsEvrak.Son_Durum_Id)
                            {
                                row.Son_Durum_Id = tsEvrakGuncelle.tsEvrak.Son_Durum_Id;
                                // The closing status is the highest Id among statuses named
                                // TeknikServiSonDurumAdi. If no status has that name, the result
                                // is 0, which cannot equal the positive id just set.
                                if (Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM, int>(a => a.DurumAdi == AppServices.ParametreService.TeknikServiSonDurumAdi, a => a.Id).OrderByDescending(a => a).FirstOrDefault() == row.Son_Durum_Id)
                                {
                                    // Example: the closing status has id 9, the request sets
                                    // status 9 and no Teslim_Tarih, so the record is locked and
                                    // delivered now. If the caller supplied a Teslim_Tarih, the
                                    // record is not locked.
                                    if (row.Teslim_Tarih == null)
                                    {
                                        row.Kilitli = true;
                                        row.Teslim_Tarih = DateTime.Now;
                                    }
                                }
                            }
                            var _Workspace = WorkspaceFactory.Create();
                            _Workspace.Refresh<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(row);
                            if (!_Workspace.CommitChanges())
                                retVal.HataMesaj = "Kayit Guncellenemedi...";
                        }
                        else
                            retVal.HataMesaj = "Servis fişi kilitli. İşlem yapılamaz";
                    }
                    else
                    {
                        retVal.HataMesaj = "Evrak bulunamadı.";
                    }
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisEvrakGuncelle", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }
            return retVal;
        }

        /// <summary>
        /// Only clears the Kilitli flag of a locked record found by TakipNo; no other field
        /// changes. An unlocked record returns a message and nothing is written. It needs the
        /// ServisYonetim update right.
        /// </summary>
        public RTeknikServisEvrakGuncelle TeknikServisEvrakKilitKaldır(QTeknikServisEvrakGuncelle tsEvrakGuncelle)
        {
            var retVal = new RTeknikServisEvrakGuncelle();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Guncelle)
                {
                    var row = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == tsEvrakGuncelle.tsEvrak.TakipNo).FirstOrDefault();
                    if (row != null)
                    {
                        if (row.Kilitli)
                        {
                            row.Kilitli = false;
                            var _Workspace = WorkspaceFactory.Create();
                            _Workspace.Refresh<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(row);
                            if (!_Workspace.CommitChanges())
                                retVal.HataMesaj = "Kayit Guncellenemedi...";
                        }
                        else
                            retVal.HataMesaj = "Servis fişi kilitli değil. İşlem yapılamaz";
                    }
                    else
                    {
                        retVal.HataMesaj = "Evrak bulunamadı.";
                    }
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisEvrakKilitKaldır", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }
            return retVal;
        }


        /// <summary>
        /// Inserts a new service record whose Guid is the caller's TakipNo. If a locked record with
        /// that Guid already exists, the insert is refused. An unlocked existing one does not stop
        /// the Add.
        /// </summary>
        public RTeknikServisEvrakEkle TeknikServisEvrakEkle(QTeknikServisEvrakEkle tsEvrakEkle)
        {
            var retVal = new RTeknikServisEvrakEkle();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Ekle)
                {
                    var evrak = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == tsEvrakEkle.tsEvrak.TakipNo).FirstOrDefault();
                    if (evrak != null && evrak.Kilitli)
                    {
                        retVal.HataMesaj = "Servis formu kilitli.";
                        return retVal;
                    }

                    var row = new Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK();
                    row.Teknisyen_Kullanici_Id = tsEvrakEkle.tsEvrak.Teknisyen_Kullanici_Id == null ? null : new Nullable<int>(tsEvrakEkle.tsEvrak.Teknisyen_Kullanici_Id.Value);
                    row.Guid = tsEvrakEkle.tsEvrak.TakipNo;
                    row.Ariza = tsEvrakEkle.tsEvrak.Ariza;
                    row.AlinanAksesuarlar = tsEvrakEkle.tsEvrak.Aksesuar;
                    row.SeriNumarasi = tsEvrakEkle.tsEvrak.SeriNo;
                    row.Aciklama = tsEvrakEkle.tsEvrak.Aciklama;
                    row.Cari_Id = tsEvrakEkle.tsEvrak.Cari_Id;
                    row.Teslim_Tarih = tsEvrakEkle.tsEvrak.Teslim_Tarih;
                    row.Garantili = tsEvrakEkle.tsEvrak.Garanti_Id;
                    row.OnarimAciklama = tsEvrakEkle.tsEvrak.OnarimAciklama;
                    row.Urun_Id = tsEvrakEkle.tsEvrak.Urun_Id;
                    row.Teslim_Cari_Id = tsEvrakEkle.tsEvrak.Teslim_Cari_Id;
                    row.Son_Durum_Id = tsEvrakEkle.tsEvrak.Son_Durum_Id;
                    // The registration time comes from Dao.GetDate and the registering user is the
                    // logged-in user. The request values for these two fields are not used.
                    row.Kayit_Tarih = Welroria.Persistance.Data.Dao.GetDate();
                    row.Kayit_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                    row.Acil = tsEvrakEkle.tsEvrak.Acil;
                    var _Workspace = WorkspaceFactory.Create();
                    _Workspace.Add<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(row);
                    if (!_Workspace.CommitChanges())
                        retVal.HataMesaj = "Kayit Eklenemedi...";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisEvrakSil", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Inserts a new status definition. The Guid is always generated here, so the caller learns
        /// it only by reloading through TeknikServisDurumGetir.
        /// </summary>
        public RTeknikServisDurumEkle TeknikServisDurumEkle(QTeknikServisDurumEkle tsDurumEkle)
        {
            var retVal = new RTeknikServisDurumEkle();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Ekle)
                {
                    var row = new Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM();
                    row.Guid = Guid.NewGuid();
                    row.DurumAdi = tsDurumEkle.tsDurum.DurumAdi;
                    row.Aktif = tsDurumEkle.tsDurum.Aktif;
                    row.Kayit_Tarih = DateTime.Now;
                    row.Kayit_Kullanici_Id = tsDurumEkle.tsDurum.KayitKullaniciId;
                    row.SMS_Sablon = tsDurumEkle.tsDurum.SMSSablon;
                    row.EMail_Sablon = tsDurumEkle.tsDurum.EMailSablon;
                    row.ArkaPlanRengi = tsDurumEkle.tsDurum.ArkaPlanRengi;
                    row.YaziRengi = tsDurumEkle.tsDurum.YaziRengi;
                    row.TeknisyenGorunur = tsDurumEkle.tsDurum.TeknisyenGorunur;
                    var _Workspace = WorkspaceFactory.Create();
                    _Workspace.Add<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(row);
                    if (!_Workspace.CommitChanges())
                        retVal.HataMesaj = "Kayit Eklenemedi...";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisDurumEkle", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Updates a status definition found by its Guid. It is gated on the Ekle right, not
        /// Guncelle.
        /// </summary>
        public RTeknikServisDurumGuncelle TeknikServisDurumGuncelle(QTeknikServisDurumGuncelle tsDurumGuncelle)
        {
            var retVal = new RTeknikServisDurumGuncelle();
            retVal.HataMesaj = null;

            try
            {
                if (PermissionService.ServisYonetim.Value.Ekle)
                {
                    var row = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(a => a.Guid == tsDurumGuncelle.tsDurum.Guid).FirstOrDefault();
                    // The row gets a new Guid and a new Kayit_Tarih on every update. Afterwards
                    // the Guid the caller sent no longer finds this status, so clients must reload
                    // the list before updating or deleting it again.
                    row.Guid = Guid.NewGuid();
                    row.DurumAdi = tsDurumGuncelle.tsDurum.DurumAdi;
                    row.Aktif = tsDurumGuncelle.tsDurum.Aktif;
                    row.Kayit_Tarih = DateTime.Now;
                    row.Kayit_Kullanici_Id = tsDurumGuncelle.tsDurum.KayitKullaniciId;
                    row.SMS_Sablon = tsDurumGuncelle.tsDurum.SMSSablon;
                    row.EMail_Sablon = tsDurumGuncelle.tsDurum.EMailSablon;
                    row.ArkaPlanRengi = tsDurumGuncelle.tsDurum.ArkaPlanRengi;
                    row.YaziRengi = tsDurumGuncelle.tsDurum.YaziRengi;
                    row.TeknisyenGorunur = tsDurumGuncelle.tsDurum.TeknisyenGorunur;
                    var _Workspace = WorkspaceFactory.Create();
                    _Workspace.Refresh<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM>(row);
                    if (!_Workspace.CommitChanges())
                        retVal.HataMesaj = "Kayit Guncellenemedi...";
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                Welroria.Services.LoggingService.Logger.WriteLog(ex, "TeknikServisDurumGuncelle", "", true);
                retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_BilinmeyenHata;
            }

            return retVal;
        }

        /// <summary>
        /// Records a status change for a service record. It writes a history row and moves the
        /// record's current status and repair note along with it. Moving to the closing status
        /// locks the record. Both writes share one workspace, so they commit together.
        /// </summary>
        public RTeknikServisDurumHareketEkle TeknikServisDurumHareketEkle(QTeknikServisDurumHareketEkle tsDurumHareket)
        {
            var retVal = new RTeknikServisDurumHareketEkle();
            retVal.HataMesaj = null;
            var row = new Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET();
            row.Guid = tsDurumHareket.tsEvrakDurumHareket.Guid;
            row.Kayit_Tarih = Welroria.Persistance.Data.Dao.GetDate();
            row.Kayit_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
            row.Durum_Id = tsDurumHareket.tsEvrakDurumHareket.DurumId;
            row.Durum = tsDurumHareket.tsEvrakDurumHareket.Durum;
            row.Mesaj = tsDurumHareket.tsEvrakDurumHareket.Mesaj;

            // The closing status id is resolved the same way as in TeknikServisEvrakGuncelle:
            // highest Id with the configured name, or 0 when the name is absent.
            var cikisId = Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_DURUM, int>(a => a.DurumAdi == AppServices.ParametreService.TeknikServiSonDurumAdi, a => a.Id).OrderByDescending(a => a).FirstOrDefault();

            var _Workspace = WorkspaceFactory.Create();

            // True when the record has a link of the Evraksiz type in the document link table.
            bool evraksizVarMi = Dao.Count<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK_ESLESTIR>(a => a.Teknik_Servis_Guid == row.Guid && a.Evrak_Tipi == (byte)TeknikServisEvrakTipleri.Evraksiz) > 0;
            // Despite the name, this is true when the record has no part lines at all.
            bool servisKapatiliyorMu = Dao.Count<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_PARCA_HAREKET>(a => a.Evrak_Guid == row.Guid) == 0;
            // The change is allowed if the target is not the closing status, if the record has no
            // parts, or if an Evraksiz link exists. Example: closing id 9, a record with two parts
            // and no Evraksiz link is rejected; the same record with no parts closes.
            if (evraksizVarMi || row.Durum_Id != cikisId || servisKapatiliyorMu)
            {
                var evrak = Dao.Query<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Guid == row.Guid).FirstOrDefault();
                if (evrak != null)
                {
                    if (evrak.Kilitli)
                    {
                        retVal.HataMesaj = "Servis formu kilitli.";
                        return retVal;
                    }

                    // The record's repair note and current status follow the new history entry.
                    evrak.OnarimAciklama = row.Mesaj;
                    evrak.Son_Durum_Id = row.Durum_Id;

                    // On closing, the note is replaced by the latest history message already
                    // stored. The new row is not committed yet, so it is the previous message, or
                    // null if there is none. The new row's message is set to match, and the record
                    // is locked.
                    if (evrak.Son_Durum_Id > 0 && cikisId == evrak.Son_Durum_Id)
                    {
                        evrak.OnarimAciklama = Dao.Query<Welroria.Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(a => a.Guid == evrak.Guid).OrderByDescending(a => a.Kayit_Tarih).Select(a => a.Mesaj).FirstOrDefault();
                        row.Mesaj = evrak.OnarimAciklama;
                        evrak.Kilitli = true;
                    }
                    _Workspace.Refresh<Welroria.Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(evrak);
                }
                // The history row is added even when no record with that Guid exists. In that case
                // only the history row is written.
                _Workspace.Add<Welroria.Infrastructure.Data.Model.TBL_TEKNIK_SERVIS_EVRAK_DURUM_HAREKET>(row);
                if (!_Workspace.CommitChanges())
                    retVal.HataMesaj = "Kayit Eklenemedi...";
            }
            else
            {
                retVal.HataMesaj = "Çıkış evraksız kayıt kapatılamaz";
            }

            return retVal; ;
        }

        /// <summary>
        /// Takes a collection (or a payment when Odeme is true) for a service record. It validates
        /// the amount, selects exactly one cash register, refuses foreign-currency registers, and
        /// saves a TAHSILAT or Odeme document through EVRAK.Save, tagged with the record's Guid. It
        /// needs the TahsilatOdemeYonetimi add right.
        /// </summary>
        public RTeknikServisPayment TeknikServisPayment(QTeknikServisPayment tsPayment)
        {
            var retVal = new RTeknikServisPayment();
            retVal.HataMesaj = null;
            try
            {
                int CariId = Welroria.Business.Convert.Translate.ToInt(tsPayment.Cari_Id);
                // The current account is read before the permission check. A null Cari is handled
                // further down, after the register selection.
                Welroria.Infrastructure.Data.Model.Cari.TBL_CARI Cari = Welroria.Persistance.Data.Dao.Query<Welroria.Infrastructure.Data.Model.Cari.TBL_CARI>(a => a.Id == CariId).FirstOrDefault();

                if (PermissionService.TahsilatOdemeYonetimi.Value.Ekle)
                {
                    if (Welroria.Business.Convert.Translate.IsDouble(tsPayment.Tutar))
                    {
                        // The amount is normalised by Translate.ToTotal and must still be greater
                        // than 0 afterwards.
                        tsPayment.Tutar = Welroria.Business.Convert.Translate.ToTotal(tsPayment.Tutar);

                        if (tsPayment.Tutar > 0)
                        {
                            // Register filter: collections require registers flagged Giris,
                            // payments registers flagged Cikis. Registers tied to this terminal
                            // narrow the set when any exist, and a given KasaAdi narrows it to
                            // that name.
                            Expression<Func<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA, bool>> expK = x => x.Id > 0;
                            var Odeme = false;
                            if (tsPayment.Odeme == true)
                            {
                                Odeme = true;
                            }

                            if (Odeme == false)
                            {
                                expK = Dao.And<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(expK, x => x.Giris);
                            }
                            else
                            {
                                expK = Dao.And<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(expK, x => x.Cikis);
                            }

                            var terminalKasaId = Business.Data.TERMINALLER.TerminalKasaId();
                            if (terminalKasaId.Count > 0)
                            {
                                expK = Dao.And<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(expK, x => terminalKasaId.Contains(x.Id));
                            }

                            if (tsPayment.KasaAdi != null && tsPayment.KasaAdi.Length > 0)
                            {
                                expK = Dao.And<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(expK, a => a.KasaAdi == tsPayment.KasaAdi);
                            }
                            List<string> dbKasalarList = Dao.Query<Welroria.Infrastructure.Data.Model.Finans.TBL_KASA>(expK).Select(x => x.KasaAdi).ToList();
                            // With several candidate registers, their names are returned in
                            // Kasalar together with a message, so the caller can repeat the call
                            // with KasaAdi set. Exactly one register is picked automatically.
                            if (dbKasalarList.Count > 1)
                            {
                                retVal.Kasalar = dbKasalarList;
                                retVal.HataMesaj = "Kasa seçimi yapılmalıdır.";
                            }
                            else if (dbKasalarList.Count == 1)
                            {
                                tsPayment.KasaAdi = dbKasalarList.FirstOrDefault();
                            }
                            else
                            {
                                retVal.HataMesaj = tsPayment.KasaAdi + " kasa tespit edilemedi.";
                            }

                            if (Cari != null)
                            {
                                if (retVal.HataMesaj == null)
                                {
                                    String kasaAdi = tsPayment.KasaAdi;
                                    Welroria.Business.Data.QDocument doc = new Welroria.Business.Data.QDocument();
                                    if (Odeme == false)
                                    {
                                        doc.Document_Type = (int)Business.Types.EVRAK_TURLERI.TAHSILAT;
                                    }
                                    else
                                    {
                                        doc.Document_Type = (int)Business.Types.EVRAK_TURLERI.Odeme;
                                    }

                                    if (doc.Document_Type == null)
                                    {
                                        throw new Exception("Evrak Tipi hatalıdır.");
                                    }

                                    Welroria.Domain.Model.QPriceCurrency ParaBirim = Welroria.Business.Data.PARA_BIRIMI.GetMainCurrency;
                                    Welroria.Domain.Model.QPriceCurrency KasaParaBirim = Welroria.Business.Data.KASALAR.GetCurrency(kasaAdi);

                                    if (KasaParaBirim == null)
                                    {
                                        throw new Exception("Para birimi tespit edilemedi kod hatası");
                                    }

                                    // The register's currency must match the main currency by
                                    // symbol and by Id; any mismatch stops the payment with a
                                    // message.
                                    if (KasaParaBirim.Para_Birim_Sembol != ParaBirim.Para_Birim_Sembol)
                                    {
                                        retVal.HataMesaj = "Dövizli işlem kapalıdır.";
                                    }
                                    else if (KasaParaBirim.Id != Business.Data.PARA_BIRIMI.GetMainCurrency.Id)
                                    {
                                        retVal.HataMesaj = "Dövizli işlem kapalıdır.";
                                    }

                                    if (retVal.HataMesaj == null)
                                    {
                                        int? cekId = null;
                                        DateTime? VadeTarihi = null;
                                        List<Business.Data.QSafeRegister> safeRegister = new List<Business.Data.QSafeRegister>();

                                        var kasa = Business.Data.KASALAR.Get(kasaAdi);
                                        doc.Currency = ParaBirim;
                                        doc.Customer = Cari;
                                        doc.Date = DateTime.Now;
                                        doc.Return = false;
                                        doc.Discount = 0;
                                        doc.Date = Welroria.Persistance.Data.Dao.GetDate();
                                        doc.InvoiceNumber = "";
                                        doc.InvoiceDescription = "";
                                        doc.ShippingDate = doc.Date;
                                        doc.Description2 = "";
                                        doc.Description3 = "";
                                        doc.Description4 = "";
                                        doc.Description5 = "";
                                        doc.Description6 = "";
                                        doc.Description7 = "";
                                        doc.Description8 = "";
                                        doc.Description9 = "";
                                        doc.TeknikServis_Guid = tsPayment.TeknikServis_Guid;

                                        // A single register line carries the whole amount with no
                                        // due date and no cheque. EVRAK.Save receives the document
                                        // header and this line.
                                        safeRegister.Add(new Business.Data.QSafeRegister { Name = kasa.KasaAdi, Date = VadeTarihi, CekId = cekId, Kasa_Id = kasa.Id, Payment_Type = kasa.Kasa_Cinsi, Tutar = (double)tsPayment.Tutar, SafeCurrency = KasaParaBirim });
                                        if (Welroria.Business.Data.EVRAK.Save(null, doc, safeRegister).Basarili == false)
                                        {
                                            retVal.HataMesaj = "Tahsilat Yapilamadi";
                                        }
                                    }
                                }
                            }
                            else
                            {
                                retVal.HataMesaj = "Lutfen Tahsilat Tutari Giriniz";
                            }
                        }
                        else
                        {
                            retVal.HataMesaj = "Lutfen Tahsilat Tutari Giriniz";
                        }
                    }
                    else
                    {
                        retVal.HataMesaj = "Lutfen Tahsilat Tutari Giriniz";
                    }
                }
                else
                {
                    retVal.HataMesaj = Welroria.Localization.Properties.Resources.ErrorMessage_PermissionNotFound;
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are not logged; the raw exception message is returned as
                // HataMesaj.
                retVal.HataMesaj = ex.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Hands the next waiting service record to the calling technician. Urgent (Acil) records
        /// with no technician come first, otherwise non-urgent ones, and the oldest by Kayit_Tarih
        /// wins. The record's Guid is returned in TeknikServis_Guid.
        /// </summary>
        public Welroria.Domain.Model.Model.Teknik_Servis.RTeknikServisSiradakiServis TeknikServisSiradakiServisTeknisyenAta(Welroria.Domain.Model.Model.Teknik_Servis.QTeknikServisSiradakiServis teknikServisSiradakiServis)
        {
            var retVal = new Welroria.Domain.Model.Model.Teknik_Servis.RTeknikServisSiradakiServis();
            retVal.Hata_Mesaj = null;

            try
            {
                // "No technician" means a null or 0 Teknisyen_Kullanici_Id. The non-urgent list is
                // queried only when the urgent one is empty.
                var evrakList = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => a.Acil && (a.Teknisyen_Kullanici_Id == null || a.Teknisyen_Kullanici_Id == 0)).ToList();

                if (evrakList.Count == 0)
                    evrakList = Welroria.Persistance.Data.Dao.Query<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(a => !a.Acil && (a.Teknisyen_Kullanici_Id == null || a.Teknisyen_Kullanici_Id == 0)).ToList();

                if (evrakList.Count > 0)
                {
                    var evrak = evrakList.OrderBy(a => a.Kayit_Tarih).FirstOrDefault();
                    if (evrak != null)
                    {

                        // The role check happens after a record is chosen. A non-technician gets a
                        // message, and the chosen record is left unassigned because nothing is
                        // committed.
                        if (AppServices.CurrentLoggedInUserRole != null && AppServices.CurrentLoggedInUserRole.RolAdi == AppServices.ParametreService.TeknikServisTeknisyenRolAdi)
                        {
                            evrak.Teknisyen_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                            retVal.TeknikServis_Guid = evrak.Guid;
                        }
                        else
                        {
                            retVal.Hata_Mesaj = "Teknisyen rolü tanımlı kullanıcılar kullanılabilir. ";
                        }

                        if (retVal.Hata_Mesaj == null)
                        {
                            var _Workspace = WorkspaceFactory.Create();
                            _Workspace.Refresh<Infrastructure.Data.Model.Teknik_Servis.TBL_TEKNIK_SERVIS_EVRAK>(evrak);
                            if (!_Workspace.CommitChanges())
                                retVal.Hata_Mesaj = Welroria.Localization.Properties.Resources.ErrorMessage_DBSaveError;
                        }
                    }
                }
                else
                {
                    retVal.Hata_Mesaj = "Müsait servis kaydı bulunamadı.";
                }
            }
            catch (Exception ex)
            {
                // As in TeknikServisPayment, exceptions are not logged and their message is passed
                // back in Hata_Mesaj.
                retVal.Hata_Mesaj = ex.Message;
            }

            return retVal;
        }

    }
}
