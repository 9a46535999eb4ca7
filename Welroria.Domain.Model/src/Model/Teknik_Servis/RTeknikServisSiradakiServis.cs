/*
 * Returns a Guid and a message string; unlike its siblings it has no derived success flag, so
 * callers test Hata_Mesaj themselves.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;
using System;

namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class RTeknikServisSiradakiServis
    {
        public string Hata_Mesaj { get; set; }
        public Guid TeknikServis_Guid { get; set; }
    }
}
