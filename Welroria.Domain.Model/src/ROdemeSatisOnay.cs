namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to a sale confirmation. Basarili holds only while HataMesaj is null.
    /// </summary>
    public class ROdemeSatisOnay
    {
        public string HataMesaj { get; set; }

        public bool Basarili { get { return HataMesaj == null; } }
    }
}
