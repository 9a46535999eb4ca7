/*
 * Pairs an AdSoyad text with its integer Id.
 */
namespace Welroria.Domain.Model
{
	public class QZSalesRepresentative
	{
		public string AdSoyad { get; set; }

		public int Id { get; set; }
	}
}
