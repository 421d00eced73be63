/*
 * Exception that carries a ValidationResult, so a catcher can read the collected errors; its base
 * message is left at the default.
 */
using System;

namespace RalbeTec.Scripting.Validation
{
    public class ValidationException : Exception
    {
        public ValidationResult ValidationResult { get; private set; }
        public ValidationException(ValidationResult validationResult)
            : base()
        {
            ValidationResult = validationResult;
        }
    }
}
