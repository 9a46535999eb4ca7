/*
 * Pairs a QEvrakBelge list with HataMesaj; Basarili is true exactly when HataMesaj is null.
 */
using System.Collections.Generic;





namespace Welroria.Business.Data.Model.Belge

{
    public class REvrakBelgeOku

    {

        public List<QEvrakBelge> Belgeler { get; set; }

        public string HataMesaj { get; set; }

        public bool Basarili => HataMesaj == null;
    }
}
