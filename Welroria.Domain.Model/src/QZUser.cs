/*
 * Pairs an integer UserId with its UserName.
 */
namespace Welroria.Domain.Model
{
	public class QZUser
	{
		public int UserId { get; set; }

		public string UserName { get; set; }
	}
}
