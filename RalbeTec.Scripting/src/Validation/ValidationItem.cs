/*
 * Pairs a validation message with its ValidationErrorType; both are set once in the constructor
 * and are read-only to callers.
 */
using System;

namespace RalbeTec.Scripting.Validation
{
    public class ValidationItem
    {
        public String Message { get; private set; }
        public ValidationErrorType ErrorType { get; private set; }

        public ValidationItem(String message, ValidationErrorType errorType)
        {
            Message = message;
            ErrorType = errorType;
        }
    }
}
