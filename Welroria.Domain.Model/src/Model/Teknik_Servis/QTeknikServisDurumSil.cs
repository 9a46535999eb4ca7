/*
 * Carries one Guid; being a value type it is never null, even when unset.
 */
using Welroria.Domain.Model.Model.Login;
using Welroria.Infrastructure.Data;
using Welroria.Localization;
using System;


namespace Welroria.Domain.Model.Model.Teknik_Servis
{
    public class QTeknikServisDurumSil
    {
        public Guid Durum_UUId { get; set; }
    }
}
