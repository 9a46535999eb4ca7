/*
 * Returns QBaBs rows in Reports. Successful is derived from ErrorMessage being null rather than
 * stored.
 */
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class RBaBsResponse
    {
        public bool Successful { get { return ErrorMessage == null; } }
        public string ErrorMessage { get; set; }

        public List<QBaBs> Reports { get; set; }
    }
}
