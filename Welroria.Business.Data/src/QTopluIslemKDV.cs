/*
 * Holds an Urun_Id list, KDV_Oran and Satis_FiyatDegistir. SetMessage forwards text to
 * SetLoadingValue only when that delegate is set.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class QTopluIslemKDV
    {
		public MessageDelegate SetLoadingValue;

		public List<int> Urun_Id { get; set; }

        public int KDV_Oran { get; set; }

		public bool Satis_FiyatDegistir { get; set; }
        
		public void SetMessage(string message)
		{
			if(SetLoadingValue != null)
			{
				SetLoadingValue(message);
			}
		}
	}
}
