/*
 * Extracts readable body text from an email with the IPWorks MIME decoder. All text/plain parts
 * are joined and used first. If none yield text, text/html parts are joined and their tags
 * removed. GetEmailPart recurses into multipart parts, so nested alternatives are searched too.
 */
using nsoftware.IPWorks;
using System;
using System.Text.RegularExpressions;
namespace RalbeTec.ILLiad.Client.Utility
{
	class EmailHelper
	{
		public static string GetEmailContent(Pop pop)
		{
			return GetEmailContent(pop.MessageText, pop.MessageHeadersString);
		}

		public static string GetEmailContent(string messageText, string messageHeaders)
		{
			string emailText = GetEmailPart("text/plain", messageText, messageHeaders);

			// Also covers a failed decode, where GetEmailPart returns null.
			if (string.IsNullOrEmpty(emailText))
			{
				emailText = DecodeHtml(GetEmailPart("text/html", messageText, messageHeaders));
			}
			return emailText;
		}

		public static string GetEmailPart(string contentType, string body, string headers)
		{
			Mime mime = new Mime();
			mime.Message = body;
			mime.MessageHeadersString = headers;
			try
			{
				mime.DecodeFromString();
			}
			catch
			{
				// A decode failure returns null, while a message with no matching part returns an
				// empty string.
				return null;
			}

			string emailText = "";
			foreach (MIMEPart part in mime.Parts)
			{
				// The content type must match exactly and case-sensitively, whereas the multipart
				// test ignores case.
				if (part.ContentType == contentType)
					emailText += part.DecodedString;
				else if (part.ContentType.ToLower().StartsWith("multipart"))
				{
					// Nested text is appended in part order, after any matching text found earlier
					// at this level.
					string subPart = GetEmailPart(contentType, part.DecodedString, part.Headers);
					if (!string.IsNullOrEmpty(subPart))
						emailText += subPart;
				}
			}

			return emailText;
		}

		private static string DecodeHtml(string htmlString)
		{
			if (string.IsNullOrEmpty(htmlString))
				return htmlString;

			// Line breaks become newlines before the tag-stripping pass removes every other tag.
			Regex brRegex = new Regex(@"<\s*?br\s*?/\s*?\>");
			htmlString = brRegex.Replace(htmlString, "\n");
			Regex stripHtmlRegex = new Regex(@"<[^>]*\>", RegexOptions.Multiline | RegexOptions.IgnoreCase);
			htmlString = stripHtmlRegex.Replace(htmlString, "");
			Regex styleFilter = new Regex(@"<\s*?([A-Z][A-Z0-9]*)\b[^>]*>.*?<\s*?/\1\s*?>", RegexOptions.Multiline | RegexOptions.IgnoreCase);
			htmlString = styleFilter.Replace(htmlString, "");

			return htmlString;
		}

	}
}
