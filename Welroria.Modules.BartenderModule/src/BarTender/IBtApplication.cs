/*
 * Declares the COM interface Print.cs uses to reach the BarTender application: its collection of
 * label formats, window visibility and shutdown. Members are bound by dispatch id, so each id must
 * match the BarTender type library.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BarTender
{
    [ComImport]
    [Guid("75248841-42D0-11D2-B7D3-00104B639F6F")]
    [TypeIdentifier]
    public interface IBtApplication
    {

        [DispId(3)]
        Formats Formats
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(7)]
        bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            set;
        }

        /// <summary>
        /// Print.cs always passes btDoNotSaveChanges rather than this prompting default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void Quit([In] BtSaveOptions SaveChanges = BtSaveOptions.btPromptSave);
    }
}
