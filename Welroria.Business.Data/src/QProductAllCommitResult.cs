/*
 * Holds a list of error messages that stays null until assigned.
 */
using System.Collections.Generic;

namespace Welroria.Business.Data
{
    public class QProductAllCommitResult
    {
        public List<string> ErrorMessage { get; set; }
    }
}
