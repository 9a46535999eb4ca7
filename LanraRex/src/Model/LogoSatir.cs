/*
 * Serializable text line with a Satir string, an eSatirTipi Tip and a BelgeSonuBilgisi flag;
 * BaseOdeme, UrunHareket and ReportRequest hold lists of it.
 */
using System;

namespace LanraRex.Model
{
    [Serializable]
    public class LogoSatir
    {
        public eSatirTipi Tip { get; set; }
        public string Satir { get; set; }
        public bool BelgeSonuBilgisi { get; set; }
    }
}
