/*
 * Declares the operations a printer transport exposes, with its read timeout and buffer size.
 */
using Hugin.POS.CompactPrinter.FP300;

namespace Welroria.Modules.HuginV2Module
{
    public interface IConnection
    {
        void Open();
        bool IsOpen { get; }
        void Close();
        int FPUTimeout { get; set; }
        int BufferSize { get; set; }
        object ToObject();
    }
}
