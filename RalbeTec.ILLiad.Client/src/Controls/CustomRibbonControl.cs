using DevExpress.XtraBars.Ribbon;

namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The ribbon of the client's windows.
    /// </summary>
    public class CustomRibbonControl : RibbonControl
    {
    }
}
