using System;
using RalbeTec.Scripting.Validation;

namespace RalbeTec.Scripting.DatabaseRepository
{
    /// <summary>
    /// Pairs a validation routine with the item reported when it fails.
    /// </summary>
    public class IDatabaseAddonValidationCheck : IValidationCheck<IDatabaseAddon>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IDatabaseAddonValidationCheck" /> class.
        /// </summary>
        /// <param name="routine">The <see cref="Func{IDatabaseAddon, Boolean}" /> function which performs a validation check.</param>
        /// <param name="validationItem">The validation item.</param>
        /// <param name="causesImmediateFailure">
        ///     if set to <c>true</c> causes immediate failure and stops additional checks.
        /// </param>
        public IDatabaseAddonValidationCheck(Func<IDatabaseAddon, bool> routine, ValidationItem validationItem,
            bool causesImmediateFailure = false)
        {
            // The routine is stored as given. A null routine fails only when the processor invokes
            // it.
            ValidationRoutine = routine;
            ValidationItem = validationItem;
            CausesImmediateFailure = causesImmediateFailure;
        }

        #endregion

        #region IValidationCheck Members

        /// <summary>
        /// Gets or sets the validation routine.
        /// </summary>
        /// <value>The validation routine.</value>
        public Func<IDatabaseAddon, bool> ValidationRoutine { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IValidationCheck{DatabaseAddon}" /> causes immediate failure.
        /// </summary>
        /// <value><c>true</c> if causes immediate failure; otherwise, <c>false</c>.</value>
        public bool CausesImmediateFailure { get; set; }

        /// <summary>
        /// Gets or sets the validation item.
        /// </summary>
        /// <value>The validation item.</value>
        public ValidationItem ValidationItem { get; set; }

        #endregion
    }
}
