/*
 * Lists a grid row's edit states as an enum, where the default value of zero is Unchanged.
 */
namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    public enum GridRowChangeState
    {
        Unchanged,
        New,
        Modified,
        Deleted
    }
}
