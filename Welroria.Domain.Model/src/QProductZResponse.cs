/*
 * Wraps a list of QProductZ rows with an error text and a success flag that is set separately.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class QProductZResponse
	{
		public string ErrorMessage { get; set; }

		public bool Successful { get; set; }

		public List<QProductZ> ProductsZ { get; set; }
	}
}
