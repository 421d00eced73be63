using System.Collections.Generic;
using RalbeTec.Scripting.Validation;

namespace RalbeTec.Scripting.DatabaseRepository
{
    /// <summary>
    /// Runs an ordered list of checks against one addon. The immediate-failure flag is never reset,
    /// so a processor instance should serve a single validation run.
    /// </summary>
    public class DatabaseAddonValidationCheckProcessor : IValidationCheckProcessor<IDatabaseAddon>
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the flag specifying whether an issue occurred during checks 
        /// which requires immediate failure. Stops checks that may not yield proper results.
        /// </summary>
        /// <value><c>true</c> if validation cannot continue; otherwise, <c>false</c>.</value>
        public bool ImmediateFailureEncountered { get; set; }

        #endregion
        #region Public Methods

        /// <summary>
        /// Processes the checks.
        /// </summary>
        /// <param name="addon">The add on.</param>
        /// <param name="checksToProcess">The checks to process.</param>
        /// <returns>IList&lt; ValidationItem &gt;.</returns>
        public IList<ValidationItem> ProcessChecks(IDatabaseAddon addon, List<IValidationCheck<IDatabaseAddon>> checksToProcess)
        {
            var errors = new List<ValidationItem>();

            //static checks for addon objects
            foreach (var check in checksToProcess)
            {
                // A throwing routine is not caught here and aborts the whole run, so routines must
                // handle a null ScriptInfo themselves.
                var isValid = check.ValidationRoutine.Invoke(addon);

                if (isValid) continue;

                errors.Add(check.ValidationItem);

                if (!check.CausesImmediateFailure) continue;

                // Only a failing check marked as immediate stops the run. Its own error is already
                // added, so the list returned is never empty when this flag is set.
                ImmediateFailureEncountered = true;
                return errors;
            }

            return errors;
        }

        #endregion
    }
}
