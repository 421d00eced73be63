/*
 * Severity of a validation result: an error or only a warning.
 */
namespace RalbeTec.Scripting.Validation
{
    public enum ValidationErrorType
    {
        Error,
        Warning
    }
}
