using System;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace RalbeTec.ILLiad.DomainLogic.Utility
{
	/// <summary>
	/// Utility class for commonly used exception handling.
	/// </summary>
	public static class ExceptionUtility
	{
		/// <summary>
		/// Returns the exception message from an exception.
		/// </summary>
		/// <param name="ex"></param>
		/// <returns>The HTTP error description if present; otherwise the exception message.</returns>
		public static string HttpRequestExceptionMessage(HttpRequestException ex)
		{
			// Falls back to the full message when the text does not carry an HTTP status
			// description.
			var exceptionMessage = ex.Message;
			// Pulls the text in parentheses from messages like "Response status code does not
			// indicate success: 404 (Not Found)", giving "Not Found".
			var matchResult = Regex.Match(ex.Message, "Response status code does not indicate success:\\s*(?<HttpStatusCode>\\d+)\\s+\\((?<HttpError>.+)\\)", RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.ExplicitCapture);
			if(matchResult.Groups["HttpError"].Success)
			{
				exceptionMessage = matchResult.Groups["HttpError"].Value;
			}
			return exceptionMessage;
		}

		/// <summary>
		/// Finds an exception within a group of nested exceptions.
		/// </summary>
		/// <param name="exceptionType">The type of exception to find.</param>
		/// <param name="exception">The parent exception we are looking through</param>
		/// <returns></returns>
		public static Exception FindRecursiveException(Type exceptionType, Exception exception)
		{
			//Check to see if the exception in question is the expected exception Type.
			if(exceptionType.IsAssignableFrom(exception.GetType()))
			{
				//Send the exception back to the caller.
				return exception;
			}

			//if the initial exception has an inner exception
			if(exception.InnerException != null)
			{
				//recursively look inside the inner exceptions.
				return FindRecursiveException(exceptionType, exception.InnerException);
			}
			//We found no exceptions that apply here, so return NULL.
			return null;
		}
	}
}
