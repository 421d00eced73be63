// Stand-in for the ZOOM client library RalbeTec.Zoom: the entry points of Debian's libyaz5 (YAZ's ZOOM C API)
// that the wrapper classes call. "libyaz.so.5" resolves through the loader's cache on x64 and arm64 alike.
using System;
using System.Runtime.InteropServices;

namespace RalbeTec.Zoom
{
    internal static class Yaz
    {
        private const string Library = "libyaz.so.5";

        [DllImport(Library)] internal static extern IntPtr ZOOM_connection_create(IntPtr options);
        [DllImport(Library)] internal static extern void ZOOM_connection_connect(IntPtr connection, string host, int port);
        [DllImport(Library)] internal static extern void ZOOM_connection_option_set(IntPtr connection, string key, string value);
        [DllImport(Library)] internal static extern int ZOOM_connection_error(IntPtr connection, out IntPtr message, out IntPtr addInfo);
        [DllImport(Library)] internal static extern IntPtr ZOOM_connection_search_pqf(IntPtr connection, string query);
        [DllImport(Library)] internal static extern void ZOOM_connection_destroy(IntPtr connection);
        [DllImport(Library)] internal static extern UIntPtr ZOOM_resultset_size(IntPtr resultSet);
        [DllImport(Library)] internal static extern void ZOOM_resultset_option_set(IntPtr resultSet, string key, string value);
        [DllImport(Library)] internal static extern IntPtr ZOOM_resultset_record(IntPtr resultSet, UIntPtr position);
        [DllImport(Library)] internal static extern void ZOOM_resultset_destroy(IntPtr resultSet);
        [DllImport(Library)] internal static extern IntPtr ZOOM_record_get(IntPtr record, string type, out int length);
        [DllImport(Library)] internal static extern int ZOOM_record_error(IntPtr record, out IntPtr message, out IntPtr addInfo, out IntPtr diagSet);

        /// <summary>
        /// Throws a <see cref="ZoomException"/> when the connection holds an error (connect, init, search or
        /// present failed).
        /// </summary>
        internal static void ThrowOnError(IntPtr connection)
        {
            IntPtr message, addInfo;
            int code = ZOOM_connection_error(connection, out message, out addInfo);
            if (code != 0)
                throw new ZoomException(code, Message(message, addInfo));
        }

        internal static string Message(IntPtr message, IntPtr addInfo)
        {
            string text = Marshal.PtrToStringAnsi(message);
            string info = addInfo == IntPtr.Zero ? null : Marshal.PtrToStringAnsi(addInfo);
            return string.IsNullOrEmpty(info) ? text : string.Format("{0} ({1})", text, info);
        }
    }
}
