using System.Text;

namespace RalbeTec.Utility
{
    /// <summary>
    /// Standard numbers of requested items: ISBN (10 or 13 digits) and ISSN (8 digits).
    /// </summary>
    public static class Isxn
    {
        /// <summary>
        /// Keeps only the digits and the check character X (made upper case), so "0-306-40615-2"
        /// gives "0306406152". Null gives an empty string.
        /// </summary>
        public static string CleanIsxn(string isxn)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in isxn ?? string.Empty)
            {
                if (char.IsDigit(c) || c == 'x' || c == 'X')
                {
                    result.Append(char.ToUpperInvariant(c));
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// True for a cleaned ISBN-10 (weights 10..1, sum divisible by 11, X as 10 in the last
        /// place only) or ISBN-13 (weights 1,3,1,3..., sum divisible by 10).
        /// </summary>
        public static bool IsValidIsbn(string isbn)
        {
            string value = CleanIsxn(isbn);
            if (value.Length == 10)
            {
                return Mod11CheckIsValid(value);
            }
            if (value.Length == 13 && value.IndexOf('X') < 0)
            {
                int sum = 0;
                for (int i = 0; i < 13; i++)
                {
                    sum += (value[i] - '0') * (i % 2 == 0 ? 1 : 3);
                }
                return sum % 10 == 0;
            }
            return false;
        }

        /// <summary>
        /// True for a cleaned ISSN: weights 8..1, sum divisible by 11, X as 10 in the last place.
        /// </summary>
        public static bool IsValidIssn(string issn)
        {
            string value = CleanIsxn(issn);
            return value.Length == 8 && Mod11CheckIsValid(value);
        }

        private static bool Mod11CheckIsValid(string value)
        {
            int sum = 0;
            for (int i = 0; i < value.Length; i++)
            {
                int digit;
                if (value[i] == 'X')
                {
                    if (i != value.Length - 1)
                    {
                        return false;
                    }
                    digit = 10;
                }
                else
                {
                    digit = value[i] - '0';
                }
                sum += digit * (value.Length - i);
            }
            return sum % 11 == 0;
        }
    }
}
