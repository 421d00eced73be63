/*
 * Lists four wizard moves in the order First, Previous, Next, Last, where First is the default
 * zero value.
 */
namespace RalbeTec.ILLiad.CustomizationManager.Wizards
{
    public enum Navigation
    {
        First,
        Previous,
        Next,
        Last
    }
}
