/*
 * Returns a group list; Successful is true only while ErrorMessage stays null.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class QZGroupResponse
	{
		public string ErrorMessage { get; set; }

		public bool Successful
		{
			get
			{
				return this.ErrorMessage == null;
			}
		}

		public List<QZGroup> Groups { get; set; }
	}
}
