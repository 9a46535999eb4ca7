/*
 * Keeps per-terminal grid column layouts in LocalSettings.GridTemplate in step with stored
 * TBL_TERMINAL_DIZAYN_TABLO records. LoadTableDesign rebuilds the in-memory list from the
 * terminal's rows, and GetTableDesign filters that list. AddTableDesign and DeleteTableDesign
 * change the list and then write through AppServices.Workspace. Grid and panel names pass through
 * ToEnglish at most of these points, so lookups compare their ASCII forms. GridTemplate must
 * already be set before SaveTabloDesign, AddTableDesign or DeleteTableDesign use it, since they
 * dereference it without a null check.
 */
using Welroria.Persistance.Data;
using System.Collections.Generic;
using System.Linq;

namespace Welroria.Services
{
    using Welroria.Infrastructure;
    using Welroria.Infrastructure.Data.Model;
    public class TableDesignService
    {
        /// <summary>
        /// Parallel to turkp: the letter at each index here is replaced by the letter at the same
        /// index of turkp, so both arrays must keep the same length and order.
        /// </summary>
        static string[] turk = { "ı", "İ", "Ü", "ü", "Ç", "ç", "ş", "Ş", "ğ", "Ğ", "Ö", "ö" };
        static string[] turkp = { "i", "I", "U", "u", "C", "c", "s", "S", "g", "G", "O", "o" };
        public static string ToEnglish(string türkçe)
        {
            // Walks turk in order, replacing every occurrence of each Turkish letter with its
            // ASCII counterpart, so "Şağ" becomes "Sag"; characters not in the table pass through
            // unchanged.
            int i = 0;
            string İngilizce = türkçe;
            foreach (var x in turk)
            {
                İngilizce = İngilizce.Replace(x, turkp[i]);
                i++;
            }
            return İngilizce;
        }

        /// <summary>
        /// Returns false without writing anything when no terminal is set; otherwise returns the
        /// result of the single Workspace commit at the end.
        /// </summary>
        public static bool SaveTabloDesign()
        {
            if (LocalSettings.Terminal == null)
                return false;
            // Existing records for this terminal are loaded once, then matched per column by grid,
            // panel and column index.
            var Tanimlar = Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>(r => r.Terminal_Id == LocalSettings.Terminal.TerminalId).ToList();
            foreach (var row in LocalSettings.GridTemplate.Where(r => r.Update).ToList())
            {
                foreach (var ro in row.Kolonlar)
                {
                    // Names are normalized before matching so the comparison uses the same ASCII
                    // forms that are written to the record.
                    row.Grid = ToEnglish(row.Grid);
                    row.Panel = ToEnglish(row.Panel);
                    var x = Tanimlar.Where(r => r.Grid == row.Grid && r.Panel == row.Panel && r.Index == ro.Index).FirstOrDefault();
                    // With no match a fresh record is used, and the Id check below treats its Id
                    // of 0 as not yet stored.
                    var sn = x ?? new TBL_TERMINAL_DIZAYN_TABLO();
                    sn.DisplayIndex = ro.DisplayIndex;
                    sn.Grid = row.Grid;
                    sn.Index = ro.Index;
                    sn.Panel = row.Panel;
                    sn.Terminal_Id = LocalSettings.Terminal.TerminalId;
                    sn.Visible = ro.Visible;
                    sn.Width = ro.Width;
                    // A visible new column is inserted, a visible stored column is refreshed, and
                    // a hidden stored column is deleted; a hidden column with no record is
                    // skipped, so only visible columns end up stored.
                    if (sn.Id == 0 && sn.Visible)
                        AppServices.Workspace.Add(sn);
                    else if (sn.Visible)
                        AppServices.Workspace.Refresh(x);
                    else if (sn.Id > 0)
                        AppServices.Workspace.Delete(x);
                }
            }
            return AppServices.Workspace.CommitChanges();
        }



        /// <summary>
        /// Flags the template so the save below picks it up; that save rewrites every template
        /// still flagged Update, and its result is discarded.
        /// </summary>
        public static void AddTableDesign(GridColumnSetting design)
        {
            design.Grid = ToEnglish(design.Grid);
            design.Panel = ToEnglish(design.Panel);
            design.Update = true;
            LocalSettings.GridTemplate.Add(design);
            SaveTabloDesign();
        }

        /// <summary>
        /// Returns the templates whose normalized names match, or an empty list when nothing has
        /// been loaded yet.
        /// </summary>
        public static List<GridColumnSetting> GetTableDesign(string gridName, string panelName)
        {
            gridName = ToEnglish(gridName);
            panelName = ToEnglish(panelName);
            if (LocalSettings.GridTemplate != null)
                return LocalSettings.GridTemplate.Where(x => x.Grid == gridName && x.Panel == panelName).ToList();
            else
                return new List<GridColumnSetting>();
        }

        /// <summary>
        /// Removes the template from memory, then deletes every stored column record for the
        /// current terminal with the same grid and panel, committing once.
        /// </summary>
        public static bool DeleteTableDesign(GridColumnSetting design)
        {
            LocalSettings.GridTemplate.Remove(design);
            foreach (var row in Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>(r => r.Terminal_Id == Welroria.Infrastructure.LocalSettings.Terminal.TerminalId && r.Panel == design.Panel && r.Grid == design.Grid).ToList())
            {
                AppServices.Workspace.Delete<TBL_TERMINAL_DIZAYN_TABLO>(row);
            }
            return AppServices.Workspace.CommitChanges();
        }

        /// <summary>
        /// Falls back to the current terminal and returns false only when neither is available.
        /// </summary>
        public static bool LoadTableDesign(Welroria.Infrastructure.QTerminal terminal = null)
        {
            if (terminal == null)
                terminal = LocalSettings.Terminal;
            if (terminal == null)
                return false;

            var veri = Dao.Query<TBL_TERMINAL_DIZAYN_TABLO>(r => r.Terminal_Id == terminal.TerminalId).ToList();

            // Replaces the cached list outright, so templates that are not stored for this
            // terminal are discarded.
            LocalSettings.GridTemplate = new List<GridColumnSetting>();

            foreach (var row in veri)
            {
                // Each stored record is one column; records that share a grid and panel are
                // gathered under one template.
                var trow = LocalSettings.GridTemplate.Where(r => r.Grid == row.Grid && r.Panel == row.Panel).FirstOrDefault();
                if (trow == null)
                {
                    trow = new GridColumnSetting();
                    trow.Grid = ToEnglish(row.Grid);
                    trow.Panel = ToEnglish(row.Panel);
                    trow.Kolonlar = new List<GridColumnSetting.Column>();
                    LocalSettings.GridTemplate.Add(trow);
                    trow = LocalSettings.GridTemplate.Where(r => r.Grid == trow.Grid && r.Panel == trow.Panel).FirstOrDefault();
                }

                trow.Kolonlar.Add(new GridColumnSetting.Column { DisplayIndex = row.DisplayIndex, Width = row.Width, Visible = row.Visible, Index = row.Index });
            }
            return true;
        }

    }



}
