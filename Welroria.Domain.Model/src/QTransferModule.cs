/*
 * Carries a QUser plus optional Date, Zorunlu_Kasa_Id and Vardiya_Id values, each nullable.
 */
using System;

namespace Welroria.Domain.Model
{
	public class QTransferModule
	{
		public QUser User { get; set; }

		public DateTime? Date { get; set; }

		public int? Zorunlu_Kasa_Id { get; set; }

        public int? Vardiya_Id { get; set; }
    }
	
}
