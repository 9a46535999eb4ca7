/*
 * Returns sales representatives, with a Successful flag set on its own rather than derived from
 * ErrorMessage.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class QZSalesRepresentativeResponse
	{
		public bool Successful { get; set; }

		public string ErrorMessage { get; set; }

		public List<QZSalesRepresentative> SalesRepresentatives { get; set; }
	}
}
