/*
 * Builds one LINQ expression predicate over TBL_URUN from a free-text query, so product rows can
 * be filtered by the text in their fields. The query is split into terms. For each of eight fields
 * (UrunAdi, Alan1 to Alan4, AlternatifUrunAdi, Renk, Barkod) a group is built: each term gets
 * eleven spelling alternatives joined with Or, and the per-term results are chained with And. The
 * eight groups are then joined with Or, so a product matches when some single field matches every
 * term, not when the terms are scattered across different fields. The method keeps no state and
 * only builds the expression; nothing is evaluated until a caller applies the returned predicate.
 */
using Welroria.Business.Convert;
using Welroria.Infrastructure.Data.Model.Urun;
using Welroria.Persistance.Data;
using System.Linq;

namespace Welroria.Business.Data
{
	public partial class URUNLER
	{
		/// <summary>
		/// Returns the combined predicate without querying anything itself. A null text throws at
		/// the Split call below, so callers must pass a string, even an empty one.
		/// </summary>
		public static System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> GetProductSearch(string text)
		{
			// Splits on spaces and plus signs without removing empty entries, so "a+b c" yields
			// the three terms a, b and c, while "a  b" with a double space yields a, an empty term
			// and b. Every term, empty ones included, becomes a condition in each of the eight
			// field groups.
			var list = text.Split(' ', '+').ToList();

			// Outer accumulator for the final result; nothing is joined into it until the eight
			// finished field groups are added with Or at the end of the method.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExpU = null;

			// Accumulator for the UrunAdi group; each pass of the loop below chains one term's set
			// of alternatives onto it with And.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp0 = null;
			dynamicExp0.And(x => x.UrunAdi != null);
			// In C# a foreach variable is a fresh variable on each iteration, so the lambdas built
			// in each pass capture that pass's own term rather than the last term of the list.
			foreach (var row in list)
			{
				// Per-term alternatives, declared inside the loop so one term's Or chain never
				// mixes with the next term's.
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp01 = null;

				// The variants are computed here, outside the lambdas, so each is evaluated once
				// per term and the lambdas capture the resulting strings. ToUpper and ToLower
				// without a culture argument follow the current culture at the moment this code
				// runs.
				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				// Case change before ToTurkish or ToEnglish is kept as a separate variant from the
				// reverse order used just above, so both orders take part in the match.
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				// Eleven Contains tests joined with Or: the raw term against the field as stored,
				// then each variant against the field lowered or uppered to the variant's case.
				// For the term "Kol", a stored name "KOLYE" fails the raw test but passes the
				// upper test, because "KOLYE" contains "KOL".
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.Contains(row));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToLower().Contains(lower));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToUpper().Contains(englishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToLower().Contains(englishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToUpper().Contains(turkishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToLower().Contains(turkishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToUpper().Contains(upper));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToUpper().Contains(upperTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToLower().Contains(lowerTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToLower().Contains(lowerEnglish));
				dynamicExp01 = dynamicExp01.Or(x => x.UrunAdi.ToUpper().Contains(upperEnglish));

				// Adds this term's alternatives to the UrunAdi group with And. With the terms a
				// and b, UrunAdi must then satisfy one alternative for a and one alternative for
				// b.
				dynamicExp0 = dynamicExp0.And(dynamicExp01);
			}
			// Alan1 group, built the same way as the UrunAdi group but reading Alan1 throughout.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp1 = null;
			// The null test is the first link of this group's And chain, placed ahead of every
			// term, so a product whose Alan1 is null cannot satisfy the group.
			dynamicExp1 = dynamicExp1.And(x => x.Alan1 != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp2 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				// Same eleven alternatives as in the UrunAdi loop, now tested against Alan1.
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.Contains(row));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToLower().Contains(lower));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToUpper().Contains(englishUpper));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToLower().Contains(englishLower));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToUpper().Contains(turkishUpper));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToLower().Contains(turkishLower));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToUpper().Contains(upper));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToUpper().Contains(upperTurkish));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToLower().Contains(lowerTurkish));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToLower().Contains(lowerEnglish));
				dynamicExp2 = dynamicExp2.Or(x => x.Alan1.ToUpper().Contains(upperEnglish));
				// Each term narrows the Alan1 group further, because adding terms only appends
				// more And links.
				dynamicExp1 = dynamicExp1.And(dynamicExp2);
			}
			// Alan2 group, with its own null test first and the same eleven alternatives per term.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp21 = null;
			dynamicExp21 = dynamicExp21.And(x => x.Alan2 != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp3 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.Contains(row));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToLower().Contains(lower));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToUpper().Contains(englishUpper));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToLower().Contains(englishLower));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToUpper().Contains(turkishUpper));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToLower().Contains(turkishLower));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToUpper().Contains(upper));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToUpper().Contains(upperTurkish));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToLower().Contains(lowerTurkish));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToLower().Contains(lowerEnglish));
				dynamicExp3 = dynamicExp3.Or(x => x.Alan2.ToUpper().Contains(upperEnglish));
				dynamicExp21 = dynamicExp21.And(dynamicExp3);
			}
			// Alan3 group, built exactly like the Alan1 and Alan2 groups.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp31 = null;
			dynamicExp31 = dynamicExp31.And(x => x.Alan3 != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp4 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.Contains(row));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToLower().Contains(lower));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToUpper().Contains(englishUpper));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToLower().Contains(englishLower));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToUpper().Contains(turkishUpper));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToLower().Contains(turkishLower));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToUpper().Contains(upper));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToUpper().Contains(upperTurkish));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToLower().Contains(lowerTurkish));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToLower().Contains(lowerEnglish));
				dynamicExp4 = dynamicExp4.Or(x => x.Alan3.ToUpper().Contains(upperEnglish));
				dynamicExp31 = dynamicExp31.And(dynamicExp4);
			}
			// Alan4 group; the loop variable name dynamicExp5 is local to this loop and is reused
			// later for the Renk loop without any link between the two.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp41 = null;
			dynamicExp41 = dynamicExp41.And(x => x.Alan4 != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp5 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.Contains(row));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToLower().Contains(lower));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToUpper().Contains(englishUpper));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToLower().Contains(englishLower));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToUpper().Contains(turkishUpper));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToLower().Contains(turkishLower));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToUpper().Contains(upper));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToUpper().Contains(upperTurkish));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToLower().Contains(lowerTurkish));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToLower().Contains(lowerEnglish));
				dynamicExp5 = dynamicExp5.Or(x => x.Alan4.ToUpper().Contains(upperEnglish));
				dynamicExp41 = dynamicExp41.And(dynamicExp5);
			}

			// Normal alternatif ürün adı
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> altUrunAdiExp0 = null;

			// The AlternatifUrunAdi null test opens this group's And chain, as the null tests do
			// for the Alan fields.
			altUrunAdiExp0 = altUrunAdiExp0.And(x => x.AlternatifUrunAdi != null);
			foreach (var row in list)
			{
				// This dynamicExp01 is scoped to this loop only and is separate from the variable
				// of the same name in the UrunAdi loop.
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp01 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.Contains(row));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToLower().Contains(lower));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToUpper().Contains(englishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToLower().Contains(englishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToUpper().Contains(turkishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToLower().Contains(turkishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToUpper().Contains(upper));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToUpper().Contains(upperTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToLower().Contains(lowerTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToLower().Contains(lowerEnglish));
				dynamicExp01 = dynamicExp01.Or(x => x.AlternatifUrunAdi.ToUpper().Contains(upperEnglish));

				altUrunAdiExp0 = altUrunAdiExp0.And(dynamicExp01);
			}

			// Renk group, accumulated into colorExp with its null test first and the same per-term
			// alternatives.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> colorExp = null;

			colorExp = colorExp.And(x => x.Renk != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp5 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				dynamicExp5 = dynamicExp5.Or(x => x.Renk.Contains(row));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToLower().Contains(lower));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToUpper().Contains(englishUpper));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToLower().Contains(englishLower));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToUpper().Contains(turkishUpper));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToLower().Contains(turkishLower));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToUpper().Contains(upper));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToUpper().Contains(upperTurkish));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToLower().Contains(lowerTurkish));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToLower().Contains(lowerEnglish));
				dynamicExp5 = dynamicExp5.Or(x => x.Renk.ToUpper().Contains(upperEnglish));
				colorExp = colorExp.And(dynamicExp5);
			}

			// Barkod group; the same case and conversion variants are applied to barcode text, so
			// a term matches Barkod under the same rules as the name fields.
			System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> barcodeExp0 = null;

			barcodeExp0 = barcodeExp0.And(x => x.Barkod != null);
			foreach (var row in list)
			{
				System.Linq.Expressions.Expression<System.Func<TBL_URUN, bool>> dynamicExp01 = null;

				var lower = row.ToLower();
				var englishUpper = row.ToEnglish().ToUpper();
				var englishLower = row.ToEnglish().ToLower();
				var turkishUpper = row.ToTurkish().ToUpper();
				var turkishLower = row.ToTurkish().ToLower();
				var upper = row.ToUpper();
				var upperTurkish = row.ToUpper().ToTurkish();
				var lowerTurkish = row.ToLower().ToTurkish();
				var lowerEnglish = row.ToLower().ToEnglish();
				var upperEnglish = row.ToUpper().ToEnglish();

				// A digits-only term produces variants that normally equal the raw term, so for
				// such input most of these alternatives repeat the first test.
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.Contains(row));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToLower().Contains(lower));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToUpper().Contains(englishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToLower().Contains(englishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToUpper().Contains(turkishUpper));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToLower().Contains(turkishLower));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToUpper().Contains(upper));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToUpper().Contains(upperTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToLower().Contains(lowerTurkish));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToLower().Contains(lowerEnglish));
				dynamicExp01 = dynamicExp01.Or(x => x.Barkod.ToUpper().Contains(upperEnglish));

				barcodeExp0 = barcodeExp0.And(dynamicExp01);
			}
			// Joins the eight groups with Or in this order, so a product is kept when any one
			// group holds. For the query "red shirt", a product with "red" only in Renk and
			// "shirt" only in UrunAdi satisfies neither group and is not matched, unless some
			// other single field contains both terms.
			dynamicExpU = dynamicExpU.Or(dynamicExp0);
			dynamicExpU = dynamicExpU.Or(dynamicExp1);
			dynamicExpU = dynamicExpU.Or(dynamicExp21);
			dynamicExpU = dynamicExpU.Or(dynamicExp31);
			dynamicExpU = dynamicExpU.Or(dynamicExp41);
			dynamicExpU = dynamicExpU.Or(altUrunAdiExp0);
			dynamicExpU = dynamicExpU.Or(colorExp);
			dynamicExpU = dynamicExpU.Or(barcodeExp0);

			// The returned tree holds terms × 8 fields × 11 alternatives Contains tests. For
			// example, three terms give 3 × 8 × 11 = 264 tests, so long queries produce large
			// predicates for whatever evaluates them.
			return dynamicExpU;

		}
	}
}
