/*
 * Declares the COM IServiceProvider interface within this namespace. Because of PreserveSig,
 * QueryService returns its HRESULT as an int instead of throwing, and writes the requested
 * interface pointer to ppvObject.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalbeTec.Scripting.UI.AddonControls
{
    [ComImport,
    ComVisible(true),
    Guid("6d5140c1-7436-11ce-8034-00aa006009fa"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServiceProvider
    {
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int QueryService([In] ref Guid guidService, [In] ref Guid riid, [Out] out IntPtr ppvObject);
    }
}
