/*
 * Pairs a list of column descriptors with a list of integer ids in Urunler. Each descriptor is a
 * name plus its System.Type.
 */
using System;
using System.Collections.Generic;

namespace Welroria.Domain.Model
{
    public class QTopluIslemlerColumn
    {
        public string ColumnName { get; set; }
        /// <summary>
        /// Holds a Type object rather than a type name, so it can be compared with other Type
        /// values directly.
        /// </summary>
        public Type ColumnType { get; set; }
    }

    public class QTopluIslemlerQuery
    {
        public List<QTopluIslemlerColumn> Kolonlar { get; set; }
        public List<int> Urunler { get; set; }        
    }
}
