/*
 * A COM interface bound by its GUID. Its single method receives a by-reference flag that the
 * implementation sets to allow or block a focus change.
 */
using System;
using System.Runtime.InteropServices;

namespace RalbeTec.Scripting.UI.AddonControls
{
    [ComImport,
    ComVisible(true),
    Guid("D81F90A3-8156-44F7-AD28-5ABB87003274"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IProtectFocus
    {
        void AllowFocusChange([In, Out] ref bool pfAllow);
    }
}
