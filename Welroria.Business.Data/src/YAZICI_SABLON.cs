/*
 * Saves a TBL_YAZICI_SABLON row through the shared AppServices.Workspace and keeps Ad unique: a
 * name already held by another row makes Refresh return false without writing anything. Otherwise
 * it returns the result of CommitChanges. There is no exception handling, so query or commit
 * exceptions reach the caller.
 */
using Welroria.Infrastructure.Data.Model.Ayar;
using Welroria.Persistance.Data;
using Welroria.Services;
using System.Linq;

namespace Welroria.Business.Data
{
    public class YAZICI_SABLON
    {
        /// <summary>
        /// Updates when Id &gt; 0 and inserts otherwise. Example: Id 5 with a Name held by row 7
        /// returns false; with an unused Name, row 5 is loaded by Id and renamed. The update path
        /// writes only Ad and the three design fields, so EkranAdi and TabloAdi are stored only on
        /// insert.
        /// </summary>
        public static bool Refresh(int Id, string Name, string Title_Design, string LineDesign, string EndDesign, string EkranAdi = null, string TabloAdi = null)
        {
            TBL_YAZICI_SABLON YAZICI_SABLON = Dao.Query<TBL_YAZICI_SABLON>(x => x.Ad == Name).FirstOrDefault();

            if (Id > 0)
            {
                if (YAZICI_SABLON == null)
                    YAZICI_SABLON = Dao.Query<TBL_YAZICI_SABLON>(x => x.Id == Id).FirstOrDefault();
                else if (YAZICI_SABLON.Id != Id)
                    return false;

                YAZICI_SABLON.Ad = Name;
                YAZICI_SABLON.Baslik_Tasarim = Title_Design;
                YAZICI_SABLON.Satir_Tasarim = LineDesign;
                YAZICI_SABLON.Son_Tasarim = EndDesign;

                AppServices.Workspace.Refresh(YAZICI_SABLON);
            }
            else
            {
                // Repeats the name lookup from above; any existing row with this name blocks the
                // insert.
                if (Dao.Query<TBL_YAZICI_SABLON>(x => x.Ad == Name).FirstOrDefault() != null)
                    return false;

                TBL_YAZICI_SABLON sablon = new TBL_YAZICI_SABLON();
                sablon.Ad = Name;
                sablon.Baslik_Tasarim = Title_Design;
                sablon.Satir_Tasarim = LineDesign;
                sablon.Son_Tasarim = EndDesign;
                sablon.FormAdi = EkranAdi;
                sablon.TabloAdi = TabloAdi;

                AppServices.Workspace.Add(sablon);
            }

            return AppServices.Workspace.CommitChanges();
        }
    }
}
