// Stand-in for /n software IPWorks (not served): the POP message holder and the MIME decoder that
// RalbeTec.ILLiad.Client's EmailHelper calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace nsoftware.IPWorks
{
    /// <summary>
    /// A POP3 mailbox client; here the message last retrieved, as its headers and body.
    /// </summary>
    public class Pop
    {
        /// <summary>
        /// Unlike IPWorks, where Pop fills MessageText and MessageHeadersString when it retrieves a
        /// message from a POP3 server, this stub has no server connection, so both properties hold
        /// only what the caller assigns.
        /// </summary>
        public string MessageText { get; set; }

        public string MessageHeadersString { get; set; }
    }

    /// <summary>
    /// One part of a decoded message: its media type (e.g. "text/plain"), its own headers and its
    /// content with the transfer encoding and character set undone. The content of a multipart
    /// part is its raw body, to be decoded again with its headers.
    /// </summary>
    public class MIMEPart
    {
        public string ContentType { get; set; }

        public string Headers { get; set; }

        public string DecodedString { get; set; }
    }

    /// <summary>
    /// Splits a message (Message, MessageHeadersString) into its parts on DecodeFromString.
    /// </summary>
    public class Mime
    {
        public string Message { get; set; }

        public string MessageHeadersString { get; set; }

        public List<MIMEPart> Parts { get; } = new List<MIMEPart>();

        public void DecodeFromString()
        {
            Parts.Clear();
            string headers = MessageHeadersString ?? string.Empty;
            string body = Message ?? string.Empty;
            string boundary = HeaderParameter(Header(headers, "Content-Type"), "boundary");
            if (boundary == null)
            {
                Parts.Add(CreatePart(headers, body));
                return;
            }

            string delimiter = "--" + boundary;
            int start = body.IndexOf(delimiter, StringComparison.Ordinal);
            if (start < 0)
            {
                throw new FormatException("The multipart message has no part.");
            }
            while (true)
            {
                int lineEnd = body.IndexOf('\n', start);
                if (body.Substring(start + delimiter.Length).StartsWith("--") || lineEnd < 0)
                {
                    return;
                }
                int next = body.IndexOf("\n" + delimiter, lineEnd, StringComparison.Ordinal);
                if (next < 0)
                {
                    throw new FormatException("The multipart message is not closed.");
                }
                string part = body.Substring(lineEnd + 1, next - lineEnd - 1).TrimEnd('\r');
                Match split = Regex.Match(part, @"\r?\n\r?\n");
                string partHeaders = split.Success ? part.Substring(0, split.Index) : part;
                string partBody = split.Success ? part.Substring(split.Index + split.Length) : string.Empty;
                if (part.StartsWith("\r\n") || part.StartsWith("\n"))
                {
                    partHeaders = string.Empty;
                    partBody = part.TrimStart('\r').Substring(1);
                }
                Parts.Add(CreatePart(partHeaders, partBody));
                start = next + 1;
            }
        }

        private static MIMEPart CreatePart(string headers, string body)
        {
            string contentType = Header(headers, "Content-Type");
            string mediaType = string.IsNullOrEmpty(contentType) ? "text/plain" : contentType.Split(';')[0].Trim().ToLowerInvariant();
            string decoded = body;
            if (!mediaType.StartsWith("multipart"))
            {
                Encoding charset = Encoding.UTF8;
                string charsetName = HeaderParameter(contentType, "charset");
                if (charsetName != null)
                {
                    try { charset = Encoding.GetEncoding(charsetName); } catch (ArgumentException) { }
                }
                string transfer = (Header(headers, "Content-Transfer-Encoding") ?? string.Empty).Trim().ToLowerInvariant();
                if (transfer == "base64")
                {
                    decoded = charset.GetString(Convert.FromBase64String(Regex.Replace(body, @"\s", string.Empty)));
                }
                else if (transfer == "quoted-printable")
                {
                    decoded = charset.GetString(DecodeQuotedPrintable(body));
                }
            }
            return new MIMEPart { ContentType = mediaType, Headers = headers, DecodedString = decoded };
        }

        private static byte[] DecodeQuotedPrintable(string text)
        {
            text = Regex.Replace(text, @"=\r?\n", string.Empty);
            List<byte> bytes = new List<byte>();
            for (int i = 0; i < text.Length; i++)
            {
                int value;
                if (text[i] == '=' && i + 2 < text.Length && int.TryParse(text.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                {
                    bytes.Add((byte)value);
                    i += 2;
                }
                else
                {
                    bytes.AddRange(Encoding.UTF8.GetBytes(text[i].ToString()));
                }
            }
            return bytes.ToArray();
        }

        /// <summary>The unfolded value of the first header with this name, or null.</summary>
        private static string Header(string headers, string name)
        {
            Match match = Regex.Match(Regex.Replace(headers ?? string.Empty, @"\r?\n[ \t]+", " "), @"(?im)^" + Regex.Escape(name) + @"\s*:\s*(.*?)\r?$");
            return match.Success ? match.Groups[1].Value : null;
        }

        private static string HeaderParameter(string value, string parameter)
        {
            if (value == null)
            {
                return null;
            }
            Match match = Regex.Match(value, @"(?i);\s*" + parameter + @"\s*=\s*(""([^""]*)""|[^;\s]+)");
            return match.Success ? (match.Groups[2].Success ? match.Groups[2].Value : match.Groups[1].Value) : null;
        }
    }
}
