namespace Welroria.Domain.Model
{
    /// <summary>
    /// Answer of CariAliasGetir (047): the taxpayer's aliases, or why they could not be read.
    /// </summary>
    public class RCariAliasGetir
    {
        public QCariAlias CariBilgi { get; set; }

        public string HataMesaj { get; set; }
    }
}
