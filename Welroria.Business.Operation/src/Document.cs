/*
 * Converts between document-type labels and EVRAK_TURLERI values, and keeps labelled groups of
 * document types. GetDocument treats a label's position in AllDocumentName as the enum's numeric
 * value. GetDocumentName maps back through an explicit switch and can add a return suffix.
 * VadelendirilecekEvraklar stores positions taken from AllDocumentName, so it depends on that list
 * being filled first. The other lists hold labels only and are not tied to enum values. All lists
 * are public, static and mutable, and their labels are read once, when the static fields are
 * initialized.
 */
using Welroria.Business.Types;
using Welroria.Localization.Properties;
using System.Collections.Generic;

namespace Welroria.Business.Operation
{
    public class Document
    {
        /// <summary>
        /// Fifteen labels, each also found in AllDocumentName but in a different order: Siparis is
        /// at position 3 here and at 5 there. A position in this list therefore cannot be cast to
        /// EVRAK_TURLERI or used with GetDocument's numbering.
        /// </summary>
        public static List<string> DocumentNames = new List<string>
        {
            Resources.EvrakTurleri_SatisFaturasi,
            Resources.EvrakTurleri_AlisFaturasi,
            Resources.EvrakTurleri_SatisIrsaliyesi,
            Resources.EvrakTurleri_Siparis,
            Resources.EvrakTurleri_AlimIrsaliye,
            Resources.EvrakTurleri_SatisFisi,
            Resources.EvrakTurleri_Gider,
            Resources.EvrakTurleri_Kontrol,
            Resources.EvrakTurleri_MustahsilMakbuzu,
            Resources.EvrakTurleri_GiderPusulasi,
            Resources.EvrakTurleri_Sayim,
            Resources.EvrakTurleri_VerilenSiparis,
            Resources.EvrakTurleri_AlinanTeklif,
            Resources.EvrakTurleri_Teklif,
            Resources.EvrakTurleri_Abonelik
        };
        /// <summary>
        /// Order is significant here. GetDocument casts a label's zero-based position to
        /// EVRAK_TURLERI, and VadelendirilecekEvraklar stores positions, so inserting, removing or
        /// reordering an entry shifts every value after it. With 32 entries, positions run from 0
        /// for SatisFaturasi to 31 for Abonelik. IndexOf returns the first match, so if two
        /// resources resolve to the same text, the later one can never be found.
        /// </summary>
        public static List<string> AllDocumentName = new List<string>
        {
            Resources.EvrakTurleri_SatisFaturasi,
            Resources.EvrakTurleri_AlisFaturasi,
            Resources.EvrakTurleri_SatisIrsaliyesi,
            Resources.EvrakTurleri_TahsilatMakbuzu,
            Resources.EvrakTurleri_OdemeMakbuzu,
            Resources.EvrakTurleri_Siparis,
            Resources.EvrakTurleri_DepoTransfer,
            Resources.EvrakTurleri_AlimIrsaliye,
            Resources.EvrakTurleri_Uretim,
            Resources.EvrakTurleri_Sayim,
            Resources.EvrakTurleri_Devir,
            Resources.EvrakTurleri_ZRapor,
            Resources.EvrakTurleri_IptalAlisveris,
            Resources.EvrakTurleri_SatisFisi,
            Resources.EvrakTurleri_Gider,
            Resources.EvrakTurleri_Kontrol,
            Resources.EvrakTurleri_KasaTransfer,
            Resources.EvrakTurleri_YazarkasaIptal,
            Resources.EvrakTurleri_Virman,
            Resources.EvrakTurleri_MustahsilMakbuzu,
            Resources.EvrakTurleri_GiderPusulasi,
            Resources.EvrakTurleri_VerilenSiparis,
            Resources.EvrakTurleri_AlinanTeklif,
            Resources.EvrakTurleri_Teklif,
            Resources.EvrakTurleri_KrediKartiIleOdeme,
            Resources.EvrakTurleri_KrediKartiileTahsilat,
            Resources.EvrakTurleri_BankaGelenTahsilat,
            Resources.EvrakTurleri_BankaGidenOdeme,
            Resources.EvrakTurleri_CekSenetOdeme,
            Resources.EvrakTurleri_CekSenetTahsilat,
            Resources.EvrakTurleri_KrediKartinaOdeme,
            Resources.EvrakTurleri_Abonelik
        };
        /// <summary>
        /// Four payment labels taken from AllDocumentName; nothing in this class reads positions in
        /// this list, only its text.
        /// </summary>
        public static List<string> OdemeTurleri = new List<string>
        {
           Resources.EvrakTurleri_OdemeMakbuzu,
           Resources.EvrakTurleri_BankaGidenOdeme,
           Resources.EvrakTurleri_CekSenetOdeme,
           Resources.EvrakTurleri_KrediKartiIleOdeme
        };
        /// <summary>
        /// Counterpart of OdemeTurleri, holding the four collection labels.
        /// </summary>
        public static List<string> TahsilatTurleri = new List<string>
        {
            Resources.EvrakTurleri_TahsilatMakbuzu,
            Resources.EvrakTurleri_BankaGelenTahsilat,
            Resources.EvrakTurleri_CekSenetTahsilat,
            Resources.EvrakTurleri_KrediKartiileTahsilat
        };
        /// <summary>
        /// Holds one payment label and one collection label, so it overlaps both OdemeTurleri and
        /// TahsilatTurleri.
        /// </summary>
        public static List<string> KrediKartiEvrakTurleri = new List<string>
        {
          Resources.EvrakTurleri_KrediKartiIleOdeme,
          Resources.EvrakTurleri_KrediKartiileTahsilat
        };
        /// <summary>
        /// Likewise takes one entry from each of TahsilatTurleri and OdemeTurleri.
        /// </summary>
        public static List<string> BankaIslemleriEvrakTurleri = new List<string>
        {
          Resources.EvrakTurleri_BankaGelenTahsilat,
          Resources.EvrakTurleri_BankaGidenOdeme
        };
        /// <summary>
        /// Holds positions, not labels, looked up in AllDocumentName; with the current order it is
        /// {7, 1, 0, 2, 14, 19}. Static initializers run in textual order, so this field must stay
        /// below AllDocumentName, otherwise that list is still null here and type initialization
        /// fails. A label missing from AllDocumentName would be stored as -1.
        /// </summary>
        public static List<int> VadelendirilecekEvraklar = new List<int>
        {
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_AlimIrsaliye),
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_AlisFaturasi),
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_SatisFaturasi),
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_SatisIrsaliyesi),
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_Gider),
          Document.AllDocumentName.IndexOf(Resources.EvrakTurleri_MustahsilMakbuzu)
        };

        /// <summary>
        /// Returns the label's position in AllDocumentName cast to the enum; for example,
        /// Resources.EvrakTurleri_Devir gives 10. An unknown, differently worded or null label
        /// gives -1, which the cast accepts without complaint, yielding (EVRAK_TURLERI)(-1) rather
        /// than an exception.
        /// </summary>
        public static EVRAK_TURLERI GetDocument(string DocumentName)
        {
            return (EVRAK_TURLERI)Document.AllDocumentName.IndexOf(DocumentName);
        }

        /// <summary>
        /// Builds the display label from the enum through the switch, independent of any list
        /// order, then adds the return suffix when Iade is set. A value not covered by any case
        /// leaves the name empty, so with Iade true the result is just a space followed by
        /// Resources.Iade.
        /// </summary>
        public static string GetDocumentName(EVRAK_TURLERI DocumentType, bool Iade)
        {
            string documentName = "";
            switch (DocumentType)
            {
                case EVRAK_TURLERI.SATIS_FATURASI:
                    documentName = Resources.EvrakTurleri_SatisFaturasi;
                    break;
                case EVRAK_TURLERI.ALIS_FATURASI:
                    documentName = Resources.EvrakTurleri_AlisFaturasi;
                    break;
                case EVRAK_TURLERI.SATIS_IRSALIYESI:
                    documentName = Resources.EvrakTurleri_SatisIrsaliyesi;
                    break;
                case EVRAK_TURLERI.TAHSILAT_MAKBUZU:
                    documentName = Resources.EvrakTurleri_TahsilatMakbuzu;
                    break;
                case EVRAK_TURLERI.ODEME_MAKBUZU:
                    documentName = Resources.EvrakTurleri_OdemeMakbuzu;
                    break;
                case EVRAK_TURLERI.SIPARIS_FORMU:
                    documentName = Resources.EvrakTurleri_Siparis;
                    break;
                case EVRAK_TURLERI.DEPO_TRANSFER:
                    documentName = Resources.EvrakTurleri_DepoTransfer;
                    break;
                case EVRAK_TURLERI.ALIS_IRSALIYESI:
                    documentName = Resources.EvrakTurleri_AlimIrsaliye;
                    break;
                // For this type Iade does not add a suffix. It picks the alternate label and is
                // then cleared, so no suffix is appended. The change stays local because Iade is
                // passed by value.
                case EVRAK_TURLERI.KESINLESMEMIS_SAYIM:
                    documentName = (Iade ? Resources.EvrakTurleri_KesinlesmemisSayim : Resources.EvrakTurleri_Sayim);
                    Iade = (Iade == true ? false : Iade);
                    break;
                case EVRAK_TURLERI.URETIM_FORMU:
                    documentName = Resources.EvrakTurleri_Uretim;
                    break;
                case EVRAK_TURLERI.Z_RAPOR:
                    documentName = Resources.EvrakTurleri_ZRapor;
                    break;
                case EVRAK_TURLERI.IPTAL_ALISVERIS_FISI:
                    documentName = Resources.EvrakTurleri_IptalAlisveris;
                    break;
                case EVRAK_TURLERI.SATIS_FISI:
                    documentName = Resources.EvrakTurleri_SatisFisi;
                    break;
                case EVRAK_TURLERI.DEVIR:
                    documentName = Resources.EvrakTurleri_Devir;
                    break;
                case EVRAK_TURLERI.GIDER:
                    documentName = Resources.EvrakTurleri_Gider;
                    break;
                case EVRAK_TURLERI.KONTROL:
                    documentName = Resources.EvrakTurleri_Kontrol;
                    break;
                case EVRAK_TURLERI.KASA_TRANSFER_EVRAKI:
                    documentName = Resources.EvrakTurleri_KasaTransfer;
                    break;
                case EVRAK_TURLERI.YAZARKASA_IPTAL:
                    documentName = Resources.EvrakTurleri_YazarkasaIptal;
                    break;
                case EVRAK_TURLERI.VIRMAN:
                    documentName = Resources.EvrakTurleri_Virman;
                    break;
                case EVRAK_TURLERI.GIDER_PUSULASI:
                    documentName = Resources.EvrakTurleri_GiderPusulasi;
                    break;
                case EVRAK_TURLERI.MUSTAHSIL_MAKBUZU:
                    documentName = Resources.EvrakTurleri_MustahsilMakbuzu;
                    break;
                case EVRAK_TURLERI.VERILEN_SIPARIS_FORMU:
                    documentName = Resources.EvrakTurleri_VerilenSiparis;
                    break;
                case EVRAK_TURLERI.ALINAN_TEKLIF_FORMU:
                    documentName = Resources.EvrakTurleri_AlinanTeklif;
                    break;
                case EVRAK_TURLERI.TEKLIF_FORMU:
                    documentName = Resources.EvrakTurleri_Teklif;
                    break;
                case EVRAK_TURLERI.KREDI_KARTI_ILE_ODEME:
                    documentName = Resources.EvrakTurleri_KrediKartiIleOdeme;
                    break;
                case EVRAK_TURLERI.KREDI_KARTI_ILE_TAHSILAT:
                    documentName = Resources.EvrakTurleri_KrediKartiileTahsilat;
                    break;
                case EVRAK_TURLERI.BANKA_GELEN_TAHSILAT:
                    documentName = Resources.EvrakTurleri_BankaGelenTahsilat;
                    break;
                case EVRAK_TURLERI.BANKA_GIDEN_ODEME:
                    documentName = Resources.EvrakTurleri_BankaGidenOdeme;
                    break;
                case EVRAK_TURLERI.CEK_SENET_ODEME:
                    documentName = Resources.EvrakTurleri_CekSenetOdeme;
                    break;
                case EVRAK_TURLERI.CEK_SENET_TAHSILAT:
                    documentName = Resources.EvrakTurleri_CekSenetTahsilat;
                    break;
                case EVRAK_TURLERI.KREDI_KARTINA_ODEME:
                    documentName = Resources.EvrakTurleri_KrediKartinaOdeme;
                    break;
                case EVRAK_TURLERI.ABONELIK:
                    documentName = Resources.EvrakTurleri_Abonelik;
                    break;
            }
            // Joins the two parts with one space; for example, SATIS_FATURASI with Iade true gives
            // Resources.EvrakTurleri_SatisFaturasi + " " + Resources.Iade.
            if (Iade)
            {
                documentName = string.Format("{0} {1}", documentName, Resources.Iade);
            }
            return documentName;
        }
    }
}
