using System;
using System.Collections.Generic;
using System.Text;

namespace RalbeTec.Scripting.Validation
{
    /// <summary>
    /// Collects validation errors. Errors returns the live list, so adding to it directly also
    /// changes HasErrors and GetErrorString.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// List of validation errors.
        /// </summary>
        public List<ValidationItem> Errors
        {
            get { return _errors; }
        }

        /// <summary>
        /// Boolean representing whether or not the form has validation errors.
        /// </summary>
        public bool HasErrors { get { return (_errors != null) && _errors.Count > 0; } }

        /// <summary>
        /// Method to add a default validation error.
        /// </summary>
        /// <param name="message"></param>
        public void AddError(string message, ValidationErrorType errorType)
        {
            AddError(new ValidationItem(message, errorType));
        }

        /// <summary>
        /// Method to add an existing error item.
        /// </summary>
        /// <param name="error"></param>
        public void AddError(ValidationItem error)
        {
            _errors.Add(error);
        }

        /// <summary>
        /// Method to get the complete list of errors together.
        /// </summary>
        /// <returns>string</returns>
        public string GetErrorString()
        {
            var stringBuilder = new StringBuilder();

            foreach (var error in _errors)
            {
                // Each message is followed by a newline, so the text ends with one. An empty list
                // gives an empty string.
                stringBuilder.AppendFormat("{0}{1}", error.Message, Environment.NewLine);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Created along with the instance, so Errors never returns null.
        /// </summary>
        private List<ValidationItem> _errors = new List<ValidationItem>();
    }
}
