using System.Collections.Generic;

namespace Welroria.Infrastructure
{
    /// <summary>
    /// Saved column layout of one grid on one form (panel), one Column per grid column. Update
    /// marks a layout that still has to be written to the terminal's design table.
    /// </summary>
    public class GridColumnSetting
    {
        public string Grid { get; set; }
        public string Panel { get; set; }
        public bool Update { get; set; }
        public List<Column> Kolonlar { get; set; }

        public class Column
        {
            public int Index { get; set; }
            public int Width { get; set; }
            public bool Visible { get; set; }
            public int DisplayIndex { get; set; }
        }
    }
}
