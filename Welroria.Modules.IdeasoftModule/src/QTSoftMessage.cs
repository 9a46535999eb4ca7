/*
 * Wraps one string property named text and holds no other state.
 */
namespace Welroria.Modules.IdeasoftModule.Model
{
    public class QTSoftMessage
    {
        public string text { get; set; }
    }
}
