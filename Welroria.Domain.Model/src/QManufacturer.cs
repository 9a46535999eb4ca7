/*
 * Holds a single manufacturer name as a plain data holder.
 */
namespace Welroria.Domain.Model
{
	public class QManufacturer
	{
		public string ManufacturerName { get; set; }
	}
}
