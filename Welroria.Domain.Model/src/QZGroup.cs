/*
 * Pairs a group Id with its GroupName.
 */
namespace Welroria.Domain.Model
{
	public class QZGroup
	{
		public int Id { get; set; }

		public string GroupName { get; set; }
	}
}
