/*
 * Turns a WinForms control into a layout item that addon scripts can drive. The name passed in
 * becomes the item name, the layout customization text and the control's own Name, and the label
 * becomes the item text. Subclasses call back into the script through ScriptFunctionHandler by way
 * of ExecuteFunction, which gives null while no handler is set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraLayout;
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.UI.AddonControls
{
    [DesignerCategory("Code")]
    public abstract class AddonControlBase : LayoutControlItem
    {
		/// <summary>
		/// Takes a script function name and its arguments and returns the function's results.
		/// </summary>
		public delegate object[] ScriptFunctionDelegate(string functionName, params object[] args);

        #region Properties

		/// <summary>
		/// Reads and writes the hosted control's Name, which the constructor sets to the item name.
		/// </summary>
		public string FieldName
		{
			get { return Control.Name; }
			set { Control.Name = value; }
		}

		public string Label
		{
			get { return Text; }
			set { Text = value; }
		}

		public bool LabelVisible
		{
			get { return TextVisible; }
			set { TextVisible = value; }
		}

		public override string TypeName
		{
			get { return this.GetType().FullName; }
		}

		private ScriptFunctionDelegate scriptFunctionHandler;
		public ScriptFunctionDelegate ScriptFunctionHandler
		{
			get { return scriptFunctionHandler; }
			set { scriptFunctionHandler = value; }
		}

		#endregion

		public AddonControlBase(string name, string label, Control targetControl)
        {
			//When we customize these objects we use the name as the FormText so it's easier to get and identify in the layout code.
			targetControl.Name = name;
			// The control is assigned and the item named inside one BeginInit/EndInit block.
			BeginInit();
			Control = targetControl;
			CustomizationFormText = name;
			Name = name;			
			Label = label;
			EndInit();
        }

        protected object[] ExecuteFunction(string functionName)
        {
            // Passes a null argument array, not an empty one.
            return ExecuteFunction(functionName, null);
        }

		protected object[] ExecuteFunction(string functionName, params Object[] args)
		{
			if (this.scriptFunctionHandler != null)
			{
				return this.scriptFunctionHandler(functionName, args);
			}
			// No handler is assigned, so there are no results.
			return null;
		}

		/// <summary>
		/// Sets the item name and label again after construction; Browser calls this last in its
		/// constructor.
		/// </summary>
		protected void Initialize(string name, string label)
        {
			this.Name = name;
            this.Label = label;
        }
    }
}
