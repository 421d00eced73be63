/*
 * Closes every open application form except the main form and the layout customization form, and
 * can turn off ribbon animations. CloseOpenForms gathers the candidates first and then closes only
 * those whose MDI parent or owner is not also a candidate, since closing that parent or owner
 * takes its child forms with it.
 */
namespace RalbeTec.ILLiad.CustomizationManager.Utility
{
    using DevExpress.XtraLayout.Customization;
    using log4net;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;

    public class FormUtility
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Closes forms that are open for our application
        /// </summary>
        public static void CloseOpenForms()
        {
            CloseOpenForms(false);
        }

        public static bool CloseOpenForms(bool verifyClosure)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The forms are copied into a list before any are closed, because closing a form
                // removes it from Application.OpenForms while that collection is being enumerated.
                List<Form> forms = new List<Form>();

                foreach (Form form in Application.OpenForms)
                {
                    Type t = form.GetType();
                    if (t != typeof(FormMain) && t != typeof(CustomizationForm))
                    {
                        forms.Add(form);
                    }
                }

                for (int i = 0; i < forms.Count; i++)
                {
                    // A child or owned form is skipped when its MDI parent or owner is also in the
                    // list.
                    if (forms[i].MdiParent != null && forms.Contains(forms[i].MdiParent))
                    {
                        continue;
                    }

                    if (forms[i].Owner != null && forms.Contains(forms[i].Owner))
                    {
                        continue;
                    }

                    // Close
                    forms[i].Close();
                    // With verifyClosure, the first form that is neither disposed nor disposing
                    // after Close stops the loop and returns false, leaving any later forms open.
                    if (verifyClosure && !FormClosedSuccessfully(forms[i]))
                    {
                        return false;
                    }
                }

                return true;
            }
            finally
            {
                // Runs on early return and on exceptions alike, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Returns a bool indicating if a form closed successfully
        /// </summary>
        /// <param name="form">The form.</param>
        /// <returns></returns>
        private static bool FormClosedSuccessfully(Form form)
        {
            return form.IsDisposed || form.Disposing;
        }

        /// <summary>
        /// Disables the ribbon control animations.
        /// </summary>
        /// <param name="ribbon">The ribbon.</param>
        public static void DisableRibbonAnimations(RibbonControl ribbon)
        {
            if (ribbon != null)
            {
                // A length of zero makes each ribbon transition happen at once.
                ribbon.ApplicationButtonAnimationLength = 0;
                ribbon.GalleryAnimationLength = 0;
                ribbon.GroupAnimationLength = 0;
                ribbon.ItemAnimationLength = 0;
                ribbon.PageAnimationLength = 0;
            }
        }
    }
}
