using Welroria.Infrastructure.Data.Model.Turnike;

namespace Welroria.Modules.SettingsModule.UC
{
    /// <summary>
    /// Turnstiles (TURNIKELER): name, IP, working mode, passage stock code and passage limit.
    /// </summary>
    public class TurnikeUC : EntityGridUC<TBL_TURNIKE>
    {
        public TurnikeUC() : base("TURNİKE AYARLARI") { }
    }
}
