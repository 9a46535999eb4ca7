/*
 * Returns PDF bytes with an error text; Basarili is true only when HataMesaj is null.
 */
namespace Welroria.Domain.Model
{
	public class RResimOnizleme
	{
		public string HataMesaj { get; set; }

		public bool Basarili
		{
			get
			{
				return this.HataMesaj == null;
			}
		}

		public byte[] PDF { get; set; }
	}
}
