/*
 * QSendSMSInfo carries a DocumentId with Telefon and Metin string lists, and RSendSMSResponse
 * returns an error text and a result text.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QSendSMSInfo
    {
        public int DocumentId { get; set; }

        public List<string> Telefon { get; set; }

        public List<string> Metin { get; set; }
    }

    public class RSendSMSResponse
    {
        public string ErrorMessage { get; set; }

        public string ResultMessage { get; set; }

        /// <summary>
        /// Depends only on ErrorMessage being null; ResultMessage has no effect on it.
        /// </summary>
        public bool Successful
        {
            get
            {
                return this.ErrorMessage == null;
            }
        }
    }
}
