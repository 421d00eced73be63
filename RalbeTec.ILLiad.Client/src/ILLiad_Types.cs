/*
 * Delegates for handlers of status clicks and system-information clicks.
 */
namespace RalbeTec.ILLiad.Client
{
    public delegate void StatusClickEventHandler(object sender, StatusClickEventArgs e);

    public delegate void SystemInformationClickEventHandler(object sender, SystemInformationClickEventArgs e);
}
