/*
 * Exposes screen labels and error texts of the application as static read-only string properties
 * on the partial Resources class, so that callers get localized text through a compiled member
 * instead of a bare key. Every getter follows one pattern: it passes a string literal equal to its
 * own name, together with the shared resourceCulture value, to ResourceManager.GetString and
 * returns the result unchanged. ResourceManager and resourceCulture are the only state the
 * properties share. No getter depends on another, so they can be read in any order. Screen labels
 * come first, grouped under "Ekran_" keys, and error texts follow under "ErrorMessage_" keys.
 */
namespace Welroria.Localization.Properties {
    public partial class Resources {

        /// <summary>
        /// Each property looks up its text by a key that matches the property name character for
        /// character. Renaming the property without renaming the key still compiles, but the lookup
        /// then finds nothing. ResourceManager.GetString returns null when no culture in the
        /// fallback chain holds the key, so callers get null rather than an exception.
        /// </summary>
        public static string Ekran_Recete_Depo {
            // Each read runs a fresh lookup, and nothing is kept in a field here. A caller that
            // copies the result into its own static field keeps the text of the culture that was
            // in effect at that moment, even after resourceCulture changes.
            get {
                // The second argument decides which culture's resource set is searched first. Both
                // ResourceManager and resourceCulture are shared by every property in this class,
                // so changing either one changes what all of these getters return on their next
                // read.
                return ResourceManager.GetString("Ekran_Recete_Depo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Screen texts share the "Ekran_" prefix followed by a screen name, and a control name
        /// after the underscore. Keep new keys in that shape so that neighbouring entries stay
        /// grouped when sorted.
        /// </summary>
        public static string Ekran_Recete_FormAdi {
            // The getter adds no default text of its own. An entry whose value is empty in the
            // resource file reaches the caller as an empty string, while an entry that is absent
            // arrives as null. Callers that test only for null will still show a blank label.
            get {
                return ResourceManager.GetString("Ekran_Recete_FormAdi", resourceCulture);
            }
        }
        
        /// <summary>
        /// A property with no setter cannot be assigned from code. Changing the displayed text
        /// means editing the resource entry named "Ekran_Recete_Menu", not this class.
        /// </summary>
        public static string Ekran_Recete_Menu {
            get {
                return ResourceManager.GetString("Ekran_Recete_Menu", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal is a plain string and the compiler does not check it against the resource
        /// file. A typo here builds without warnings and only shows up at run time as a null
        /// result.
        /// </summary>
        public static string Ekran_Recete_Sakla {
            get {
                return ResourceManager.GetString("Ekran_Recete_Sakla", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every Recete key in this run is a separate lookup. Reading one property never loads,
        /// caches or validates its neighbours on behalf of the caller.
        /// </summary>
        public static string Ekran_Recete_Sec {
            get {
                return ResourceManager.GetString("Ekran_Recete_Sec", resourceCulture);
            }
        }
        
        public static string Ekran_Recete_Sil {
            get {
                return ResourceManager.GetString("Ekran_Recete_Sil", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Recete_StokKodu" and "Ekran_Urun_StokKodu" further down end in the same word but
        /// are unrelated keys. A translator has to fill in both, because a value in one never
        /// appears through the other.
        /// </summary>
        public static string Ekran_Recete_StokKodu {
            get {
                return ResourceManager.GetString("Ekran_Recete_StokKodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the text as it is stored. If a translation holds placeholders, the
        /// caller must format it, because nothing in this property substitutes values.
        /// </summary>
        public static string Ekran_Recete_UretilecekMiktar {
            get {
                return ResourceManager.GetString("Ekran_Recete_UretilecekMiktar", resourceCulture);
            }
        }
        
        public static string Ekran_Recete_UretilecekUrun {
            get {
                return ResourceManager.GetString("Ekran_Recete_UretilecekUrun", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last key under the Recete screen. Keys sorted by name put the Roller entry
        /// right after it, and the code relies on nothing except the exact key string.
        /// </summary>
        public static string Ekran_Recete_UretimYap {
            get {
                return ResourceManager.GetString("Ekran_Recete_UretimYap", resourceCulture);
            }
        }
        
        /// <summary>
        /// Roller has a single key in this class. Adding more keys for that screen follows the same
        /// getter pattern, with the literal copied exactly from the new property name.
        /// </summary>
        public static string Ekran_Roller_RolAdi {
            get {
                return ResourceManager.GetString("Ekran_Roller_RolAdi", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the following "Ekran_Safes_" keys form one group. A key with no suffix, like
        /// this one, sits next to its sub-keys and is looked up independently of them.
        /// </summary>
        public static string Ekran_Safes {
            // Any text the caller sees comes straight from GetString. Beyond the null described
            // above, GetString raises an InvalidOperationException if the entry exists but holds a
            // value that is not a string, so a non-string entry stored under this name surfaces
            // here as an exception.
            get {
                return ResourceManager.GetString("Ekran_Safes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Safes group mixes English and Turkish suffixes, such as Delete next to Duzenle and
        /// Ekle. Each suffix is matched exactly as written, so the language of the suffix has no
        /// effect on how the lookup works.
        /// </summary>
        public static string Ekran_Safes_Delete {
            get {
                return ResourceManager.GetString("Ekran_Safes_Delete", resourceCulture);
            }
        }
        
        public static string Ekran_Safes_Duzenle {
            get {
                return ResourceManager.GetString("Ekran_Safes_Duzenle", resourceCulture);
            }
        }
        
        public static string Ekran_Safes_Ekle {
            get {
                return ResourceManager.GetString("Ekran_Safes_Ekle", resourceCulture);
            }
        }
        
        public static string Ekran_Safes_Ekstre {
            get {
                return ResourceManager.GetString("Ekran_Safes_Ekstre", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Safes_EntegrasyonKodu" and "Ekran_StoreEdit_EntegrasyonKodu" share their last
        /// segment but resolve to separate entries, so each screen's label can be worded on its
        /// own.
        /// </summary>
        public static string Ekran_Safes_EntegrasyonKodu {
            get {
                return ResourceManager.GetString("Ekran_Safes_EntegrasyonKodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that end in Menu appear under several screens, such as Recete and Safes. Each is
        /// qualified by its screen segment, so they never collide in the resource file.
        /// </summary>
        public static string Ekran_Safes_Menu {
            get {
                return ResourceManager.GetString("Ekran_Safes_Menu", resourceCulture);
            }
        }
        
        public static string Ekran_Safes_Sec {
            get {
                return ResourceManager.GetString("Ekran_Safes_Sec", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Safes_Taksitler" belongs to the Safes group and is separate from the
        /// "Ekran_Taksit" family further down. Editing one leaves the other's text unchanged.
        /// </summary>
        public static string Ekran_Safes_Taksitler {
            get {
                return ResourceManager.GetString("Ekran_Safes_Taksitler", resourceCulture);
            }
        }
        
        /// <summary>
        /// This closes the Safes group. The next entries switch to a SafeTransfer screen segment,
        /// which is a distinct prefix, so no key here is shared with the Safes keys above.
        /// </summary>
        public static string Ekran_Safes_Tuslar {
            get {
                return ResourceManager.GetString("Ekran_Safes_Tuslar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The source and target cash box labels for a transfer are separate keys. Translations can
        /// word them differently, so neither should be built from the other.
        /// </summary>
        public static string Ekran_SafeTransfer_HedefKasa {
            // The HedefKasa label comes before KaynakKasa only because keys are kept sorted. Their
            // order in this class does not affect which text either property returns.
            get {
                return ResourceManager.GetString("Ekran_SafeTransfer_HedefKasa", resourceCulture);
            }
        }
        
        public static string Ekran_SafeTransfer_KaynakKasa {
            get {
                return ResourceManager.GetString("Ekran_SafeTransfer_KaynakKasa", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short action labels such as this one are looked up the same way as longer texts. The key
        /// length has no bearing on the result.
        /// </summary>
        public static string Ekran_SafeTransfer_Tamam {
            get {
                return ResourceManager.GetString("Ekran_SafeTransfer_Tamam", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any amount label here is text only. It carries no number formatting, and
        /// culture-specific number display has to be handled by the caller.
        /// </summary>
        public static string Ekran_SafeTransfer_Tutar {
            get {
                return ResourceManager.GetString("Ekran_SafeTransfer_Tutar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The screen segment "Sales" is English while nearby segments are Turkish. Lookups use the
        /// segment exactly as spelled, so a Turkish equivalent of it would be a different key.
        /// </summary>
        public static string Ekran_Sales_Sil {
            get {
                return ResourceManager.GetString("Ekran_Sales_Sil", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has a screen segment but no control suffix, so the whole string is the key. A
        /// caller cannot derive sub-keys from it by appending text without a matching entry in the
        /// resource file.
        /// </summary>
        public static string Ekran_SatisKisitlamalari {
            get {
                return ResourceManager.GetString("Ekran_SatisKisitlamalari", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two SerialTrackingView keys are independent lookups. Showing one label does not
        /// guarantee the other has a translation in the same culture.
        /// </summary>
        public static string Ekran_SerialTrackingView_DisariyaAktar {
            get {
                return ResourceManager.GetString("Ekran_SerialTrackingView_DisariyaAktar", resourceCulture);
            }
        }
        
        public static string Ekran_SerialTrackingView_IceriyeAktar {
            get {
                return ResourceManager.GetString("Ekran_SerialTrackingView_IceriyeAktar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each Shortcuts entry is an ordinary string resource. Whatever key binding a caller
        /// attaches to it is not stored or checked here.
        /// </summary>
        public static string Ekran_Shortcuts_Default {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_Default", resourceCulture);
            }
        }
        
        /// <summary>
        /// The entries for entering and leaving design mode are separate keys, so a translation can
        /// change one without touching the other.
        /// </summary>
        public static string Ekran_Shortcuts_DizaynModunaGecis {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_DizaynModunaGecis", resourceCulture);
            }
        }
        
        public static string Ekran_Shortcuts_DizaynModundanCikis {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_DizaynModundanCikis", resourceCulture);
            }
        }
        
        /// <summary>
        /// Gruplar and GrupSabitle are listed in ordinal sort order, with the capital S of Sabitle
        /// placed after the lowercase r. The order has no effect on lookup.
        /// </summary>
        public static string Ekran_Shortcuts_Gruplar {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_Gruplar", resourceCulture);
            }
        }
        
        public static string Ekran_Shortcuts_GrupSabitle {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_GrupSabitle", resourceCulture);
            }
        }
        
        public static string Ekran_Shortcuts_Klavye {
            get {
                return ResourceManager.GetString("Ekran_Shortcuts_Klavye", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like "Ekran_SatisKisitlamalari", this key is a screen segment alone. A caller needing
        /// per-control text must add new keys with their own properties rather than build names
        /// from this one.
        /// </summary>
        public static string Ekran_Siparisler {
            get {
                return ResourceManager.GetString("Ekran_Siparisler", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_StoreEdit" and "Ekran_StoreForm" are distinct key families. A text added to one
        /// is not visible through the other.
        /// </summary>
        public static string Ekran_StoreEdit {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_Adres {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_Adres", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_DepoAd {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_DepoAd", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_EntegrasyonKodu {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_EntegrasyonKodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// The StoreEdit labels for address, names and tax fields are each stored under their own
        /// key. A form that shows all of them makes one lookup per label.
        /// </summary>
        public static string Ekran_StoreEdit_Sube {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_Sube", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_Unvan {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_Unvan", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_VergiDairesi {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_VergiDairesi", resourceCulture);
            }
        }
        
        public static string Ekran_StoreEdit_VergiNumarasi {
            get {
                return ResourceManager.GetString("Ekran_StoreEdit_VergiNumarasi", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_StoreForm" is the bare-segment key of its family and is looked up separately from
        /// the Hareketler, HedefDeposec and TransferYap keys below it.
        /// </summary>
        public static string Ekran_StoreForm {
            get {
                return ResourceManager.GetString("Ekran_StoreForm", resourceCulture);
            }
        }
        
        public static string Ekran_StoreForm_Hareketler {
            get {
                return ResourceManager.GetString("Ekran_StoreForm_Hareketler", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the lowercase "sec" exactly as written. Writing "HedefDepoSec" in the
        /// resource file would create a different key, and this property would return null.
        /// </summary>
        public static string Ekran_StoreForm_HedefDeposec {
            get {
                return ResourceManager.GetString("Ekran_StoreForm_HedefDeposec", resourceCulture);
            }
        }
        
        public static string Ekran_StoreForm_TransferYap {
            get {
                return ResourceManager.GetString("Ekran_StoreForm_TransferYap", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Taksit" and its three sub-keys form one group. Because the bare key is also a
        /// prefix of the others, a search by prefix in the resource file finds all four, but
        /// GetString matches only the full name.
        /// </summary>
        public static string Ekran_Taksit {
            get {
                return ResourceManager.GetString("Ekran_Taksit", resourceCulture);
            }
        }
        
        public static string Ekran_Taksit_TaksitAdi {
            get {
                return ResourceManager.GetString("Ekran_Taksit_TaksitAdi", resourceCulture);
            }
        }
        
        public static string Ekran_Taksit_TaksitKomisyonGider {
            get {
                return ResourceManager.GetString("Ekran_Taksit_TaksitKomisyonGider", resourceCulture);
            }
        }
        
        public static string Ekran_Taksit_TaksitOran {
            get {
                return ResourceManager.GetString("Ekran_Taksit_TaksitOran", resourceCulture);
            }
        }
        
        /// <summary>
        /// ToplamEkran has a single key here. Its screen segment is one word, so the key has
        /// exactly two underscores, like the other screen labels.
        /// </summary>
        public static string Ekran_ToplamEkran_IndirimTutari {
            get {
                return ResourceManager.GetString("Ekran_ToplamEkran_IndirimTutari", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Urun group is the largest screen group in this class. Every label in it is resolved
        /// one at a time, and none is computed from another.
        /// </summary>
        public static string Ekran_Urun_Aciklama {
            get {
                return ResourceManager.GetString("Ekran_Urun_Aciklama", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alan1 and Alan2 differ only in their final digit. The digit belongs to the key, so a
        /// third field would need its own entry and property, and nothing here builds these names
        /// in a loop.
        /// </summary>
        public static string Ekran_Urun_Alan1 {
            get {
                return ResourceManager.GetString("Ekran_Urun_Alan1", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_Alan2 {
            get {
                return ResourceManager.GetString("Ekran_Urun_Alan2", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_AlisKdvHaric {
            get {
                return ResourceManager.GetString("Ekran_Urun_AlisKdvHaric", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_AltGrup {
            get {
                return ResourceManager.GetString("Ekran_Urun_AltGrup", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_AnaGrup {
            get {
                return ResourceManager.GetString("Ekran_Urun_AnaGrup", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Urun_Barkod" and "Ekran_Urun_BarkodUret" share a prefix but are matched whole, so
        /// a missing BarkodUret entry does not borrow the Barkod text.
        /// </summary>
        public static string Ekran_Urun_Barkod {
            get {
                return ResourceManager.GetString("Ekran_Urun_Barkod", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_BarkodUret {
            get {
                return ResourceManager.GetString("Ekran_Urun_BarkodUret", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_Birim {
            get {
                return ResourceManager.GetString("Ekran_Urun_Birim", resourceCulture);
            }
        }
        
        /// <summary>
        /// The suffix is all capitals here. Resource files must use the same capitals, because, as
        /// with NOTSUPPORT further down, case is part of the key.
        /// </summary>
        public static string Ekran_Urun_KDV {
            get {
                return ResourceManager.GetString("Ekran_Urun_KDV", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_SatisFiyat {
            get {
                return ResourceManager.GetString("Ekran_Urun_SatisFiyat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The label text is all this returns. Whatever the control does when clicked is handled
        /// outside these properties.
        /// </summary>
        public static string Ekran_Urun_SonKartiGetir {
            get {
                return ResourceManager.GetString("Ekran_Urun_SonKartiGetir", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_Stok {
            get {
                return ResourceManager.GetString("Ekran_Urun_Stok", resourceCulture);
            }
        }
        
        public static string Ekran_Urun_StokKodu {
            get {
                return ResourceManager.GetString("Ekran_Urun_StokKodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_Urun_StokKodu" and "Ekran_Urun_StokKoduDegistir" are adjacent, and the longer one
        /// starts with the shorter. Exact matching keeps their values apart.
        /// </summary>
        public static string Ekran_Urun_StokKoduDegistir {
            get {
                return ResourceManager.GetString("Ekran_Urun_StokKoduDegistir", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Ekran_UrunBirim" and "Ekran_UrunBirimDuzenle" differ only by a suffix, yet they are
        /// separate keys with separate values. A missing translation in one does not fall back to
        /// the other.
        /// </summary>
        public static string Ekran_UrunBirim {
            get {
                return ResourceManager.GetString("Ekran_UrunBirim", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compare with "Ekran_UrunBirimDuzenle" below. The only difference is the underscore
        /// before Duzenle, and that single character makes them separate keys, so a caller reading
        /// the wrong property gets the other entry's text or null.
        /// </summary>
        public static string Ekran_UrunBirim_Duzenle {
            get {
                return ResourceManager.GetString("Ekran_UrunBirim_Duzenle", resourceCulture);
            }
        }
        
        public static string Ekran_UrunBirim_Ekle {
            get {
                return ResourceManager.GetString("Ekran_UrunBirim_Ekle", resourceCulture);
            }
        }
        
        public static string Ekran_UrunBirim_Sec {
            get {
                return ResourceManager.GetString("Ekran_UrunBirim_Sec", resourceCulture);
            }
        }
        
        public static string Ekran_UrunBirim_Sil {
            get {
                return ResourceManager.GetString("Ekran_UrunBirim_Sil", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the bare key of the UrunBirimDuzenle family. It sorts after all
        /// "Ekran_UrunBirim_" keys because underscore comes before the letter D in ordinal order.
        /// </summary>
        public static string Ekran_UrunBirimDuzenle {
            get {
                return ResourceManager.GetString("Ekran_UrunBirimDuzenle", resourceCulture);
            }
        }
        
        public static string Ekran_UrunBirimDuzenle_BirimAdi {
            get {
                return ResourceManager.GetString("Ekran_UrunBirimDuzenle_BirimAdi", resourceCulture);
            }
        }
        
        public static string Ekran_UrunBirimDuzenle_MiktarSor {
            get {
                return ResourceManager.GetString("Ekran_UrunBirimDuzenle_MiktarSor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The User screen has a single key here. Its text is returned whole, and nothing in this
        /// getter depends on user settings.
        /// </summary>
        public static string Ekran_User_VarsayilanEvrakYok {
            get {
                return ResourceManager.GetString("Ekran_User_VarsayilanEvrakYok", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Vardiya group holds nine labels, one lookup each. Date labels such as this carry no
        /// date format, so date display stays with the caller.
        /// </summary>
        public static string Ekran_Vardiya_BaslangicTarihi {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_BaslangicTarihi", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_BitisTarihi {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_BitisTarihi", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_HesaplananKredi {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_HesaplananKredi", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_HesaplananNakit {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_HesaplananNakit", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_KullaniciAdi {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_KullaniciAdi", resourceCulture);
            }
        }
        
        /// <summary>
        /// Labels for calculated, approved and difference amounts are separate keys. Translations
        /// can give each one different wording without affecting any computation, because these
        /// properties return text only.
        /// </summary>
        public static string Ekran_Vardiya_NakitFark {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_NakitFark", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_OnaylananKredi {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_OnaylananKredi", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_OnaylananNakit {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_OnaylananNakit", resourceCulture);
            }
        }
        
        public static string Ekran_Vardiya_OnaylayanKullanici {
            get {
                return ResourceManager.GetString("Ekran_Vardiya_OnaylayanKullanici", resourceCulture);
            }
        }
        
        /// <summary>
        /// The segment after YazarkasaAyarlar is used exactly as spelled. Whatever it refers to
        /// outside this class, the lookup treats it as plain key text.
        /// </summary>
        public static string Ekran_YazarkasaAyarlar_Hugin {
            get {
                return ResourceManager.GetString("Ekran_YazarkasaAyarlar_Hugin", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling "IpAdress" exactly. A resource entry spelled any other way
        /// does not match, and this property then returns null.
        /// </summary>
        public static string Ekran_YazarkasaAyarlar_IpAdress {
            get {
                return ResourceManager.GetString("Ekran_YazarkasaAyarlar_IpAdress", resourceCulture);
            }
        }
        
        public static string Ekran_YazarkasaAyarlar_Kaydet {
            get {
                return ResourceManager.GetString("Ekran_YazarkasaAyarlar_Kaydet", resourceCulture);
            }
        }
        
        public static string Ekran_YazarkasaAyarlar_SeriNumarasi {
            get {
                return ResourceManager.GetString("Ekran_YazarkasaAyarlar_SeriNumarasi", resourceCulture);
            }
        }
        
        /// <summary>
        /// The printer template labels for time and date are text only. The template format they
        /// describe is not handled here.
        /// </summary>
        public static string Ekran_YaziciSablonlari_Saat {
            get {
                return ResourceManager.GetString("Ekran_YaziciSablonlari_Saat", resourceCulture);
            }
        }
        
        public static string Ekran_YaziciSablonlari_Tarih {
            get {
                return ResourceManager.GetString("Ekran_YaziciSablonlari_Tarih", resourceCulture);
            }
        }
        
        /// <summary>
        /// YerelAyarlar keys close the screen labels. Ekran_YerelAyarlar_Sil is one of several keys
        /// ending in Sil, and each screen's Sil is stored and translated on its own.
        /// </summary>
        public static string Ekran_YerelAyarlar_Dokunmatik {
            get {
                return ResourceManager.GetString("Ekran_YerelAyarlar_Dokunmatik", resourceCulture);
            }
        }
        
        public static string Ekran_YerelAyarlar_Sil {
            get {
                return ResourceManager.GetString("Ekran_YerelAyarlar_Sil", resourceCulture);
            }
        }
        
        /// <summary>
        /// Error texts use the "ErrorMessage_" prefix. Some follow it with Turkish words and some
        /// with English words. Both forms are plain keys, and a lookup must use the exact spelling
        /// shown.
        /// </summary>
        public static string ErrorMessage_AdminUserLogined {
            // Error keys are looked up by exactly the same path as screen labels. Nothing in the
            // getter marks a text as an error or raises anything when one is read.
            get {
                return ResourceManager.GetString("ErrorMessage_AdminUserLogined", resourceCulture);
            }
        }
        
        public static string ErrorMessage_AktifKullaniciSayisiAsildi {
            get {
                return ResourceManager.GetString("ErrorMessage_AktifKullaniciSayisiAsildi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_AktifKullanilanTaksitMevcut {
            get {
                return ResourceManager.GetString("ErrorMessage_AktifKullanilanTaksitMevcut", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whether this text expects a field name inserted into it is decided by the resource
        /// value, not by this getter, which returns it unformatted.
        /// </summary>
        public static string ErrorMessage_AlaniZorunlu {
            get {
                return ResourceManager.GetString("ErrorMessage_AlaniZorunlu", resourceCulture);
            }
        }
        
        public static string ErrorMessage_AlisverisIptal {
            get {
                return ResourceManager.GetString("ErrorMessage_AlisverisIptal", resourceCulture);
            }
        }
        
        public static string ErrorMessage_AllBasketSaveNotLocked {
            get {
                return ResourceManager.GetString("ErrorMessage_AllBasketSaveNotLocked", resourceCulture);
            }
        }
        
        public static string ErrorMessage_AyniIsimdeSirket {
            get {
                return ResourceManager.GetString("ErrorMessage_AyniIsimdeSirket", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_Barkod" is a prefix of several later keys, such as
        /// BarkodBaskaUrundeTanimli and BarkodOkutulamaz. Lookup never matches by prefix, so each
        /// needs its own entry.
        /// </summary>
        public static string ErrorMessage_Barkod {
            get {
                return ResourceManager.GetString("ErrorMessage_Barkod", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BarkodBaskaUrundeTanimli {
            get {
                return ResourceManager.GetString("ErrorMessage_BarkodBaskaUrundeTanimli", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BarkodModuleNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_BarkodModuleNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BarkodOkutulamaz {
            get {
                return ResourceManager.GetString("ErrorMessage_BarkodOkutulamaz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BarkodStokKoduOlarakTanimli {
            get {
                return ResourceManager.GetString("ErrorMessage_BarkodStokKoduOlarakTanimli", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BilgilerYanlis {
            get {
                return ResourceManager.GetString("ErrorMessage_BilgilerYanlis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_BilinmeyenHata {
            get {
                return ResourceManager.GetString("ErrorMessage_BilinmeyenHata", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_Birim" is unrelated to the "Ekran_UrunBirim" keys. The two prefixes keep
        /// screen and error texts in separate key families even when the words overlap.
        /// </summary>
        public static string ErrorMessage_Birim {
            get {
                return ResourceManager.GetString("ErrorMessage_Birim", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CariKodNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_CariKodNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CariKoduTanimli {
            get {
                return ResourceManager.GetString("ErrorMessage_CariKoduTanimli", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CariTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_CariTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CariTuruEvrakKisit {
            get {
                return ResourceManager.GetString("ErrorMessage_CariTuruEvrakKisit", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys mixing English words, such as this one, sit in ordinal order among Turkish ones.
        /// "ErrorMessage_CashRegisterModuleNotFound" sorts before "ErrorMessage_CekNumarasiMevcut"
        /// because "a" comes before "e".
        /// </summary>
        public static string ErrorMessage_CashRegisterModuleNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_CashRegisterModuleNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ColorCodeNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_ColorCodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// CekNumarasiMevcut and CekNumberEmpty share the Cek prefix but continue in different
        /// languages. A caller must use the property that matches the exact spelling, not a
        /// translated form of it.
        /// </summary>
        public static string ErrorMessage_CekNumarasiMevcut {
            get {
                return ResourceManager.GetString("ErrorMessage_CekNumarasiMevcut", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CekNumberEmpty {
            get {
                return ResourceManager.GetString("ErrorMessage_CekNumberEmpty", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CekSenetTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_CekSenetTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CheckingDocumentCustomerSelected {
            get {
                return ResourceManager.GetString("ErrorMessage_CheckingDocumentCustomerSelected", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CheckingDocumentNotSelected {
            get {
                return ResourceManager.GetString("ErrorMessage_CheckingDocumentNotSelected", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CountingError {
            get {
                return ResourceManager.GetString("ErrorMessage_CountingError", resourceCulture);
            }
        }
        
        public static string ErrorMessage_CustomerPriceTypeNotActived {
            get {
                return ResourceManager.GetString("ErrorMessage_CustomerPriceTypeNotActived", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DatabaseCreateError {
            get {
                return ResourceManager.GetString("ErrorMessage_DatabaseCreateError", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DatabaseDeleteRow {
            get {
                return ResourceManager.GetString("ErrorMessage_DatabaseDeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_DatabaseSaveError" and "ErrorMessage_DBSaveError" are two separate keys.
        /// Each resolves only to its own entry.
        /// </summary>
        public static string ErrorMessage_DatabaseSaveError {
            get {
                return ResourceManager.GetString("ErrorMessage_DatabaseSaveError", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DBSaveError {
            get {
                return ResourceManager.GetString("ErrorMessage_DBSaveError", resourceCulture);
            }
        }
        
        /// <summary>
        /// DemoMySQL and DemoSQL, and likewise LicenseMySQL and LicenseSQL further down, are pairs
        /// of separate keys. Each one resolves only to its own value.
        /// </summary>
        public static string ErrorMessage_DemoMySQL {
            get {
                return ResourceManager.GetString("ErrorMessage_DemoMySQL", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DemoSQL {
            get {
                return ResourceManager.GetString("ErrorMessage_DemoSQL", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DepoAdi {
            get {
                return ResourceManager.GetString("ErrorMessage_DepoAdi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DepoYanlis {
            get {
                return ResourceManager.GetString("ErrorMessage_DepoYanlis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DesteklenmeyenEvrakTuruUrun {
            get {
                return ResourceManager.GetString("ErrorMessage_DesteklenmeyenEvrakTuruUrun", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DocumentControlCallMultipleDocument {
            get {
                return ResourceManager.GetString("ErrorMessage_DocumentControlCallMultipleDocument", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DocumentCountZeroFilter {
            get {
                return ResourceManager.GetString("ErrorMessage_DocumentCountZeroFilter", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DogruKasaSecin {
            get {
                return ResourceManager.GetString("ErrorMessage_DogruKasaSecin", resourceCulture);
            }
        }
        
        public static string ErrorMessage_DogruTutarYaziniz {
            get {
                return ResourceManager.GetString("ErrorMessage_DogruTutarYaziniz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_EmptyBarcode {
            get {
                return ResourceManager.GetString("ErrorMessage_EmptyBarcode", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ErrorCustomerBalanceQuantity {
            get {
                return ResourceManager.GetString("ErrorMessage_ErrorCustomerBalanceQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_Evrak" and "ErrorMessage_EvrakTespitEdilemedi" are matched whole. A
        /// missing longer entry returns null and does not fall back to the shorter text.
        /// </summary>
        public static string ErrorMessage_Evrak {
            get {
                return ResourceManager.GetString("ErrorMessage_Evrak", resourceCulture);
            }
        }
        
        public static string ErrorMessage_EvrakTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_EvrakTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_FarkliParaBirimiKrediKartiOdemesi {
            get {
                return ResourceManager.GetString("ErrorMessage_FarkliParaBirimiKrediKartiOdemesi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_FiyatIleCikisYapilamaz {
            get {
                return ResourceManager.GetString("ErrorMessage_FiyatIleCikisYapilamaz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Group {
            get {
                return ResourceManager.GetString("ErrorMessage_Group", resourceCulture);
            }
        }
        
        public static string ErrorMessage_GrupEklerkenHata {
            get {
                return ResourceManager.GetString("ErrorMessage_GrupEklerkenHata", resourceCulture);
            }
        }
        
        public static string ErrorMessage_GrupSabitlenirkenHata {
            get {
                return ResourceManager.GetString("ErrorMessage_GrupSabitlenirkenHata", resourceCulture);
            }
        }
        
        public static string ErrorMessage_HicMusteriTanimliDegil {
            get {
                return ResourceManager.GetString("ErrorMessage_HicMusteriTanimliDegil", resourceCulture);
            }
        }
        
        public static string ErrorMessage_IadeIptalEdilemez {
            get {
                return ResourceManager.GetString("ErrorMessage_IadeIptalEdilemez", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key name is plain ASCII even though it concerns non-ASCII characters in names. Only
        /// the resource value, which the getter returns as stored, may contain such characters.
        /// </summary>
        public static string ErrorMessage_ImageNameTurkishCharacter {
            get {
                return ResourceManager.GetString("ErrorMessage_ImageNameTurkishCharacter", resourceCulture);
            }
        }
        
        public static string ErrorMessage_InvoiceExiting {
            get {
                return ResourceManager.GetString("ErrorMessage_InvoiceExiting", resourceCulture);
            }
        }
        
        public static string ErrorMessage_InvoiceNumberNotEmpty {
            get {
                return ResourceManager.GetString("ErrorMessage_InvoiceNumberNotEmpty", resourceCulture);
            }
        }
        
        public static string ErrorMessage_IskontoDegerGir {
            get {
                return ResourceManager.GetString("ErrorMessage_IskontoDegerGir", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KartSilinemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_KartSilinemedi", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_Kasa", "ErrorMessage_KasaKayitlari_Tutar" and "ErrorMessage_KasaYok" share
        /// a start and stay distinct. The middle one is the only error key here with a second
        /// underscore.
        /// </summary>
        public static string ErrorMessage_Kasa {
            get {
                return ResourceManager.GetString("ErrorMessage_Kasa", resourceCulture);
            }
        }
        
        /// <summary>
        /// The extra underscore is part of the key. A resource entry written as
        /// "ErrorMessage_KasaKayitlariTutar" would not match, and this property would return null.
        /// </summary>
        public static string ErrorMessage_KasaKayitlari_Tutar {
            get {
                return ResourceManager.GetString("ErrorMessage_KasaKayitlari_Tutar", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KasaYok {
            get {
                return ResourceManager.GetString("ErrorMessage_KasaYok", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KilitliEvrak {
            get {
                return ResourceManager.GetString("ErrorMessage_KilitliEvrak", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KilitliEvrakSilinemez {
            get {
                return ResourceManager.GetString("ErrorMessage_KilitliEvrakSilinemez", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KomisyonOranHatali {
            get {
                return ResourceManager.GetString("ErrorMessage_KomisyonOranHatali", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KontrolYapilmis {
            get {
                return ResourceManager.GetString("ErrorMessage_KontrolYapilmis", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KullaniciAdi {
            get {
                return ResourceManager.GetString("ErrorMessage_KullaniciAdi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KullaniciAdiSifreKullanilamaz {
            get {
                return ResourceManager.GetString("ErrorMessage_KullaniciAdiSifreKullanilamaz", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KullaniciTespitEdilemedi {
            get {
                return ResourceManager.GetString("ErrorMessage_KullaniciTespitEdilemedi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_KullaniciVardiyaBitirilmeli {
            get {
                return ResourceManager.GetString("ErrorMessage_KullaniciVardiyaBitirilmeli", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is kept exactly as spelled, including the short final segment. Lookup does not
        /// expand or correct abbreviations.
        /// </summary>
        public static string ErrorMessage_KurHat {
            get {
                return ResourceManager.GetString("ErrorMessage_KurHat", resourceCulture);
            }
        }
        
        /// <summary>
        /// LicenseError, LicenseMySQL, LicenseSQL and LotTrackingLicense are four separate entries.
        /// Showing one license text never supplies another.
        /// </summary>
        public static string ErrorMessage_LicenseError {
            get {
                return ResourceManager.GetString("ErrorMessage_LicenseError", resourceCulture);
            }
        }
        
        public static string ErrorMessage_LicenseMySQL {
            get {
                return ResourceManager.GetString("ErrorMessage_LicenseMySQL", resourceCulture);
            }
        }
        
        public static string ErrorMessage_LicenseSQL {
            get {
                return ResourceManager.GetString("ErrorMessage_LicenseSQL", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the stored text only. Any limit value a caller wants to show must be
        /// combined with it by the caller.
        /// </summary>
        public static string ErrorMessage_Limit {
            get {
                return ResourceManager.GetString("ErrorMessage_Limit", resourceCulture);
            }
        }
        
        public static string ErrorMessage_LogHatasi {
            get {
                return ResourceManager.GetString("ErrorMessage_LogHatasi", resourceCulture);
            }
        }
        
        public static string ErrorMessage_LotTrackingLicense {
            get {
                return ResourceManager.GetString("ErrorMessage_LotTrackingLicense", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter reads the same shared ResourceManager, so a change to that manager's
        /// culture settings affects error texts such as this one and screen labels at the same
        /// time.
        /// </summary>
        public static string ErrorMessage_LutfenTahsilatTutariGiriniz {
            get {
                return ResourceManager.GetString("ErrorMessage_LutfenTahsilatTutariGiriniz", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains non-ASCII letters. Lookup compares the name exactly, so the resource
        /// file must hold the same characters. A form that looks similar but uses a different
        /// character, for example a dotted i in place of a dotless one, is treated as a different
        /// key and yields null.
        /// </summary>
        public static string ErrorMessage_MaliBellekRaporuYazdırılamadı {
            // The property name and the key literal use the same letters. A rename must change
            // both together, because changing only the literal to an ASCII spelling still compiles
            // but then returns null.
            get {
                return ResourceManager.GetString("ErrorMessage_MaliBellekRaporuYazdırılamadı", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ManufacturerNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_ManufacturerNotFound", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ModuleNotInstalled {
            get {
                return ResourceManager.GetString("ErrorMessage_ModuleNotInstalled", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys written in English use the same "ErrorMessage_" prefix as the Turkish ones, so
        /// sorting places "ErrorMessage_NameIsNull" among the Turkish keys by ordinal order.
        /// </summary>
        public static string ErrorMessage_NameIsNull {
            get {
                return ResourceManager.GetString("ErrorMessage_NameIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capitalisation of this key is part of the key. ResourceManager compares names
        /// case-sensitively unless its IgnoreCase flag is set.
        /// </summary>
        public static string ErrorMessage_NOTSUPPORT {
            get {
                return ResourceManager.GetString("ErrorMessage_NOTSUPPORT", resourceCulture);
            }
        }
        
        public static string ErrorMessage_Odemehatasi {
            // The lowercase h inside this key is significant. A lookup for
            // "ErrorMessage_OdemeHatasi" would not find this entry while the manager compares
            // case-sensitively, and it would return null.
            get {
                return ResourceManager.GetString("ErrorMessage_Odemehatasi", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase y in "Fiyatyok" is likewise part of the key, and resource files must copy
        /// it exactly.
        /// </summary>
        public static string ErrorMessage_OnayBekleyenFiyatyok {
            get {
                return ResourceManager.GetString("ErrorMessage_OnayBekleyenFiyatyok", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ErrorMessage_PackageProductRowsExiting" and "ErrorMessage_InvoiceExiting" above share
        /// their last word. They are still independent keys with their own values.
        /// </summary>
        public static string ErrorMessage_PackageProductRowsExiting {
            get {
                return ResourceManager.GetString("ErrorMessage_PackageProductRowsExiting", resourceCulture);
            }
        }
        
        public static string ErrorMessage_ParaBirimiEksik {
            get {
                return ResourceManager.GetString("ErrorMessage_ParaBirimiEksik", resourceCulture);
            }
        }
        
        public static string ErrorMessage_PaymentLicense {
            get {
                return ResourceManager.GetString("ErrorMessage_PaymentLicense", resourceCulture);
            }
        }
        
        /// <summary>
        /// Payment-related error keys, PaymentLicense and PaymentTypeNotFound, are separate
        /// lookups. A caller reporting both conditions reads two properties.
        /// </summary>
        public static string ErrorMessage_PaymentTypeNotFound {
            get {
                return ResourceManager.GetString("ErrorMessage_PaymentTypeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// If a key is missing from a specific culture's file, ResourceManager falls back to the
        /// parent culture and then to the neutral resources. A key must exist in the neutral
        /// resources for every language to get at least some text.
        /// </summary>
        public static string ErrorMessage_PermissionNotFound {
            get {
                // For example, with resourceCulture set to fr-CA the lookup tries fr-CA, then fr,
                // then the neutral resources, and returns null only if none of them holds
                // "ErrorMessage_PermissionNotFound". If no resource set can be found at all,
                // GetString raises MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString("ErrorMessage_PermissionNotFound", resourceCulture);
            }
        }
    }
}
