/*
 * Two plain data classes: one carries an email and a password, and the other holds two strings
 * named refresh and access.
 */
using System.Collections.Generic;

namespace Welroria.Modules.TSoftModule.Model
{
    public class QEntegraLogin
    {
        public string email { get; set; }
        public string password { get; set; }
    }

    public class REntegraLoginData
    {
        public string refresh { get; set; }
        public string access { get; set; }
    }

}
