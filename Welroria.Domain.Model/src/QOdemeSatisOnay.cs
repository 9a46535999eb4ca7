namespace Welroria.Domain.Model
{
    /// <summary>
    /// Confirms to a payment module that the sale saved as document Islem_Id took Tutar.
    /// </summary>
    public class QOdemeSatisOnay
    {
        public int Islem_Id { get; set; }

        public double Tutar { get; set; }
    }
}
