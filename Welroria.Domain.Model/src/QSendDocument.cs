namespace Welroria.Domain.Model
{
    /// <summary>
    /// Sends a document by e-mail: to the customer when Customer is true, otherwise to the
    /// addresses in the settings.
    /// </summary>
    public class QSendDocument
    {
        public int DocumentId { get; set; }

        public bool Customer { get; set; }
    }
}
