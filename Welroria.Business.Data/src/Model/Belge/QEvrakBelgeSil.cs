/*
 * Carries one integer, Belge_Id, as the only field of this type.
 */
namespace Welroria.Business.Data.Model.Belge

{
    public class QEvrakBelgeSil

    {

        public int Belge_Id { get; set; }
    }
}
