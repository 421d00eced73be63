/*
 * Runs a list of checks against one object and returns ValidationItem results.
 */
using System.Collections.Generic;

namespace RalbeTec.Scripting.Validation
{
    public interface IValidationCheckProcessor<T> where T : class
    {
        IList<ValidationItem> ProcessChecks(T objectToValidate, System.Collections.Generic.List<IValidationCheck<T>> checksToProcess);
    }
}
