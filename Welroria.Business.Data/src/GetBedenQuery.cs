/*
 * Holds an Urun_Id and an optional Depo_Id that may be left null.
 */
namespace Welroria.Business.Data
{
    public class GetBedenQuery
    {
        public int Urun_Id { get; set; }

        public int? Depo_Id { get; set; }
    }
}
