namespace Welroria.Domain.Model
{
    /// <summary>
    /// Reply to sending an e-mail; EmailAdress lists the addresses it went to. Successful holds
    /// only while ErrorMessage is null.
    /// </summary>
    public class REmailSendResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public string EmailAdress { get; set; }
    }
}
