namespace RalbeTec.Oclc.WorldCatSearching
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;

	/// <summary>
	/// Builds the search terms the OCLC search form offers for a title and author.
	/// </summary>
	public static class Utility
	{
		/// <summary>
		/// Leading articles and short words that title searches skip.
		/// </summary>
		public static readonly string[] StopWords = { "a", "an", "the", "and", "of", "or", "in", "on", "for", "to", "by", "with", "at", "from" };

		/// <summary>
		/// Letters and digits of the title in lower case, split into words.
		/// </summary>
		private static List<string> Words(string text)
		{
			if (string.IsNullOrEmpty(text)) return new List<string>();
			return Regex.Split(text.ToLowerInvariant(), @"[^\p{L}\p{N}]+").Where(w => w.Length > 0).ToList();
		}

		/// <summary>
		/// The title without its stop words, e.g. "The Art of War" gives "art war".
		/// </summary>
		public static string RemoveStopWord(string title)
		{
			return string.Join(" ", Words(title).Where(w => !StopWords.Contains(w)));
		}

		/// <summary>
		/// The derived title key: the first 3, 2, 2 and 1 letters of the first four words that are
		/// not stop words, joined by commas, e.g. "The Art of War" gives "art,wa". Empty when the
		/// title has no such word.
		/// </summary>
		public static string CreateDerivedTitleSearch(string title)
		{
			int[] lengths = { 3, 2, 2, 1 };
			var words = Words(title).Where(w => !StopWords.Contains(w)).Take(lengths.Length).ToList();
			var parts = new List<string>();
			for (int i = 0; i < words.Count; i++)
			{
				parts.Add(words[i].Substring(0, Math.Min(lengths[i], words[i].Length)));
			}
			return string.Join(",", parts);
		}

		/// <summary>
		/// Keywords of the title and the author's surname (the part before a comma), stop words
		/// removed, e.g. "The Art of War" and "Sun, Tzu" give "art war sun".
		/// </summary>
		public static string CreateKeywordSearch(string title, string author)
		{
			string surname = string.IsNullOrEmpty(author) ? string.Empty : author.Split(',')[0];
			return string.Join(" ", new[] { RemoveStopWord(title), RemoveStopWord(surname) }.Where(s => s.Length > 0));
		}
	}
}
