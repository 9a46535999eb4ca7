/*
 * Returns brand strings in Markalar; Successful is true only while ErrorMessage is null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class QZMarkaResponse
	{
		public string ErrorMessage { get; set; }

		public bool Successful
		{
			get
			{
				return this.ErrorMessage == null;
			}
		}

		public List<string> Markalar { get; set; }
	}
}
