/*
 * Declares a callback signature whose second argument is a ControlStateChangedEventArgs instead of
 * plain EventArgs.
 */
#region


#endregion

namespace RalbeTec.ILLiad.CustomizationManager
{
    public delegate void TemplateStateChangedEventHandler(object sender, ControlStateChangedEventArgs e);
}
