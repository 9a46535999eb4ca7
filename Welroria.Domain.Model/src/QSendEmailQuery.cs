using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    /// <summary>
    /// One e-mail: recipients, blind copies, subject, text and attached file paths, sent through
    /// EmailAccount.
    /// </summary>
    public class QSendEmailQuery
    {
        public QSendEmailAccount EmailAccount { get; set; }

        public List<string> Address { get; set; }

        public List<string> BCC { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public List<string> Attachments { get; set; }
    }
}
