namespace Welroria.Domain.Model
{
    /// <summary>
    /// SMTP account an e-mail is sent through.
    /// </summary>
    public class QSendEmailAccount
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string SmtpMailServer { get; set; }

        public int SmtpPort { get; set; }

        public bool SSLAktif { get; set; }
    }
}
