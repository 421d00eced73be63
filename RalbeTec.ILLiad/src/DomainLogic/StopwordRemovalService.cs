using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;

namespace RalbeTec.ILLiad.DomainLogic
{
    /// <summary>
    /// Service for removing stop words from given input.
    /// </summary>
    public class StopwordRemovalService
    {
        /// <summary>
        /// Characters that should be used to split the input into tokens
        /// </summary>
        public char[] SplitCharachters
        {
            get
            {
                return _splitCharacters;
            }
        }

        /// <summary>
        /// Stopwords to be removed
        /// </summary>
        public HashSet<string> StopWords
        {
            get
            {
                return _stopWords;
            }
        }

        // Arrays of characters to use when splitting the stop words and input.
        private char[] _splitCharacters =
        {
            ' ',
            '\t',
            '\n',
            '\r'
        };

        // HashSet of default stop words.
        private HashSet<string> _stopWords =
        new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "a",
            "an",
            "the",
            "in",
            "of",
            "on",
            "are",
            "be",
            "if",
            "into",
            "which"
        };

        /// <summary>
        /// default logger object for current class in use.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Instantiate a new instance of the StopwordRemovalService.
        /// </summary>
        /// <param name="stopWords">Comma separated list of stopwords. If not provided the built in list is used.</param>
        public StopwordRemovalService(string stopWords = "")
        {
            if (!String.IsNullOrEmpty(stopWords))
            {
                // A supplied list replaces the built-in words entirely instead of adding to them.
                _stopWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                foreach (var sw in stopWords.Split(','))
                {
                    // Entries are trimmed; a trailing comma adds an empty string, which then
                    // matches the empty tokens produced by adjacent separators.
                    _stopWords.Add(sw.Trim());
                }
            }

            log.DebugFormat("Configured Stopwords: {0}", String.Join(", ", _stopWords));
        }

        /// <summary>
        /// Given a phrase <paramref name="input"/> this function returns the input with the stop words removed.
        /// </summary>
        public string RemoveStopWord(string input)
        {
            // Separators are not collapsed, so "the  cat" gives tokens "the", "", "cat"; the empty
            // one is kept unless "" is a stop word. Matching ignores case, and punctuation stays
            // part of the word, so "the," is kept.
            string output = String.Join(" ", input.Split(SplitCharachters).Where(word => !_stopWords.Contains(word)));

            log.DebugFormat("Stopword Input: {0}. Result: {1}", input, output);

            return output;
        }
    }
}
