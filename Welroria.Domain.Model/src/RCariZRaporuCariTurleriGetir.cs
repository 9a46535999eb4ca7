/*
 * Returns CariTurleri entries; Successful is computed as ErrorMessage being null, so it cannot be
 * assigned.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class RCariZRaporuCariTurleriGetir
	{
		public bool Successful
		{
			get
			{
				return this.ErrorMessage == null;
			}
		}

		public string ErrorMessage { get; set; }

		public List<QCariZRaporuCariTurleri> CariTurleri { get; set; }
	}
}
