namespace Welroria.Business.Types
{
    /// <summary>
    /// Document lifecycle state; default zero means a fresh document is Hazir.
    /// </summary>
    public enum DocumentStatus
    {
        Hazir = 0,
        Satis = 1,
        Odeme = 2,
        Kapandi=3,
        Kapali = 4,

        // Other names the callers use for the states above; each shares its state's number,
        // which also picks the customer-screen template.
        Open = Hazir, None = Hazir, Novalue = Hazir, Null = Hazir, Empty = Hazir, Clean = Hazir,
        NoTicket = Hazir,
        New = Satis, Sale = Satis, Process = Satis, Created = Satis, ProductReceipt = Satis,
        TicketOpen = Satis,
        Paid = Odeme, PaymentCompleted = Odeme, PaymentReceived = Odeme,
        Printed = Kapandi, DocumentCompleted = Kapandi, TicketClosed = Kapandi, Closed = Kapandi,
        Lock = Kapali, Locked = Kapali, LockScreen = Kapali,
    }
}
