/*
 * Declares the COM collection of label formats; Open loads a design file by path and returns a
 * Format, which Print.cs then configures and fills before printing.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BarTender
{
    [ComImport]
    [Guid("66E43561-4379-11D2-B7D3-00104B639F6F")]
    [TypeIdentifier]
    public interface IBtFormats : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Format Open([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool CloseOutFirstFormat = false, [In] [MarshalAs(UnmanagedType.BStr)] string UsePrinter = "");
    }
}
