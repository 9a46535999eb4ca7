/*
 * Exercises the number conversions: rounding money to the total-digits parameter, writing and
 * reading totals with dot thousands separators and comma decimals, spelling amounts in Turkish
 * words, and folding Turkish letters to plain ones.
 */
using Welroria.Business.Convert;
using Welroria.Services;
using Xunit;

namespace Welroria.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void MoneyRoundsHalfAwayFromZeroToTheTotalDigitsParameter()
        {
            TestDatabase.Enable();
            AppServices.ParametreService.CurrentTotalDigits = 2;
            // At two digits, 2.675 rounds away from zero to 2.68 and -2.675 to -2.68, not toward
            // an even last digit.
            Assert.Equal(2.68, Translate.ToTotal(2.675));
            Assert.Equal(-2.68, Translate.ToTotal(-2.675));

            AppServices.ParametreService.CurrentTotalDigits = 3;
            try { Assert.Equal(1.235, Translate.ToTotal(1.2345)); }
            finally { AppServices.ParametreService.CurrentTotalDigits = 2; }
        }

        [Fact]
        public void TotalsAreWrittenInTurkishFormAndReadBack()
        {
            TestDatabase.Enable();
            AppServices.ParametreService.CurrentTotalDigits = 2;
            Assert.Equal("1.234,50", Translate.ToTotalToString(1234.5));
            Assert.Equal(1234.5, Translate.ToDouble("1.234,50"));
            Assert.Equal(12.5, Translate.ToDouble("12,5"));
            // Text that does not parse gives 0 rather than an exception.
            Assert.Equal(0, Translate.ToDouble("abc"));
        }

        [Fact]
        public void AmountsAreWrittenInTurkishWords()
        {
            Assert.Equal("BinİkiYüzOtuzDört TL ElliAltı Kr", Translate.YaziIleTutar(1234.56));
            // With no kuruş part, as for 110, the Kr section is left off.
            Assert.Equal("YüzOn TL", Translate.YaziIleTutar(110));
            Assert.Equal("Sıfır TL", Translate.YaziIleTutar(0));
        }

        [Fact]
        public void TurkishLettersAreFoldedForSearch()
        {
            Assert.Equal("Odeme Sekli Iade", Translate.ToEnglish("Ödeme Şekli İade"));
        }
    }
}
