/*
 * Declares open, close, state and timeout access for a printer transport.
 */
namespace Welroria.Modules.HuginV2Module.dll
{
    public interface IConnection
    {
        void Open();
        bool IsOpen { get; }
        void Close();
        int FPUTimeout { get; set; }
        object ToObject();
    }
}
