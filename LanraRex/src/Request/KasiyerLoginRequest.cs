/*
 * Carries a cashier number, name and password, with a LogOut flag that is false unless set.
 */
using LanraRex.Model;
using System;

namespace LanraRex.Request
{
    public class KasiyerLoginRequest : RequestBase
    {
        public Int32 KasiyerNo { get; set; }
        public String KasiyerAdi { get; set; }
        public String Password { get; set; }
        public Boolean LogOut { get; set; }
    }
}
