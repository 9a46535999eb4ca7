/*
 * Pairs a CariTuru text with its integer Id for one entry.
 */
namespace Welroria.Domain.Model
{
	public class QCariZRaporuCariTurleri
	{
		public string CariTuru { get; set; }

		public int Id { get; set; }
	}
}
