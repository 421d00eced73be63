/*
 * Replaces the web browser's site with one that answers the browser's focus-protection query, so
 * the hosted page may take keyboard focus only when the site's flag allows it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RalbeTec.Scripting.UI.AddonControls
{
    public class AddonWebBrowser : WebBrowser
    {
        protected override WebBrowserSiteBase CreateWebBrowserSiteBase()
        {
            return new AddonWebBrowserSite(this);
        }

        protected class AddonWebBrowserSite : WebBrowserSite, IProtectFocus, IServiceProvider
        {
            private static Guid ProtectFocusClassId = new Guid("D81F90A3-8156-44F7-AD28-5ABB87003274");
            /// <summary>
            /// Starts false, so every focus change the page asks for is refused until the flag is
            /// set.
            /// </summary>
            private bool _browserCanTakeFocus;

            public bool BrowserCanTakeFocus
            {
                get { return _browserCanTakeFocus; }
                set 
                {
                    if (_browserCanTakeFocus == value) return;
                    this._browserCanTakeFocus = value;
                }
            }
            
            public AddonWebBrowserSite(WebBrowser host)
                : base(host)
            {
               
            }
            
            /// <summary>
            /// The browser reads pfAllow to decide whether the focus change may go ahead.
            /// </summary>
            void IProtectFocus.AllowFocusChange(ref bool pfAllow)
            {
                pfAllow = this.BrowserCanTakeFocus;
            }


            private const int HResult_E_NoInterface = -2147467262;
            private const int HResult_OK = 0;

            /// <summary>
            /// Hands out the IProtectFocus interface only when the requested interface id matches
            /// the stored GUID; any other request gets the no-interface result and a null pointer.
            /// </summary>
            public int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
            {
                int result = HResult_E_NoInterface;
                ppvObject = IntPtr.Zero;
                if (riid == ProtectFocusClassId)
                {
                    ppvObject = Marshal.GetComInterfaceForObject(this, typeof(IProtectFocus));
                    result = HResult_OK;
                }
                return result;
            }
        }
    }
}
