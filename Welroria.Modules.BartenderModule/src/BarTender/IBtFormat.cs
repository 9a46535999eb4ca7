/*
 * Declares the COM interface for one opened label design, which Print.cs configures and fills row
 * by row: it sets the printer, copy count and prompting, writes named substring values, reads
 * UrunAdet and prints. Members are bound by dispatch id, so each id must match the BarTender type
 * library.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BarTender
{
    [ComImport]
    [Guid("A27F12A1-4305-11D2-BE48-004005A04EDF")]
    [TypeIdentifier]
    public interface IBtFormat
    {
        [DispId(9)]
        int IdenticalCopiesOfLabel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            set;
        }

        [DispId(16)]
        string Printer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Print.cs always passes false for both, so it prints without a status window or print
        /// dialog, and it ignores the returned int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int PrintOut([In] bool ShowStatusWindow = false, [In] bool ShowPrintDialog = false);

        /// <summary>
        /// Print.cs wraps each call in an empty catch, so a failing name is skipped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SetNamedSubStringValue([In] [MarshalAs(UnmanagedType.BStr)] string SubStringName, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNamedSubStringValue([In] [MarshalAs(UnmanagedType.BStr)] string SubStringName);

        [DispId(30)]
        bool EnablePrompting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(30)]
            [param: In]
            set;
        }
    }
}
