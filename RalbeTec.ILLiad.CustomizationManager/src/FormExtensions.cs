using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.CustomizationManager
{
  /// <summary>
  /// Helpers that push uncommitted user input into the underlying data before a save reads it.
  /// </summary>
  public static class FormExtensions
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    /// <summary>
    /// Passing no binding sources, or null, only validates the focused editor.
    /// </summary>
    public static void PostActiveEditor(this Form form, params BindingSource[] bindingSources)
    {
      // Find the active control.
      Control activeCtr = form.ActiveControl;
      while (activeCtr is ContainerControl) activeCtr = (activeCtr as ContainerControl).ActiveControl;
      
      // Get the parent TextEdit control if the active control is a TextBoxMaskBox control.
      if (activeCtr is TextBoxMaskBox) activeCtr = activeCtr.Parent;
      
      // Invoke the BaseEdit.DoValidate method.
      if (activeCtr is BaseEdit) (activeCtr as BaseEdit).DoValidate();
      
      // Iterate through all BindingSource components on the form and apply changes back to the data source.
      if (bindingSources != null)
      {
        // Each source is committed in the order given, after the focused editor has been
        // validated, so its pending value reaches the data first.
        foreach (BindingSource bindingSource in bindingSources)
        {
          bindingSource.EndEdit();
        }
      }
    }
  }
}
