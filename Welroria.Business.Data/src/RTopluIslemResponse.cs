/*
 * Successful depends only on ErrorMessage, so entries in ProductsError alone do not make it false.
 */
namespace Welroria.Business.Data
{
    using System.Collections.Generic;

    public class RTopluIslemResponse
    {
        public string ErrorMessage { get; set; }

        public bool Successful { get { return ErrorMessage == null; } }

        public List<string> ProductsError { get; set; }
    }
}
