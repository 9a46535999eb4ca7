/*
 * One receipt line whose computed properties measure how rounding the unit price or the line total
 * to cents differs from the raw double value. Each reads Price and ProductQuantity afresh on every
 * access, and none stores state.
 */
using System;

namespace Welroria.Domain.Model
{
    public class TicketItem
    {
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public double ProductQuantity { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double DiscountRate { get; set; }
        public int DepartmanId { get; set; }
        public int TaxRate { get; set; }
        public string Unit { get; set; }

        /// <summary>
        /// Counts only upward gaps: the unit-price rounding gap times quantity is kept when its
        /// truncated hundredths exceed zero. So Price 1.236 × 10 gives 0.04, × 1 gives 0.004, which
        /// truncates to 0, and any downward rounding gives 0.
        /// </summary>
        public double Fark { get { double d = (Math.Round(Price, 2, MidpointRounding.AwayFromZero) - Price) * ProductQuantity; return (int)(d * 100) > 0 ? Math.Round(d, 2, MidpointRounding.ToEven) : 0; } }
        public double TutarKusuratFarki
        {
            get
            {
                double d = Price * ProductQuantity;
                double s = Math.Round((Price * ProductQuantity), 2, MidpointRounding.AwayFromZero);
                // Raw minus rounded line total: 2.333 × 3 = 6.999 rounds to 7.00, giving about
                // −0.001; the result is positive when the total was rounded down.
                return d - s;
            }
        }
        public double FarkAltaYuvarlanmis
        {
            get
            {
                // f is the absolute unit-price rounding gap to three places; when it equals 0.005
                // the price sits on a half-cent and banker's rounding is chosen below, otherwise
                // away-from-zero.
                double f = Math.Round((Math.Round(Price, 2) - Price), 3);
                if (f < 0)
                    f *= -1;
                // Price 1.236 × 10: f is 0.004, so the price rounds away from zero to 1.24, giving
                // (1.24 − 1.236) × 10 = 0.04.
                return Math.Round((Math.Round(Price, 2, f == 0.005 ? MidpointRounding.ToEven : MidpointRounding.AwayFromZero) - Price) * ProductQuantity, 2) * (f == 5 ? -1 : 1);
            }
        }
        /// <summary>
        /// Bu özellik Welroria NPOS için yazılmıstır ve amacı toplam kdvli tutar in kendi içinde kusurat bakılmadan ,sonuç olarak gelen miktar 
        /// ,*-1  ile çarpılırsa F5 ekranındaki fiyat farklarının alt+enter ile çekilmiş olduğu toplamdakine ,yakın gelmesidir.
        /// </summary>
        public double FarkAltaYuvarlanmisNPOS
        {
            get
            {
                // Compares the whole line total, not the unit price, with its cent rounding: 0.333
                // × 3 = 0.999 rounds to 1.00, a gap of 0.001 that becomes 0.00 after the outer
                // two-place rounding.
                double f = this.Price * ProductQuantity;
                return Math.Round((Math.Round(f, 2, MidpointRounding.AwayFromZero) - f), 2);
            }
        }
        public double Tutar
        {
            // Raw total minus FarkAltaYuvarlanmis; with Price 1.236 × 10 that is 12.36 − 0.04 =
            // 12.32.
            get { return (Price * ProductQuantity) - FarkAltaYuvarlanmis; }
        }
        public double MaliTutar
        {
            //Yuvarlanan toplam tutar ile Satışlardaki toplam tutarın aynı gelmesi için
            get
            {
                double x = Price * ProductQuantity;
                // f uses the default banker's rounding only to detect a half-cent total; the
                // returned value is rounded separately below.
                double f = Math.Round((Math.Round(x, 2) - x), 3);
                if (f < 0)
                    f *= -1;
                // A total landing on a half-cent is nudged up by 0.001 so the final rounding goes
                // up even when the double lies just below the midpoint: 1.005 is stored slightly
                // under 1.005 and could round to 1.00, but 1.006 gives 1.01.
                if (f == 0.005)
                    x += 0.001;
                return Math.Round(x, 2, MidpointRounding.AwayFromZero);
            }
        }
    }
}
