/*
 * Service contract of request/response pairs: each member takes one Q-prefixed request and returns
 * an R-prefixed result, mostly named after the method.
 */
using Welroria.Domain.Model.Model.Teknik_Servis;

namespace Welroria.Domain.Model
{
    public interface ITeknikServisModule
    {
        /// <summary>
        /// The write calls for Durum, Evrak, Parca and DurumHareket use Ekle, Guncelle and Sil
        /// suffixes; DurumHareket has no Guncelle call.
        /// </summary>
        RTeknikServisPayment TeknikServisPayment(QTeknikServisPayment tsPayment);
        RTeknikServisDurumHareketEkle TeknikServisDurumHareketEkle(QTeknikServisDurumHareketEkle tsDurumHareket);
        RTeknikServisDurumEkle TeknikServisDurumEkle(QTeknikServisDurumEkle tsDurumEkle);
        RTeknikServisDurumGuncelle TeknikServisDurumGuncelle(QTeknikServisDurumGuncelle tsDurumGuncelle);
        RTeknikServisEvrakEkle TeknikServisEvrakEkle(QTeknikServisEvrakEkle tsEvrakEkle);
        RTeknikServisEvrakGuncelle TeknikServisEvrakGuncelle(QTeknikServisEvrakGuncelle tsEvrakGuncelle);
        RTeknikServisEvrakSil TeknikServisEvrakSil(QTeknikServisEvrakSil tsEvrakSil);
        RTeknikServisDurumHareketSil TeknikServisDurumHareketSil(QTeknikServisDurumHareketSil tsDurumHareketSil);
        RTeknikServisParcaGuncelle TeknikServisParcaGuncelle(QTeknikServisParcaGuncelle tsParcaGuncelle);
        RTeknikServisParcaEkle TeknikServisParcaEkle(QTeknikServisParcaEkle tsParcaEkle);
        RTeknikServisParcaSil TeknikServisParcaSil(QTeknikServisParcaSil tsParcaSil);
        /// <summary>
        /// Parca data is read through ParcaHareketGetir; the contract has no plain ParcaGetir.
        /// </summary>
        RTeknikServisParcaHareketGetir TeknikServisParcaHareketGetir(QTeknikServisParcaHareketGetir tsParcaHareket);
        RTeknikServisUrunGetir TeknikServisUrunGetir(QTeknikServisUrunGetir tsUrun);
        RTeknikServisEvrakGetir TeknikServisEvrakGetir(QTeknikServisEvrakGetir tsEvrak);
        RTeknikServisOnarimMaliyetiGetir TeknikServisOnarimMaliyetiGetir(QTeknikServisOnarimMaliyetiGetir tsOnarimMaliyeti);
        RTeknikServisCariGetir TeknikServisCariGetir(QTeknikServisCariGetir tsCariUnvani);
        RTeknikServisOdemeDurumuGetir TeknikServisOdemeDurumuGetir(QTeknikServisOdemeDurumuGetir tsOdemeDurumu);
        RTeknikServisDurumGetir TeknikServisDurumGetir(QTeknikServisDurumGetir tsEvrakDurum);
        RTeknikServisTeknikerGetir TeknikServisTeknikerGetir(QTeknikServisTeknikerGetir tsRolAdi);
        /// <summary>
        /// Its request type is QTeknikServisEvrakDurumHareketGetir, not a name built from the
        /// method name as the others are.
        /// </summary>
        RTeknikServisDurumHareketGetir TeknikServisDurumHareketGetir(QTeknikServisEvrakDurumHareketGetir tsEvrakDurumHareket);
        /// <summary>
        /// It takes QTeknikServisSiradakiServis and returns RTeknikServisSiradakiServis; the
        /// TeknisyenAta part of the method name appears in neither type.
        /// </summary>
        RTeknikServisSiradakiServis TeknikServisSiradakiServisTeknisyenAta(QTeknikServisSiradakiServis teknikServisSiradakiServis);
        RTeknikServisDurumSil TeknikServisDurumSil(QTeknikServisDurumSil durumSil);
        /// <summary>
        /// It shares both its request and result types with TeknikServisEvrakGuncelle, so callers
        /// build the same QTeknikServisEvrakGuncelle for either call.
        /// </summary>
        RTeknikServisEvrakGuncelle TeknikServisEvrakKilitKaldır(QTeknikServisEvrakGuncelle tsEvrakGuncelle);
    }
}
