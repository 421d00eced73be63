/*
 * Script command "SwitchTab" that selects the tabbed MDI page whose caption equals its string
 * argument, using the manager passed in at construction.
 */
using System;
using DevExpress.XtraTabbedMdi;
using RalbeTec.Scripting.LuaApi;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    public class SwitchTabCommand : IScriptCommand
    {
        private readonly XtraTabbedMdiManager _mdiManager;

        public bool ThrowError
        {
            get { return false; }
        }

        public string CommandName
        {
            get { return "SwitchTab"; }
        }

        public SwitchTabCommand(XtraTabbedMdiManager mdiManager)
        {
            _mdiManager = mdiManager;
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            // Only the first argument is used; any further arguments are ignored.
            if (((object[])args.Parameters).Length < 1 || !(((object[])args.Parameters)[0] is string))
            {
                throw new ArgumentException("Invalid command arguments received. Command 'SwitchTab' requires a single string argument.");
            }

            var tabName = (string)((object[])args.Parameters)[0];

            // Matching is an exact, case-sensitive comparison. When no page matches, nothing
            // changes and no error is raised; when several match, the last one ends up selected.
            foreach (XtraMdiTabPage page in _mdiManager.Pages)
            {
                if (page.Text == tabName)
                {
                    _mdiManager.SelectedPage = page;
                }
            }
        }
    }
}
