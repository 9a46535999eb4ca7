/*
 * Holds an Urun_Id list, AlanAdi and Deger. SetMessage forwards text to SetLoadingValue only when
 * that delegate is set.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class QTopluIslem
    {
		public MessageDelegate SetLoadingValue;

		public List<int> Urun_Id { get; set; }

        public string AlanAdi { get; set; }

        public string Deger { get; set; }

		public void SetMessage(string message)
		{
			if (SetLoadingValue != null)
			{
				SetLoadingValue.Invoke(message);
			}
		}
	}
}
