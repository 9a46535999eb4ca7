/*
 * Carries one integer, Evrak_Id, as the only field of this type.
 */
namespace Welroria.Business.Data.Model.Belge

{
    public class QEvrakBelgeOku

    {

        public int Evrak_Id { get; set; }
    }
}
