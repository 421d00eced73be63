namespace RalbeTec.ILLiad.Client.Controls
{
    /// <summary>
    /// The look-up editor of the patron form's State, Department and Status lists.
    /// </summary>
    public class CustomLookupEditControl : DevExpress.XtraEditors.LookUpEdit
    {
    }
}
