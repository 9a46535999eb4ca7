namespace Welroria.Domain.Model.Model.Kargo.WS
{
    /// <summary>
    /// Security details sent with a carrier web service request.
    /// </summary>
    public class QWSGuvenlik
    {
    }
}
