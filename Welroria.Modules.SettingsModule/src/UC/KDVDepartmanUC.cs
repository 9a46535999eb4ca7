using System;
using Welroria.Infrastructure.Data.Model.Urun;

namespace Welroria.Modules.SettingsModule.UC
{
    /// <summary>
    /// The cash-register department used for each VAT list (KDV_DEPARTMAN_AYAR), per terminal.
    /// </summary>
    public class KDVDepartmanUC : EntityGridUC<TBL_KDV_DEPARTMAN_AYAR>
    {
        public KDVDepartmanUC() : base("KDV DEPARTMAN AYARLARI") { }

        // The table's key is not made by the database (DatabaseGeneratedOption.None).
        protected override void NewId(TBL_KDV_DEPARTMAN_AYAR entity, Func<int> nextId)
        {
            entity.Id = nextId();
        }
    }
}
