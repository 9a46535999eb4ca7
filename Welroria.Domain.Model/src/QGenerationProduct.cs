/*
 * Bundles a list of QProductZ rows with an optional depot id, where null leaves that filter unset.
 */
using System;
using System.Collections.Generic;
using Welroria.Domain.Model;
namespace Welroria.Domain.Model
{
    public class QGenerationProduct
    {
        public List<QProductZ> Reports { get; set; }
        public Nullable<int> Filtre_DepoId { get; set; }
    }
}
