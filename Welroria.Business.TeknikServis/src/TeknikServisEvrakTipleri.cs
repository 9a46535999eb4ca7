namespace Welroria.Business.TeknikServis
{
    /// <summary>
    /// Kinds of link a service record has in TEKNIK_SERVIS_EVRAK_ESLESTIRME besides the document
    /// kinds (EVRAK_TURLERI) that EVRAK.Save writes there. Evraksiz is a link with no document;
    /// its value is one that no document kind takes.
    /// </summary>
    public enum TeknikServisEvrakTipleri : byte
    {
        Evraksiz = byte.MaxValue,
    }
}
