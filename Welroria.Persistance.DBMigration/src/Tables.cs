/*
 * Holds table names as string constants, each equal to its own identifier, so a migration that
 * names Tables.URUNLER gets the text URUNLER.
 */
namespace Welroria.Persistance.DBMigration
{
    /// <summary>
    /// Names of the tables that the migrations name through this class.
    /// </summary>
    public static class Tables
    {
        /// <summary>
        /// As const values they are compiled into every migration that uses them, so changing one
        /// changes the table those migrations create or alter.
        /// </summary>
        public const string CARILER = "CARILER";
        public const string CARI_TIPLERI = "CARI_TIPLERI";
        public const string DEPOLAR = "DEPOLAR";
        public const string EVRAKLAR = "EVRAKLAR";
        public const string MASA_HAREKET = "MASA_HAREKET";
        public const string SUBELER = "SUBELER";
        public const string TERMINAL_TABLO_DIZAYNLAR = "TERMINAL_TABLO_DIZAYNLAR";
        public const string URUNLER = "URUNLER";
        public const string URUN_DEPO_STOK_DETAYLAR = "URUN_DEPO_STOK_DETAYLAR";
        public const string URUN_KART_TURLERI = "URUN_KART_TURLERI";
        public const string URUN_RECETELER = "URUN_RECETELER";
        public const string YAZICILAR = "YAZICILAR";
    }
}
