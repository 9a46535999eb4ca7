/*
 * Returns a user list with Successful and ErrorMessage values that are set separately.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
	public class QZUserResponse
	{
		public bool Successful { get; set; }

		public string ErrorMessage { get; set; }

		public List<QZUser> Users { get; set; }
	}
}
