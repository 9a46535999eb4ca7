/*
 * Builds one LINQ predicate over TBL_CARI records from free search text. The text is cut into
 * words. For each of seven columns (Unvan, Adres, Telefon, VergiNumarasi, Alan1, Alan2, GSM), a
 * column filter is made: the column must be non-null, and every word must match it through one of
 * eleven Contains terms that vary case and Translate conversion. The seven column filters are then
 * joined with Or, so a record is kept when a single column holds all the words. Each call builds
 * fresh expression trees and shares no state with other calls.
 */
using Welroria.Business.Convert;
using Welroria.Persistance.Data;

using Welroria.Infrastructure.Data.Model.Cari;

using System;
using System.Linq;
using System.Linq.Expressions;

namespace Welroria.Business.Data
{
    public partial class CARILER
    {

        /// <summary>
        /// Returns an expression tree and runs no query, so the caller decides where it is
        /// evaluated. A null text throws at Split before anything is built. Example: "ali veli"
        /// gives Unvan != null And (ali terms) And (veli terms), and the same shape for the other
        /// six columns. A record whose Unvan holds "ali" but whose Adres holds "veli" does not
        /// match, because both words must fall in the same column.
        /// </summary>
        public static Expression<System.Func<TBL_CARI, bool>> GetCustomerSearch(string text)
        {
            // Repeated separators leave empty entries: "ali  veli" gives ali, an empty word and
            // veli. With string.Contains semantics an empty word is found in any string, so it
            // adds nothing beyond the non-null test. An empty text gives a single empty word.
            var words = text.Split(' ', '+').ToList();
            // deger collects the seven column filters at the end of the method. It starts as null
            // and receives each filter through Or.
            Expression<Func<TBL_CARI, bool>> deger = null;

            Expression<Func<TBL_CARI, bool>> titleFilter = null;
            // The non-null test is placed first in the And chain, ahead of the per-word terms that
            // call Contains, ToLower and ToUpper on the column.
            titleFilter = Welroria
.Persistance
.Data
.Dao.And(titleFilter, x => x.Unvan != null);
            // Adds one And term per word, so every word must occur somewhere in Unvan. Contains is
            // a substring test, so word order and position do not matter.
            foreach (var item in words)
            {
                // titleMatch is created anew for each word so its Or terms belong to that word
                // only. Declared outside the loop, it would merge all words into one Or, and any
                // single word would then be enough.
                Expression<Func<TBL_CARI, bool>> titleMatch = null;
                // The first term compares the word exactly as typed. It also accepts an empty word
                // on its own.
                titleMatch = titleMatch.Or(x => x.Unvan.Contains(item));

                // originalText holds the same value as item and is used only for mitText7.
                var originalText = item;
                var mitText2 = item.ToLower();
                // Each mitText variable is declared inside the loop, so each lambda captures this
                // word's value. Hoisting one out of the loop and reassigning it would make every
                // earlier lambda see the last word's value.
                titleMatch = titleMatch.Or(x => x.Unvan.ToLower().Contains(mitText2));

                // Here Translate runs before the case change (mitText6, mitText7, mitText3,
                // mitText4). Further down it runs after the case change (mitText8 to mitText11).
                // The two orders become separate terms and match different values whenever they
                // produce different strings.
                var mitText6 = Translate.ToEnglish(item).ToUpper();
                // The column gets the same case call as the word, ToUpper with an upper-cased word
                // and ToLower with a lower-cased one, so both sides of each term are compared in
                // one case.
                titleMatch = titleMatch.Or(x => x.Unvan.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                titleMatch = titleMatch.Or(x => x.Unvan.ToLower().Contains(mitText7));

                // ToTurkish gives the Turkish-converted counterparts of the two ToEnglish terms
                // above.
                var mitText3 = Translate.ToTurkish(item).ToUpper();
                titleMatch = titleMatch.Or(x => x.Unvan.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                titleMatch = titleMatch.Or(x => x.Unvan.ToLower().Contains(mitText4));

                // mitText5 is the plain upper-case form and pairs with the lower-case mitText2.
                var mitText5 = item.ToUpper();
                titleMatch = titleMatch.Or(x => x.Unvan.ToUpper().Contains(mitText5));

                // Case is changed first and the result is then passed through ToTurkish. mitText9
                // below does the same with lower case.
                var mitText8 = Translate.ToTurkish(item.ToUpper());
                titleMatch = titleMatch.Or(x => x.Unvan.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                titleMatch = titleMatch.Or(x => x.Unvan.ToLower().Contains(mitText9));

                // mitText10 and mitText11 repeat the case-first order with ToEnglish, completing
                // the eleven terms for this word.
                var mitText10 = Translate.ToEnglish(item.ToLower());
                titleMatch = titleMatch.Or(x => x.Unvan.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                titleMatch = titleMatch.Or(x => x.Unvan.ToUpper().Contains(mitText11));

                // This word's eleven Or terms join the column filter as one And term, after the
                // non-null test.
                titleFilter = titleFilter.And(titleMatch);
            }
            // The Adres block repeats the Unvan logic term for term. A change to the eleven terms
            // must be made in all seven column blocks for the columns to stay consistent.
            Expression<Func<TBL_CARI, bool>> addressFilter = null;
            addressFilter = Welroria
.Persistance
.Data
.Dao.And(addressFilter, x => x.Adres != null);
            foreach (var item in words)
            {
                // addressMatch is recreated for each word for the same reason as titleMatch.
                Expression<Func<TBL_CARI, bool>> addressMatch = null;
                addressMatch = addressMatch.Or(x => x.Adres.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                addressMatch = addressMatch.Or(x => x.Adres.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                addressMatch = addressMatch.Or(x => x.Adres.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                addressMatch = addressMatch.Or(x => x.Adres.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                addressMatch = addressMatch.Or(x => x.Adres.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                addressMatch = addressMatch.Or(x => x.Adres.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                addressMatch = addressMatch.Or(x => x.Adres.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                addressMatch = addressMatch.Or(x => x.Adres.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                addressMatch = addressMatch.Or(x => x.Adres.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                addressMatch = addressMatch.Or(x => x.Adres.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                addressMatch = addressMatch.Or(x => x.Adres.ToUpper().Contains(mitText11));

                // As with Unvan, every word must occur in Adres.
                addressFilter = addressFilter.And(addressMatch);
            }
            // Telefon gets the same eleven text terms. ToUpper and ToLower leave digits unchanged,
            // so for a numeric word such as 5551234 mitText2 and mitText5 equal the raw word.
            Expression<Func<TBL_CARI, bool>> phoneFilter = null;
            phoneFilter = Welroria
.Persistance
.Data
.Dao.And(phoneFilter, x => x.Telefon != null);
            foreach (var item in words)
            {
                // phoneMatch is recreated for each word, keeping each word's terms separate.
                Expression<Func<TBL_CARI, bool>> phoneMatch = null;
                phoneMatch = phoneMatch.Or(x => x.Telefon.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                phoneMatch = phoneMatch.Or(x => x.Telefon.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                phoneMatch = phoneMatch.Or(x => x.Telefon.ToUpper().Contains(mitText11));

                // Every word must occur in Telefon for this column filter to hold.
                phoneFilter = phoneFilter.And(phoneMatch);
            }
            // VergiNumarasi follows the same pattern: a non-null test, then one And term per word.
            Expression<Func<TBL_CARI, bool>> taxNumberFilter = null;
            taxNumberFilter = Welroria
.Persistance
.Data
.Dao.And(taxNumberFilter, x => x.VergiNumarasi != null);
            foreach (var item in words)
            {
                // taxNumberMatch is local to the word for the same reason as titleMatch.
                Expression<Func<TBL_CARI, bool>> taxNumberMatch = null;
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                taxNumberMatch = taxNumberMatch.Or(x => x.VergiNumarasi.ToUpper().Contains(mitText11));

                // Every word must occur in VergiNumarasi.
                taxNumberFilter = taxNumberFilter.And(taxNumberMatch);
            }
            // Alan1 follows the same pattern with its own non-null test.
            Expression<Func<TBL_CARI, bool>> field1Filter = null;
            field1Filter = Welroria
.Persistance
.Data
.Dao.And(field1Filter, x => x.Alan1 != null);
            foreach (var item in words)
            {
                // field1Match is recreated for each word so that words are And-ed, not Or-ed.
                Expression<Func<TBL_CARI, bool>> field1Match = null;
                field1Match = field1Match.Or(x => x.Alan1.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                field1Match = field1Match.Or(x => x.Alan1.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                field1Match = field1Match.Or(x => x.Alan1.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                field1Match = field1Match.Or(x => x.Alan1.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                field1Match = field1Match.Or(x => x.Alan1.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                field1Match = field1Match.Or(x => x.Alan1.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                field1Match = field1Match.Or(x => x.Alan1.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                field1Match = field1Match.Or(x => x.Alan1.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                field1Match = field1Match.Or(x => x.Alan1.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                field1Match = field1Match.Or(x => x.Alan1.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                field1Match = field1Match.Or(x => x.Alan1.ToUpper().Contains(mitText11));

                // Every word must occur in Alan1.
                field1Filter = field1Filter.And(field1Match);
            }
            // Alan2 follows the same pattern with its own non-null test.
            Expression<Func<TBL_CARI, bool>> field2Filter = null;
            field2Filter = Welroria
.Persistance
.Data
.Dao.And(field2Filter, x => x.Alan2 != null);
            foreach (var item in words)
            {
                // field2Match is recreated for each word, as in the other blocks.
                Expression<Func<TBL_CARI, bool>> field2Match = null;
                field2Match = field2Match.Or(x => x.Alan2.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                field2Match = field2Match.Or(x => x.Alan2.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                field2Match = field2Match.Or(x => x.Alan2.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                field2Match = field2Match.Or(x => x.Alan2.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                field2Match = field2Match.Or(x => x.Alan2.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                field2Match = field2Match.Or(x => x.Alan2.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                field2Match = field2Match.Or(x => x.Alan2.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                field2Match = field2Match.Or(x => x.Alan2.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                field2Match = field2Match.Or(x => x.Alan2.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                field2Match = field2Match.Or(x => x.Alan2.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                field2Match = field2Match.Or(x => x.Alan2.ToUpper().Contains(mitText11));

                // Every word must occur in Alan2.
                field2Filter = field2Filter.And(field2Match);
            }
            // GSM is the last column block and is built the same way as Telefon.
            Expression<Func<TBL_CARI, bool>> mobileFilter = null;
            mobileFilter = Welroria
.Persistance
.Data
.Dao.And(mobileFilter, x => x.GSM != null);
            foreach (var item in words)
            {
                // mobileMatch is recreated for each word, as in the other blocks.
                Expression<Func<TBL_CARI, bool>> mobileMatch = null;
                mobileMatch = mobileMatch.Or(x => x.GSM.Contains(item));

                var originalText = item;
                var mitText2 = item.ToLower();
                mobileMatch = mobileMatch.Or(x => x.GSM.ToLower().Contains(mitText2));

                var mitText6 = Translate.ToEnglish(item).ToUpper();
                mobileMatch = mobileMatch.Or(x => x.GSM.ToUpper().Contains(mitText6));
                var mitText7 = Translate.ToEnglish(originalText).ToLower();

                mobileMatch = mobileMatch.Or(x => x.GSM.ToLower().Contains(mitText7));

                var mitText3 = Translate.ToTurkish(item).ToUpper();
                mobileMatch = mobileMatch.Or(x => x.GSM.ToUpper().Contains(mitText3));

                var mitText4 = Translate.ToTurkish(item).ToLower();
                mobileMatch = mobileMatch.Or(x => x.GSM.ToLower().Contains(mitText4));

                var mitText5 = item.ToUpper();
                mobileMatch = mobileMatch.Or(x => x.GSM.ToUpper().Contains(mitText5));

                var mitText8 = Translate.ToTurkish(item.ToUpper());
                mobileMatch = mobileMatch.Or(x => x.GSM.ToUpper().Contains(mitText8));

                var mitText9 = Translate.ToTurkish(item.ToLower());
                mobileMatch = mobileMatch.Or(x => x.GSM.ToLower().Contains(mitText9));

                var mitText10 = Translate.ToEnglish(item.ToLower());
                mobileMatch = mobileMatch.Or(x => x.GSM.ToLower().Contains(mitText10));

                var mitText11 = Translate.ToEnglish(item.ToUpper());
                mobileMatch = mobileMatch.Or(x => x.GSM.ToUpper().Contains(mitText11));

                // Every word must occur in GSM.
                mobileFilter = mobileFilter.And(mobileMatch);
            }
            // The column filters are joined with Or, so one true column filter is enough. Example:
            // for words ali and veli, a record whose Adres holds both matches even if its Unvan is
            // null and no other column matches.
            deger = deger.Or(titleFilter);
            deger = deger.Or(addressFilter);
            deger = deger.Or(phoneFilter);
            deger = deger.Or(taxNumberFilter);
            deger = deger.Or(field1Filter);
            deger = deger.Or(field2Filter);
            deger = deger.Or(mobileFilter);
            // The result is always non-empty. An empty text still yields a filter, in which each
            // column needs only a non-null value.
            return deger;
        }
    }
}
