/*
 * Carries an optional EZReportFormType value and an optional Cari_Id.
 */
namespace Welroria.Domain.Model
{
	public class QZReportView
	{
		public EZReportFormType? Form { get; set; }

		public int? Cari_Id { get; set; }
	}
}
