/*
 * Reports counts of successful, failed and total items. Successful only reflects whether
 * ErrorMessage is null, not the ErrorProduct count.
 */
namespace Welroria.Domain.Model
{
	public class RGenerationProduct
	{
		public string ErrorMessage { get; set; }

		public bool Successful
		{
			get
			{
				return this.ErrorMessage == null;
			}
		}

		public int SuccessfulProduct { get; set; }

		public int ErrorProduct { get; set; }

		public int TotalGenerationProduct { get; set; }
	}
}
