/*
 * Holds programmed settings as lists, one company record and a receipt limit, and ToString renders
 * them as a labeled plain-text dump in a fixed section order. Each section prints only when its
 * list or record is non-null, so a null list drops its banner, while an empty list prints the
 * banner with no rows.
 */
using LanraRex.Extension;
using LanraRex.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace LanraRex.Response
{
    using System.Linq;

    public class ProgramOkuResponse : ResponseBase
    {
        public List<KdvKisimItem> Kisimlar { get; set; }
        public List<KdvDepartmanItem> Departmanlar { get; set; }
        public List<KrediItem> Krediler { get; set; }
        public List<DovizItem> Dovizler { get; set; }
        public List<DipnotSatirItem> DipnotSatirlar { get; set; }
        public FirmaBilgileriItem FirmaBilgileri { get; set; }
        public List<FisBaslikItem> FisBaslikSatirlari { get; set; }
        public decimal FisLimiti { get; set; }

        public override string ToString()
        {
            // The dump opens with two blank lines, the banner and one more blank line before any
            // data.
            StringBuilder prgPaket = new StringBuilder();

            prgPaket.AppendLine();
            prgPaket.AppendLine();
            prgPaket.AppendLine("************ PROGRAM BİLGİLERİ *************");
            prgPaket.AppendLine();
            if (this.FirmaBilgileri != null)
            {
                // These lines end with Environment.NewLine, the same terminator AppendLine writes,
                // so they match the rest of the dump.
                prgPaket.Append("VNo=" + this.FirmaBilgileri.VergiNo.ToNnString() + Environment.NewLine);
                prgPaket.Append("Vergi Dairesi=" + this.FirmaBilgileri.VergiDairesi.ToNnString() + Environment.NewLine);
                prgPaket.Append("MersisNo=" + this.FirmaBilgileri.MersisNo.ToNnString() + Environment.NewLine);
                prgPaket.Append("WebAdres=" + this.FirmaBilgileri.WebAdres.ToNnString() + Environment.NewLine);
            }
            // Printed whatever else is missing. Interpolation formats the decimal with the current
            // culture, so 1500.5 may show as 1500,5.
            prgPaket.Append($"Fiş Limiti={this.FisLimiti}{Environment.NewLine}");

            if (this.FisBaslikSatirlari != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("************ FİŞ BAŞLIKLARI *************");
                foreach (var item in this.FisBaslikSatirlari)
                {
                    // Each header row is L, the No in brackets, then the line text; No 1 gives a
                    // row starting L[1] = .
                    prgPaket.AppendLine("L[" + item.No.ToString() + "] = " + item.Satir.ToNnString());
                }
            }

            if (this.Kisimlar != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("************  KDV KISIMLARI *************");
                foreach (var item in this.Kisimlar)
                {
                    prgPaket.AppendLine("K[" + item.No.ToString() + "] = " + item.Kdv.ToNnString());
                }
            }

            if (this.Departmanlar != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("********** KDV DEPARTMANLARI ************");
                foreach (var item in this.Departmanlar)
                {
                    // Department rows are D[n] = followed by the name, two spaces, K= and the
                    // section number, then one trailing space.
                    prgPaket.AppendLine("D[" + item.No.ToString() + "] = " + item.Adi.ToNnString() + "  K=" + item.KisimNo.ToNnString() + " ");
                }
            }

            if (this.Krediler != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("**********   KREDİ TUŞLARI I ************");
                foreach (var item in this.Krediler)
                {
                    // Credit keys with YemekCekiKartiTusu set get a (YMK) suffix; both kinds use
                    // the K[n] label that the KDV sections also use.
                    if (item.YemekCekiKartiTusu)
                    {
                        prgPaket.AppendLine("K[" + item.No.ToString() + "] = " + item.Adi.ToNnString() + " (YMK)");
                    }
                    else
                    {
                        prgPaket.AppendLine("K[" + item.No.ToString() + "] = " + item.Adi.ToNnString());
                    }
                }
            }

            if (this.Dovizler != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("**********      DÖVİZLER   I ************");
                foreach (var item in this.Dovizler)
                {
                    // Currency rows share the D[n] label with departments, so only the banner
                    // above tells the two apart.
                    prgPaket.AppendLine("D[" + item.No.ToString() + "] = " + item.Doviz.ToNnString() + " Kur=" + item.Kur.ToNnString());
                }
            }

            if (this.DipnotSatirlar != null)
            {
                prgPaket.AppendLine();
                prgPaket.AppendLine("**********    DİP NOTLAR   I ************");
                foreach (var item in this.DipnotSatirlar)
                {
                    // Footnote rows whose Metin fails IsNullOrEmpty are skipped, so SatirNo values
                    // may show gaps; every other list section prints each item.
                    if (!item.Metin.IsNullOrEmpty())
                    {
                        prgPaket.AppendLine("[" + item.SatirNo.ToString() + "] = " + item.Metin.ToNnString());
                    }
                }
            }

            return prgPaket.ToString();
        }
    }
}
