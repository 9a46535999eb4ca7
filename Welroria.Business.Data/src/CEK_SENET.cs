/*
 * Keeps cheque and promissory-note records (TBL_CEKSENET) in step with the account and box
 * movements (TBL_CARI_HESAP_HAREKET) that point to them through CekSenet_Id. The methods add, edit
 * and delete records, set the collection date, list records with details taken from their
 * movements, move a record into another box, and book documents through EVRAK and KASALAR,
 * including the reversal of a bounced record. Every public method except Sil first checks the
 * CekSenetModule license. The update and collection-date methods rewrite the dates of the
 * account-bound movements. PaymentTransferSafe calls TahsilatTarihGuncelle after a box transfer
 * succeeds. PaymentReceipt calls itself once to reverse an endorsement.
 */
using Welroria.Business.Convert;
using Welroria.Business.Data.Model.Cek_Senet;
using Welroria.Domain.Model;
using Welroria.Domain.Model.Model.Invoice;
using Welroria.Infrastructure.Data;
using Welroria.Infrastructure.Data.Model;
using Welroria.Infrastructure.Data.Model.Cari;
using Welroria.Infrastructure.Data.Model.Finans;
using Welroria.Infrastructure.Data.Model.Hareket;
using Welroria.Infrastructure.Data.Model.Kullanıcı;
using Welroria.Localization.Properties;
using Welroria.Persistance.Data;
using Welroria.Services;
using Welroria.Services.ControlService;
using Welroria.Services.LoggingService;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Business.Data
{
    /// <summary>
    /// Static and stateless. Each method reads through Dao and writes through either the shared
    /// AppServices.Workspace or a workspace from WorkspaceFactory.Create, so nothing is kept in
    /// this class between calls.
    /// </summary>
    public class CEK_SENET
    {
        // Çek_Senet
        public static QCekSenetYanit Sil(int Id)
        {
            // Deletes a record only when no movement refers to it. An unknown Id returns
            // ErrorMessage_CekSenetTespitEdilemedi. A record that still has movements gets the
            // same ErrorMessage_KartSilinemedi as a failed commit, so a caller cannot tell these
            // two cases apart. HataMesaj starts as null so that Basarili can be set from it at the
            // end.
            var qCekSenetResponse = new QCekSenetYanit();
            qCekSenetResponse.HataMesaj = null;

            try
            {
                var tbl_Cekler = Dao.Query<TBL_CEKSENET>(x => x.Id == Id).FirstOrDefault();
                if (tbl_Cekler != null)
                {

                    // The count filters on CekSenet_Id alone, so any single movement blocks the
                    // delete, whether it is an account line or a box line.
                    int tahsilatIslemSayisi = Dao.Count<TBL_CARI_HESAP_HAREKET>(x => x.CekSenet_Id == Id);
                    if (tahsilatIslemSayisi == 0)
                    {
                        AppServices.Workspace.Delete(tbl_Cekler);
                        if (!AppServices.Workspace.CommitChanges())
                        {
                            qCekSenetResponse.HataMesaj = Resources.ErrorMessage_KartSilinemedi;
                        }
                    }
                    else
                    {
                        qCekSenetResponse.HataMesaj = Resources.ErrorMessage_KartSilinemedi;
                    }
                }
                else
                {
                    qCekSenetResponse.HataMesaj = Resources.ErrorMessage_CekSenetTespitEdilemedi;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the query, the delete or the commit are logged under the method
                // name. Their text is returned as the error, so the exception never reaches the
                // caller.
                Logger.WriteLog(ex, "Sil");
                qCekSenetResponse.HataMesaj = ex.Message;
            }

            qCekSenetResponse.Basarili = qCekSenetResponse.HataMesaj == null;
            return qCekSenetResponse;
        }

        public static QCekSenetYanit KayitEkleGuncelle(QCekSenet YeniCekSenet)
        {
            // Updates when YeniCekSenet.Id matches a stored record, and inserts otherwise; an Id
            // of 0 or any unknown value takes the insert path. Without an active license, nothing
            // is read or written and only the license error is returned.
            var qCekSenetResponse = new QCekSenetYanit();
            qCekSenetResponse.HataMesaj = null;

            if (!License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                qCekSenetResponse.HataMesaj = Resources.ErrorMessage_LicenseError;
            }
            else
            {
                try
                {

                    var CekSenet = Dao.Query<TBL_CEKSENET>(x => x.Id == YeniCekSenet.Id).FirstOrDefault();
                    if (CekSenet != null)
                    {


                        // An input Tutar of 0 means "keep the stored amount". For example, with
                        // 500 stored: input 0 keeps 500, input 500 passes, and input 600 is
                        // refused. So an amount can only be "changed" to the value it already has.
                        if (YeniCekSenet.Tutar != 0 && CekSenet.Tutar != YeniCekSenet.Tutar)
                        {
                            qCekSenetResponse.HataMesaj = "Tutar güncellenemez!";
                        }
                        else
                        {
                            // Tip is not copied on update, so a record stays a cheque or a note as
                            // it was first saved.
                            CekSenet.Aciklama = YeniCekSenet.Aciklama;
                            CekSenet.Banka_Adi = YeniCekSenet.Banka_Adi;
                            CekSenet.Cek_Numarasi = YeniCekSenet.Numarasi;
                            CekSenet.HesapNumarasi = YeniCekSenet.Hesap_Numarasi;
                            CekSenet.Sahibi = YeniCekSenet.Sahibi;
                            CekSenet.Sube_Adi = YeniCekSenet.Sube_Adi;
                            CekSenet.Vade_Tarih = YeniCekSenet.Vade_Tarih;

                            if (YeniCekSenet.Tutar != 0)
                            CekSenet.Tutar = YeniCekSenet.Tutar;

                            // Only movements tied to an account (Cari_Id set) are realigned; box
                            // movements keep their dates. Each one gets the collection date if
                            // there is one, else the maturity date assigned just above. So editing
                            // Vade_Tarih moves the account lines of a record that has not been
                            // collected yet.
                            var qHareket_Tahsilat_Odemeler = Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.CekSenet_Id ==CekSenet.Id && a.Cari_Id != null).ToList();
                            foreach (var item in qHareket_Tahsilat_Odemeler)
                            {
                                var tarih = CekSenet.Tahsilat_Tarih.HasValue ? CekSenet.Tahsilat_Tarih.Value : CekSenet.Vade_Tarih;
                                // Only movements whose date actually differs are passed to Refresh
                                // before the single commit below.
                                if (item.Tarih != tarih)
                                {
                                    item.Tarih = tarih;
                                    AppServices.Workspace.Refresh<TBL_CARI_HESAP_HAREKET>(item);
                                }
                            }

                            AppServices.Workspace.Refresh<TBL_CEKSENET>(CekSenet);

                            // The record and its changed movements are committed together by one
                            // CommitChanges on the shared workspace. A false result becomes
                            // ErrorMessage_DBSaveError.
                            if (!AppServices.Workspace.CommitChanges())
                            {
                                qCekSenetResponse.HataMesaj = Resources.ErrorMessage_DBSaveError;
                            }

                            // Id is returned even when the commit failed, so callers must check
                            // Basarili and not rely on Id alone.
                            qCekSenetResponse.Id = CekSenet.Id;

                        }
                        

                    }
                    else
                    {
                        // Numbers must be unique across all records, compared without regard to
                        // case and regardless of type. For example, a stored AB12 blocks a new
                        // ab12 whether the stored one is a cheque or a note.
                        int cekSayisi = Dao.Count<TBL_CEKSENET>(x => x.Cek_Numarasi.ToLower() == YeniCekSenet.Numarasi.ToLower());
                        if (cekSayisi <= 0)
                        {
                            var newTBLCekSenet = new TBL_CEKSENET();
                            newTBLCekSenet.Aciklama = YeniCekSenet.Aciklama;
                            newTBLCekSenet.Banka_Adi = YeniCekSenet.Banka_Adi;
                            newTBLCekSenet.Cek_Numarasi = YeniCekSenet.Numarasi;
                            newTBLCekSenet.HesapNumarasi = YeniCekSenet.Hesap_Numarasi;
                            newTBLCekSenet.Sahibi = YeniCekSenet.Sahibi;
                            newTBLCekSenet.Sube_Adi = YeniCekSenet.Sube_Adi;
                            newTBLCekSenet.Vade_Tarih = YeniCekSenet.Vade_Tarih;
                            newTBLCekSenet.Tutar = YeniCekSenet.Tutar;

                            // Tip is stored as 0 for a cheque and 1 for everything else. The test
                            // compares against the localized label, so any Tipi that is not
                            // exactly PaymentType_Cek is saved as a note.
                            newTBLCekSenet.Tip = YeniCekSenet.Tipi == Resources.PaymentType_Cek ? 0 : 1;

                            AppServices.Workspace.Add(newTBLCekSenet);

                            if (!AppServices.Workspace.CommitChanges())
                            {
                                qCekSenetResponse.HataMesaj = Resources.ErrorMessage_DBSaveError;
                            }

                            // The new Id is read back from the entity after the commit and
                            // returned to the caller.
                            qCekSenetResponse.Id = newTBLCekSenet.Id;
                        }
                        else
                        {
                            qCekSenetResponse.HataMesaj = Resources.ErrorMessage_CekNumarasiMevcut;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Errors are logged under this method's name and returned as the message. The
                    // license branch and the duplicate-number branch never reach this block.
                    Logger.WriteLog(ex, "KayitEkleGuncelle");
                    qCekSenetResponse.HataMesaj = ex.Message;
                }
            }

            qCekSenetResponse.Basarili = qCekSenetResponse.HataMesaj == null;
            return qCekSenetResponse;
        }

        public static RCekSenetTahsilatTarihGuncelle TahsilatTarihGuncelle(QCekSenetTahsilatTarihGuncelle cekSenetTahsilatTarihGuncelle)
        {
            // Sets the date a record was collected, stamps the approval time and the logged-in
            // user, and moves the record's account movements to that date. Unlike
            // KayitEkleGuncelle, it commits through a new workspace from WorkspaceFactory.Create
            // rather than AppServices.Workspace. The result carries only Hata_Mesaj, which stays
            // null when everything succeeds.
            var processing = new RCekSenetTahsilatTarihGuncelle();
            processing.Hata_Mesaj = null;

            if (!License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                processing.Hata_Mesaj = Resources.ErrorMessage_LicenseError;
            }
            else
            {
                try
                {
                    var CekSenet = Dao.Query<TBL_CEKSENET>(x => x.Id == cekSenetTahsilatTarihGuncelle.Id).FirstOrDefault();
                    if (CekSenet != null)
                    {
                        // Times are dropped and only days are compared. A date later than today is
                        // refused only when the record already has a collection date. For example,
                        // with a stored date, today is accepted and tomorrow returns the
                        // future-date message; a record with no stored date accepts tomorrow as
                        // well.
                        if (!(CekSenet.Tahsilat_Tarih != null && cekSenetTahsilatTarihGuncelle.Tahsilat_Tarih.Date.Add(new TimeSpan(0, 0, 0)) > DateTime.Now.Date.Add(new TimeSpan(0, 0, 0))))
                        {
                            CekSenet.Tahsilat_Tarih = cekSenetTahsilatTarihGuncelle.Tahsilat_Tarih;
                            CekSenet.Tahsilat_Onay_Tarih = DateTime.Now;
                            // AppServices.CurrentLoggedInUser is read here. Its Id becomes the
                            // approver that the listing Getir later turns into a name; if it is
                            // null, the exception is caught below and its text is returned.
                            CekSenet.Tahsilat_Onay_Kullanici_Id = AppServices.CurrentLoggedInUser.Id;
                            var isTahsilatTarih = CekSenet.Tahsilat_Tarih != null;
                            var Workspace = WorkspaceFactory.Create();
                            // As in the update, only account movements (Cari_Id set) are moved.
                            // Here every one of them is passed to Refresh, whether its date
                            // changed or not.
                            foreach (var item in Dao.Query<TBL_CARI_HESAP_HAREKET>(a => a.CekSenet_Id == CekSenet.Id && a.Cari_Id != null).ToList())
                            {
                                item.Tarih = !isTahsilatTarih ? CekSenet.Vade_Tarih : CekSenet.Tahsilat_Tarih.Value;
                                Workspace.Refresh<TBL_CARI_HESAP_HAREKET>(item);
                            }
                            Workspace.Refresh<TBL_CEKSENET>(CekSenet);
                            // A failed commit returns ErrorMessage_DBSaveError. The field values
                            // assigned above remain on the loaded entity object.
                            if(!Workspace.CommitChanges())
                                processing.Hata_Mesaj = Resources.ErrorMessage_DBSaveError;
                        }
                        else
                        {
                            processing.Hata_Mesaj = "İleri tarih girilemez.";
                        }

                    }
                    else
                    {
                        processing.Hata_Mesaj = Resources.ErrorMessage_CekSenetTespitEdilemedi;
                    }
                }
                catch (Exception ex)
                {
                    Logger.WriteLog(ex, "KayitEkleGuncelle");
                    processing.Hata_Mesaj = ex.Message;
                }
            }

            return processing;
        }

        private static void SetMessageForm(QCekSenetQuery.CekSenetLoadingInfo CekSenetLoadingInfoMethod, QCekSenetLoadingInfo cekSenetLoadingInfo)
        {
            // Forwards a progress message to the caller's optional callback. With a null delegate
            // every progress report does nothing, so Getir can run without a listener.
            if (CekSenetLoadingInfoMethod != null)
            {
                CekSenetLoadingInfoMethod(cekSenetLoadingInfo);
            }
        }

        public static List<QCekSenet> Getir(QCekSenetQuery cekSenetQuery)
        {
            // Lists the records of one type for display and fills in the columns that are derived
            // from their movements. Without an active license it returns an empty list, never
            // null.
            if (License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                // The default filter Id > 0 means "no date limit". When a start date is given,
                // this filter is replaced by the date range rather than combined with it.
                var whereClause = Dao.Ex<TBL_CEKSENET>(x => x.Id > 0);
                var VadeBaslangic = cekSenetQuery.VadeTarihBaslangic;
                var VadeBitis = cekSenetQuery.VadeTarihBitis;
                // CekSenetTuru is compared with the stored Tip as an int. Its values must
                // therefore match the 0 for cheque and 1 for note that KayitEkleGuncelle writes.
                int Tip = (int)cekSenetQuery.CekSenetTuru;

                // Only the start date is checked for null. When it is set, VadeTarihBitis must be
                // set too, because its .Value is read. Both bounds pass through
                // Translate.ToSQLDate and are then compared strictly, so a maturity equal to
                // either translated bound is excluded.
                if (VadeBaslangic != null)
                {
                    VadeBaslangic = Translate.ToSQLDate(VadeBaslangic.Value, true);
                    VadeBitis = Translate.ToSQLDate(VadeBitis.Value, false);

                    whereClause = Dao.Ex<TBL_CEKSENET>(x => x.Vade_Tarih > VadeBaslangic && x.Vade_Tarih < VadeBitis);

                }

                SetMessageForm(cekSenetQuery.CekSenetLoadingInfoMethod, new QCekSenetLoadingInfo { Message = "Çek/Senet bilgileri isteniyor." });

                // The type filter is added last with Dao.And, so it applies with or without the
                // date range.
                whereClause = Dao.And(whereClause, x => x.Tip == Tip);

                // All users are loaded once, and each record's approver id is matched against this
                // list. No id gives an empty name; an id that matches no user gives null.
                var Kullanicilar = Dao.Query<TBL_KULLANICI>(a => a.Id > 0).ToList();

                // Karsiliksiz is copied from the record here and overwritten in the loop from the
                // movements. The Kesinlesme fields carry the record's collection date, approval
                // time and approver.
                var cekSenetList = Dao.Query<TBL_CEKSENET>(whereClause).Select(x => new QCekSenet
                {
                    Tutar = x.Tutar,
                    Id = x.Id,
                    Vade_Tarih = x.Vade_Tarih,
                    Sube_Adi = x.Sube_Adi,
                    Sahibi = x.Sahibi,
                    Hesap_Numarasi = x.HesapNumarasi,
                    Numarasi = x.Cek_Numarasi,
                    Banka_Adi = x.Banka_Adi,
                    Aciklama = x.Aciklama,
                    Tipi = x.Tip == 0 ? Resources.PaymentType_Cek : Resources.PaymentType_Senet,
                    Iade = x.Iade,
                    Karsiliksiz = x.Karsiliksiz,
                    Kesinlesme_Tarih = x.Tahsilat_Tarih,
                    Kesinlesme_Onay_Tarih = x.Tahsilat_Onay_Tarih,
                    Kesinlesme_Onay_Kullanici = !x.Tahsilat_Onay_Kullanici_Id.HasValue ? "" : Kullanicilar.Where(r => r.Id == x.Tahsilat_Onay_Kullanici_Id).Select(a => a.Ad + " " + a.Soyad).FirstOrDefault()
                }).ToList();

                //Cek geçmişi detaylı bilgi
                SetMessageForm(cekSenetQuery.CekSenetLoadingInfoMethod, new QCekSenetLoadingInfo { Message = "Çek/Senet bilgileri derleniyor." });
                // The names in DisplayColumnNames decide which of the three optional blocks below
                // run. Son_Pozisyon, CekAlinanCari and CiroEdilenCari stay unset when their column
                // is hidden, apart from the two position overrides at the end of the loop.
                bool isSonPozisyon = cekSenetQuery.DisplayColumnNames.Contains(Resources.Sepet_CekSenet_SonPozisyon);
                bool isCekAlinanCari = cekSenetQuery.DisplayColumnNames.Contains(Resources.Sepet_CekSenet_CekAlinanCari);
                bool isCekSonVerilenCari = cekSenetQuery.DisplayColumnNames.Contains(Resources.Sepet_CekSenet_CekSonVerilenCari);

                // All boxes are loaded once, so the box name can be looked up in memory for each
                // record.
                var KasalarList = Dao.Query<TBL_KASA>(r => r.Id > 0).ToList();

                // The account type id of bank accounts. It is used to recognise a final movement
                // that is a debit on a bank account.
                int BankaCariTipi = CARILER.GetCustomerTypeId(Resources.Ekran_Musteri_CariTuru_Banka);
                int Sira = 0;
                foreach (var item in cekSenetList)
                {
                    // Sira starts at 1, so the callback receives progress from 1 of N up to N of
                    // N. An empty list sends no progress lines.
                    Sira++;
                    SetMessageForm(cekSenetQuery.CekSenetLoadingInfoMethod, new QCekSenetLoadingInfo { LineCount = Sira, MaximumCount = cekSenetList.Count, CustomerName = "" });

                    var son_Pozisyon = "";

                    // One query per record fetches all of its movements, box and account lines
                    // alike. Everything below filters this in-memory list rather than querying
                    // again.
                    var CekSenetHareketList = Dao.Query<TBL_CARI_HESAP_HAREKET>(r => r.CekSenet_Id == item.Id).ToList();

                    // The earliest box movement by Id names the box the record first entered. If
                    // there is none, KasaAdi is empty and the position later becomes BELİRSİZ.
                    var KasaHareket = CekSenetHareketList.Where(r => r.Kasa_Id != null).OrderBy(r => r.Id).FirstOrDefault();
                    item.KasaAdi = KasaHareket != null ? KasalarList.Where(r => r.Id == KasaHareket.Kasa_Id).Select(r => r.KasaAdi).FirstOrDefault() : "";

                    // A single movement flagged as bounced is enough to flag the record, whatever
                    // the record's own Karsiliksiz field held.
                    item.Karsiliksiz = CekSenetHareketList.Where(r => r.Karsiliksiz).Count() > 0;

                    if (isSonPozisyon)
                    {
                        double borc = 0;
                        int cariCinsi = 0;
                        double alacak = 0;
                        // The latest movement by Id decides the position. With no movements, the
                        // zero values above remain and the first test fails.
                        var CekSonHareket = CekSenetHareketList.Where(r => r.CekSenet_Id == item.Id).OrderByDescending(r => r.Id).FirstOrDefault();
                        if (CekSonHareket != null)
                        {
                            cariCinsi = CekSonHareket.Cari_Cinsi;
                            borc = CekSonHareket.Ana_Borc;
                            alacak = CekSonHareket.Ana_Alacak;
                        }

                        // The value compared against Cari_Cinsi in the test below is 3 for a
                        // cheque and 4 for a note. It is chosen from the display label set in the
                        // projection, not from Tip directly.
                        var CekKasaOdemeTipi = item.Tipi == Resources.PaymentType_Cek ? 3 : 4;

                        // Checked in order. First, if the last movement is a debit on a bank-type
                        // account (a receipt, as EVRAK.Save books one), the record is "paid". Next,
                        // if the last document also has a cash credit in a box that is not a cheque
                        // or note box, it is "collected". Next, if the last movement is a credit (a
                        // payment to the account), it is "endorsed".
                        // Otherwise it is "in portfolio". If there are no movements, CekSonHareket
                        // is null, and the second test dereferences it unless the first already
                        // matched.
                        son_Pozisyon = cariCinsi == BankaCariTipi && borc > 0 ? Resources.Cek_Odendi
                            : CekSenetHareketList.Where(e => e.Evrak_Id == CekSonHareket.Evrak_Id && e.Ana_Alacak > 0 && e.Kasa_Id != null && e.Cari_Cinsi != CekKasaOdemeTipi).Count() > 0 ? Resources.Cek_TahsilEdildi
                            : alacak > 0 ? Resources.Cek_Ciro
                            : Resources.Cek_Portfoy;
                        
                        item.Son_Pozisyon = son_Pozisyon;

                    }

                    if (isCekAlinanCari)
                    {
                        // The first account debit in query order (a receipt's customer line) is
                        // taken as the account the record was received from. Its document date is
                        // shown as the receipt date.
                        var CariBilgiAlinan = CekSenetHareketList.Where(r => r.CekSenet_Id == item.Id && r.Cari_Id != null && r.Ana_Borc > 0).FirstOrDefault();
                        // The account title is read by a separate query for each record that has
                        // such a line, which adds one query per record when this column is shown.
                        if (CariBilgiAlinan != null)
                        {
                            var cariId = CariBilgiAlinan.Cari_Id;
                            item.CekAlinanCari = Dao.Select<TBL_CARI, string>(r => r.Unvan, r => r.Id == cariId).FirstOrDefault();
                            item.TahsilatTarih = CariBilgiAlinan.Evrak_Tarih;
                        }
                    }

                    if (isCekSonVerilenCari)
                    {
                        // The first account credit in query order (a payment's customer line) is
                        // shown as the endorsee. Its document date is shown as the endorsement date.
                        var CariBilgiVerilen = CekSenetHareketList.Where(r => r.CekSenet_Id == item.Id && r.Cari_Id != null && r.Ana_Alacak > 0).FirstOrDefault();
                        // Like the received-from column, this costs one title query for each
                        // record that has a credit line to an account.
                        if (CariBilgiVerilen != null)
                        {
                            var cariId = CariBilgiVerilen.Cari_Id;
                            item.CiroEdilenCari = Dao.Select<TBL_CARI, string>(r => r.Unvan, r => r.Id == cariId).FirstOrDefault();
                            item.CiroTarih = CariBilgiVerilen.Evrak_Tarih;
                        }
                    }

                    // These two overrides run whether or not the position column was requested,
                    // and in this order. A record with no box movement becomes BELİRSİZ, and a
                    // bounced flag then replaces both that value and any computed position.
                    if (KasaHareket == null)
                    {
                        item.Son_Pozisyon = "BELİRSİZ";
                    }

                    if (item.Karsiliksiz)
                    {
                        item.Son_Pozisyon = Resources.Sepet_CekSenet_Karsiliksiz;
                    }
                }

                // The QCekSenet objects built by the projection are returned, now carrying the
                // per-record fields set in the loop.
                return cekSenetList;

            }
            else
            {
                return new List<QCekSenet>();
            }
        }

        public static RCekSenetPaymentProcess PaymentTransferSafe(QCekSenetPaymentTransferSafe cekSenetPaymentTransferSafe)
        {
            // Moves a record, for its full amount, out of the box it first entered and into the
            // box named by KasaAdi, then records today as its collection date. It is refused when
            // the record is not found, when it has no box movement, or when its last document
            // already shows a cash credit in a box whose type differs from the record's own.
            var processing = new RCekSenetPaymentProcess();
            processing.ErrorMessage = null;
            if (License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                var Cek = Dao.Query<TBL_CEKSENET>(a => a.Id == cekSenetPaymentTransferSafe.CekSenet_Id).FirstOrDefault();
                if (Cek != null)
                {
                    var qKasaHareketList = Dao.Query<TBL_CARI_HESAP_HAREKET>(r => r.CekSenet_Id == Cek.Id).ToList();
                    // The earliest box movement gives the source box. The latest movement of any
                    // kind gives the document that is tested for an earlier collection.
                    var KasaHareket = qKasaHareketList.Where(r => r.Kasa_Id != null).OrderBy(r => r.Id).FirstOrDefault();
                    var CekSonHareket = qKasaHareketList.OrderByDescending(r => r.Id).FirstOrDefault();
                    if (KasaHareket != null)
                    {
                        var CekKasaOdemeTipi = 3;
                        // Tip 1 switches the compared value from 3 to 4; any other Tip keeps 3.
                        if (Cek.Tip == 1) CekKasaOdemeTipi = 4;

                        // This is the same condition that Getir uses for its "collected" position:
                        // some line of the last document credits a box whose Cari_Cinsi is not the
                        // record's own box type.
                        var isTahsilTransferToSafe = qKasaHareketList.Where(e => e.Evrak_Id == CekSonHareket.Evrak_Id && e.Ana_Alacak > 0 && e.Kasa_Id != null && e.Cari_Cinsi != CekKasaOdemeTipi).Count() > 0;
                        if (!isTahsilTransferToSafe)
                        {
                            // The source box is read again by id to get its name, because
                            // CreatePay identifies boxes by name.
                            var processBankKasa = Dao.Query<TBL_KASA>(a => a.Id == KasaHareket.Kasa_Id).FirstOrDefault();

                            if(processBankKasa != null)
                            {
                                // Rate 1 and the full Tutar book the transfer at face value. The
                                // invoice and shipping dates are both set to now.
                                var qReceiptRegister = KASALAR.CreatePay(new QPay()
                                {
                                    Cari_Id = cekSenetPaymentTransferSafe.Cari_Id,
                                    CekSenet_Id = Cek.Id,
                                    Rate = 1,
                                    Invoice = new QInvoice { InvoiceDate = DateTime.Now, ShippingDate = DateTime.Now },
                                    Total = Cek.Tutar,
                                    TargetSafe = cekSenetPaymentTransferSafe.KasaAdi,
                                    SourceSafe = processBankKasa.KasaAdi
                                }); 

                                if(qReceiptRegister.Successful)
                                {
                                    // The collection date is set only after the transfer succeeds.
                                    // If that update fails, the transfer stays booked, since no
                                    // reversal is attempted here, and the message carries the
                                    // update's error.
                                    var qProcessPaymentDate = TahsilatTarihGuncelle(new QCekSenetTahsilatTarihGuncelle { Id = Cek.Id, Tahsilat_Tarih = DateTime.Now });
                                    if(!qProcessPaymentDate.Basarili)
                                    {
                                        processing.ErrorMessage = "Tahsilat Tarihi Güncellemedi. Hata : " + qProcessPaymentDate.Hata_Mesaj;
                                    }
                                }
                                else
                                {
                                    processing.ErrorMessage = qReceiptRegister.ErrorMessage;
                                }
                            }
                            else
                            {
                                // A source box id that matches no box row ends with
                                // CokluOdemeKasatespit.
                                processing.ErrorMessage = Resources.CokluOdemeKasatespit;
                            }
                        }
                        else
                        {
                            processing.ErrorMessage = "Tahsil edilmiş çek/senet tekrar tahsil edilemez.";
                        }
                    }
                    else
                    {
                        processing.ErrorMessage = "Çek'in bulunduğu kasa tespit edilemedi.";
                    }
                }
                else
                {
                    processing.ErrorMessage = Resources.ErrorMessage_CekSenetTespitEdilemedi;
                }
            }
            else
            {
                processing.ErrorMessage = Resources.ErrorMessage_LicenseError;
            }
            return processing;
        }

        public static RCekSenetPaymentProcess PaymentReceipt(QCekSenetPayment cekSenetPayment)
        {
            // Books a document that moves the full amount through one box for one account: type 4
            // when Tahsilat is false, type 3 otherwise. With NonPaid set, it books the bounced
            // reversal instead. It finds the account and box the record came from, saves a
            // document flagged as bounced, marks the record bounced and, if the record was passed
            // on, calls itself once for the last endorsee. cekSenetPayment is changed in place
            // (Customer_Id, currencies, KasaAdi), so the caller sees those values afterwards.
            var processing = new RCekSenetPaymentProcess();
            processing.ErrorMessage = null;

            var license = License.CheckLicense("CekSenetModule");

            if (license.ActiveLicense)
            {

                var Cek = Dao.Query<TBL_CEKSENET>(r => r.Id == cekSenetPayment.CekSenet_Id).FirstOrDefault();

                if (Cek != null)
                {

                    int? VerilenCariId = null;
                    int? VerilenEvrakId = null;

                    var isCek_Resit_Evrak = !cekSenetPayment.Tahsilat;

                    if (cekSenetPayment.NonPaid)
                    {
                        var qHareket_Tahsilat_Odemeler = Dao.Query<TBL_CARI_HESAP_HAREKET>(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id).ToList();

                        // Any movement already flagged as bounced blocks a first bounced marking.
                        // A nonzero Customer_Id lets the call through anyway, which the nested
                        // call below relies on after it sets Customer_Id to the endorsee.
                        var IsExceptionDelete = qHareket_Tahsilat_Odemeler.Where(r => r.Karsiliksiz).Count() > 0;

                        if (!IsExceptionDelete || cekSenetPayment.Customer_Id != 0)
                        {
                            if (cekSenetPayment.Customer_Id == 0)
                            {
                                if (!IsExceptionDelete)
                                {
                                    // The first box credit, in query order, gives the box to
                                    // reverse through. The earliest account debit by Id gives the
                                    // account the record was received from, together with its
                                    // rate.
                                    var firstTransactionHareket = qHareket_Tahsilat_Odemeler.Where(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id && r.Kasa_Id != null && r.Ana_Alacak > 0).FirstOrDefault();
                                    if (firstTransactionHareket != null)
                                    {
                                        int? Cari_Id = qHareket_Tahsilat_Odemeler.Where(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id && r.Cari_Id != null && r.Ana_Borc > 0).OrderBy(r => r.Id).Select(r => r.Cari_Id).FirstOrDefault();
                                        // The latest account credit identifies the last endorsee
                                        // and its document. Both stay null when the record was
                                        // never endorsed, and then no second reversing document is
                                        // made.
                                        VerilenCariId = qHareket_Tahsilat_Odemeler.Where(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id && r.Cari_Id != null && r.Ana_Alacak > 0).OrderByDescending(r => r.Id).Select(r => r.Cari_Id).FirstOrDefault();
                                        VerilenEvrakId = qHareket_Tahsilat_Odemeler.Where(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id && r.Cari_Id != null && r.Ana_Alacak > 0).OrderByDescending(r => r.Id).Select(r => r.Evrak_Id).FirstOrDefault();

                                        int? Kasa_Id = firstTransactionHareket.Kasa_Id;
                                        if (Cari_Id != null)
                                        {

                                            // The account's currency is loaded, and its Kur is
                                            // then replaced by the rate stored on the original
                                            // debit line. The reversal is therefore booked at the
                                            // rate of the original entry, not at the currency
                                            // row's current Kur.
                                            int Para_Birimi_Id = Dao.Select<TBL_CARI, int>(r => r.Para_Birimi_Id, r => r.Id == Cari_Id).FirstOrDefault();
                                            var qParaBirimi = Dao.Query<TBL_PARA_BIRIMI>(r => r.Id == Para_Birimi_Id).FirstOrDefault();
                                            if (qParaBirimi != null)
                                            {
                                                cekSenetPayment.CustomerCurrency = new QPriceCurrency
                                                {
                                                    AnaParaBirimi = qParaBirimi.AnaParaBirimi,
                                                    Id = qParaBirimi.Id,
                                                    Para_Birimi_Ad = qParaBirimi.ParaBirimAdi,
                                                    Para_Birimi_Kur = qParaBirimi.Kur,
                                                    Para_Birim_Sembol = qParaBirimi.ParaBirimSembol
                                                };

                                                cekSenetPayment.CustomerCurrency.Para_Birimi_Kur = qHareket_Tahsilat_Odemeler.Where(r => r.CekSenet_Id == cekSenetPayment.CekSenet_Id && r.Cari_Id != null && r.Ana_Borc > 0).OrderBy(r => r.Id).Select(r => r.Kur).FirstOrDefault();
                                            }

                                            // Customer_Id is now nonzero, so the account lookup
                                            // after this NonPaid block finds the original account.
                                            cekSenetPayment.Customer_Id = Cari_Id.Value;
                                        }
                                        else
                                        {
                                            processing.ErrorMessage = "Kasa tespit edilemedi.";
                                        }


                                        if (Kasa_Id != null)
                                        {
                                            var Kasa = Dao.Query<TBL_KASA>(r => r.Id == Kasa_Id).FirstOrDefault();
                                            if (Kasa != null)
                                            {
                                                var qParaBirimi = Dao.Query<TBL_PARA_BIRIMI>(r => r.Id == Kasa.Para_Birimi_Id).FirstOrDefault();
                                                if (qParaBirimi != null)
                                                {
                                                    cekSenetPayment.KasaAdi = Kasa.KasaAdi;
                                                    cekSenetPayment.SafeCurrency = new QPriceCurrency
                                                    {
                                                        AnaParaBirimi = qParaBirimi.AnaParaBirimi,
                                                        Id = qParaBirimi.Id,
                                                        Para_Birimi_Ad = qParaBirimi.ParaBirimAdi,
                                                        Para_Birimi_Kur = qParaBirimi.Kur,
                                                        Para_Birim_Sembol = qParaBirimi.ParaBirimSembol
                                                    };

                                                    // The box currency likewise takes the rate stored on
                                                    // the box movement found above.
                                                    cekSenetPayment.SafeCurrency.Para_Birimi_Kur = firstTransactionHareket.Kur;
                                                };
                                            }
                                        }
                                        else
                                        {
                                            processing.ErrorMessage = "Kasa tespit edilemedi.";
                                        }

                                    }
                                    else
                                    {
                                        processing.ErrorMessage = "Kasa hareketi tespit edilemedi.";
                                    }
                                }
                                else
                                {
                                    processing.ErrorMessage = "Çek/Senet bir defa karşılıksız işaretlenebilir. Çek/Senet karşılıksız hareketi silinmeli.";
                                }
                            }
                            else
                            {
                                // When a caller passes an account together with NonPaid, the
                                // lookup is skipped and document type 3 is forced. VerilenCariId
                                // stays null, so no further nested call follows; this keeps the
                                // recursion to one level.
                                isCek_Resit_Evrak = false;
                            }
                        }
                        else
                        {
                            processing.ErrorMessage = "Çek tekrar karşılıksız işaretlenemez.";
                        }
                    }

                    // Any error set inside the NonPaid block skips the document entirely.
                    if (processing.ErrorMessage == null)
                    {
                        var fCustomer = Dao.Query<TBL_CARI>(r => r.Id == cekSenetPayment.Customer_Id).FirstOrDefault();

                        if (fCustomer != null)
                        {
                            QDocument _document = new QDocument();
                            if (isCek_Resit_Evrak)
                            {
                                _document.Document_Type = 4;
                            }
                            else
                            {
                                _document.Document_Type = 3;
                            }

                            if (license.DemoLicense)
                            {
                                // Demo licenses compare the number of stored documents of this
                                // type with 30. With 30 stored no message is set; with 31 or more,
                                // ErrorMessage_PaymentLicense is set.
                                if (Dao.Count<TBL_EVRAK>(x => x.Evrak_Tipi == _document.Document_Type) > 30)
                                {
                                    processing.ErrorMessage = Resources.ErrorMessage_PaymentLicense;
                                }
                            }

                            int? Cek_Id = Cek.Id;
                            DateTime? VadeTarih = Cek.Vade_Tarih;

                            _document.Currency = cekSenetPayment.CustomerCurrency;
                            _document.Customer = fCustomer;
                            _document.Date = DateTime.Now;
                            _document.Return = false;
                            _document.Discount = 0;
                            _document.Date = DateTime.Now;
                            _document.InvoiceNumber = "";
                            _document.InvoiceDescription = "";
                            // Description2 is filled only for bounced bookings. It names the
                            // record's number and whether it is a Çek or a Senet, according to
                            // Tip.
                            if (cekSenetPayment.NonPaid) _document.Description2 = String.Format(@"{0} numaralı {1} karşılıksız", Cek.Cek_Numarasi, Cek.Tip == 0 ? "Çek" : "Senet");
                            _document.SorumlulukMerkezi_Id = null;


                            var SafeRegisters = new List<QSafeRegister>();

                            // The box is looked up by name: either the caller's KasaAdi or the
                            // name filled in from the original box movement above. Its Id and
                            // Kasa_Cinsi become the box and payment type of the line.
                            var thisSafe = KASALAR.Get(cekSenetPayment.KasaAdi);

                            // The single box line carries the full amount dated at maturity, the
                            // record's id, the box currency and the bounced flag taken from
                            // NonPaid.
                            SafeRegisters.Add(new QSafeRegister {
                                Karsiliksiz = cekSenetPayment.NonPaid,
                                Name = thisSafe.KasaAdi,
                                Date = VadeTarih,
                                CekId = Cek_Id,
                                Kasa_Id = thisSafe.Id,
                                Payment_Type = thisSafe.Kasa_Cinsi,
                                Tutar = Cek.Tutar,
                                SafeCurrency = cekSenetPayment.SafeCurrency
                            });

                            // The whole booking comes from EVRAK.Save, given this document and one
                            // box line. If it fails, its Mesaj is appended to
                            // ErrorMessage_TahsilatYapilamadi.
                            var evrakEditReq = EVRAK.Save(null, _document, SafeRegisters, false, null, null);

                            if (evrakEditReq.Basarili)
                            {
                                if (cekSenetPayment.NonPaid)
                                {

                                    // Only the first-level call (type 4) sets the record's own
                                    // bounced flag, through a new workspace. If that commit fails,
                                    // the saved document is deleted with permission checks turned
                                    // off. The message then says whether the document is gone or
                                    // still stored.
                                    if (isCek_Resit_Evrak)
                                    {
                                        Cek.Karsiliksiz = true;
                                        var WorkspaceCekKarsilik = WorkspaceFactory.Create();
                                        WorkspaceCekKarsilik.Refresh<TBL_CEKSENET>(Cek);
                                        if (!WorkspaceCekKarsilik.CommitChanges())
                                        {
                                            var evrakDeleteRes = EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = evrakEditReq.Evrak_Id, PermissionControl = false });
                                            if (!evrakDeleteRes.Basarili)
                                            {
                                                processing.ErrorMessage = "Ödeme evrakı kayıt edildi fakat çek karşılıksız olarak işaretlenemedi.";
                                            }
                                            else
                                            {
                                                processing.ErrorMessage = "Çek/Senet karşılıksız olarak işaretlenemedi.";
                                            }
                                        }
                                    }

                                    // If the record had been passed to another account, the same
                                    // reversal is booked for the last endorsee. Its currency rate
                                    // comes from the account line of the endorsement document,
                                    // with 0 replaced by 1. The box rate comes from that
                                    // document's box line. Customer_Id is switched before the
                                    // nested call.
                                    if (processing.ErrorMessage == null && VerilenCariId != null)
                                    {
                                        //Cekin verildigi yer
                                        int Para_Birimi_Id=Dao.Select<TBL_CARI, int>(r => r.Para_Birimi_Id, r => r.Id == VerilenCariId).FirstOrDefault();
                                        var qParaBirimi = Dao.Query<TBL_PARA_BIRIMI>(r => r.Id == Para_Birimi_Id).FirstOrDefault();
                                        if (qParaBirimi != null)
                                        {
                                            cekSenetPayment.CustomerCurrency = new QPriceCurrency
                                            {
                                                AnaParaBirimi = qParaBirimi.AnaParaBirimi,
                                                Id = qParaBirimi.Id,
                                                Para_Birimi_Ad = qParaBirimi.ParaBirimAdi,
                                                Para_Birimi_Kur = qParaBirimi.Kur,
                                                Para_Birim_Sembol = qParaBirimi.ParaBirimSembol
                                            };
                                            cekSenetPayment.CustomerCurrency.Para_Birimi_Kur = Dao.Select<TBL_CARI_HESAP_HAREKET, double>(r => r.Kur, r => r.Evrak_Id == VerilenEvrakId && r.Cari_Id != null).FirstOrDefault();
                                            if (cekSenetPayment.CustomerCurrency.Para_Birimi_Kur == 0) cekSenetPayment.CustomerCurrency.Para_Birimi_Kur = 1;
                                        }
                                        cekSenetPayment.SafeCurrency.Para_Birimi_Kur = Dao.Select<TBL_CARI_HESAP_HAREKET, double>(r => r.Kur, r => r.Evrak_Id == VerilenEvrakId && r.Kasa_Id != null).FirstOrDefault();
                                        cekSenetPayment.Customer_Id = VerilenCariId.Value;
                                        // The nested call sees a nonzero Customer_Id, so it books
                                        // a type 3 document without repeating the lookup or
                                        // setting the record's flag again.
                                        var _PaymentReceipt = PaymentReceipt(cekSenetPayment);
                                        if (!_PaymentReceipt.Successful)
                                        {

                                            // If the endorsee reversal fails, the first document
                                            // is deleted and then the bounced flag is cleared, so
                                            // a full rollback leaves the record as it was. Each
                                            // step that fails produces its own message describing
                                            // what was left in place.
                                            var evrakDeleteRes = EVRAK.Delete(new QDeleteDocumentInfo { DocumentId = evrakEditReq.Evrak_Id, PermissionControl = false });

                                            if (!evrakDeleteRes.Basarili)
                                            {
                                                processing.ErrorMessage = "Ödeme evrakı kayıt edildi çek karşılıksız işaretlendi. Çek son verilen cariden geri alınamadı";
                                            }
                                            else
                                            {
                                                Cek.Karsiliksiz = false;
                                                var WorkspaceCekKarsilik = WorkspaceFactory.Create();
                                                WorkspaceCekKarsilik.Refresh<TBL_CEKSENET>(Cek);
                                                if (!WorkspaceCekKarsilik.CommitChanges())
                                                {
                                                    processing.ErrorMessage = "!!! Çek karşılıksız kaldırılamadı. Ödeme evrakı kayıt edildi. çek karşılıksız işaretlendi. Çek son verilen cariden geri alındı. ";
                                                }
                                                else
                                                {
                                                    processing.ErrorMessage = "Çek/Senet verilen çekin geri alınma evrakı girilemedi. Tüm işlemler iptal edildi.";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                processing.ErrorMessage = Resources.ErrorMessage_TahsilatYapilamadi + "-" + evrakEditReq.Mesaj;
                            }
                        }
                        else
                        {
                            processing.ErrorMessage = "Cari tespit edilemedi.";
                        }
                    }
                }
                else
                {
                    processing.ErrorMessage = "Çek tespit edilemedi.";
                }
            }
            else
            {
                processing.ErrorMessage = Resources.ErrorMessage_LicenseError;
            }

            return processing;
        }

        public static QCekSenet Getir(string cekKodu, double Tutar = 0)
        {
            // Finds one record by number, ignoring case. A Tutar above 0 also requires that exact
            // amount; the default of 0 uses Tutar > -1 instead, which admits any non-negative
            // amount. For example, number x1 with no amount matches x1 of any such amount, while
            // x1 with 150 matches only an x1 worth 150. Only the basic fields are filled. It
            // returns null when nothing matches, but an empty QCekSenet when the module is
            // unlicensed.
            if (License.CheckLicense("CekSenetModule").ActiveLicense)
            {
                var Cek = Dao.Query<TBL_CEKSENET>(x => x.Cek_Numarasi.ToLower() == cekKodu.ToLower() && (Tutar > 0 ? x.Tutar == Tutar : x.Tutar > -1)).Select(x => new QCekSenet
                {
                    Tutar = x.Tutar,
                    Id = x.Id,
                    Vade_Tarih = x.Vade_Tarih,
                    Sube_Adi = x.Sube_Adi,
                    Sahibi = x.Sahibi,
                    Hesap_Numarasi = x.HesapNumarasi,
                    Numarasi = x.Cek_Numarasi,
                    Banka_Adi = x.Banka_Adi,
                    Aciklama = x.Aciklama
                }).FirstOrDefault();

                return Cek;
            }
            return new QCekSenet();
        }


    }
}
