/*
 * Builds a fixed catalogue of OCLC search choices the first time it is read and keeps it in one
 * shared static list. Each entry pairs a display label with a query prefix made of a two-letter
 * index and a CQL relation. Callers reach the list only through SearchSpecifiers, which fills it
 * when it finds it empty and otherwise returns the same instance.
 */
using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client
{
	public static class OclcSearchSpecifiers
	{
		public static List<OclcSearchSpecifier> SearchSpecifiers
		{
			get
			{
				// An empty list stands for "not yet built", so if a caller clears the returned
				// list, the next read adds all 33 entries again.
				if(searchSpecifiers.Count == 0)
				{
					InitializeList();
				}
				return searchSpecifiers;
			}
		}

		/// <summary>
		/// Starts empty on purpose, because the getter's Count check relies on this to trigger
		/// InitializeList.
		/// </summary>
		private static List<OclcSearchSpecifier> searchSpecifiers = new List<OclcSearchSpecifier>();

		/// <summary>
		/// Appends entries in the order callers will see them. Nothing removes duplicates, so
		/// running it on a filled list would add a second copy of each entry.
		/// </summary>
		private static void InitializeList()
		{
			searchSpecifiers.Add(new OclcSearchSpecifier("Keyword", "kw all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Access Method", "am all", string.Empty));
			// The relation varies by entry, e.g. "no =" here against "au all" for Author.
			searchSpecifiers.Add(new OclcSearchSpecifier("Accession Number", "no =", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Author", "au all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Author Phrase", "au exact", string.Empty));
			// The third argument is either empty or the label of an entry added earlier; here it
			// is Author Phrase. It is stored as given, with no check that such a label exists.
			searchSpecifiers.Add(new OclcSearchSpecifier("Corporate and Conference Name", "cn all", "Author Phrase"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Corporate and Conference Name Phrase", "cn exact", "Author Phrase"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Personal Name", "pn all", "Author Phrase"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Personal Name Phrase", "pn exact", "Author Phrase"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Derived Title", "td all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Derived Corporate/Conference Name", "cd all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Derived Personal Name", "pd all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Derived Name/Title", "nd all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Language Phrase", "ln exact", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Material Type", "mt all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Material Type Phrase", "mt exact", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Musical Composition", "mc all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Musical Composition Phrase", "mc exact", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Notes/Comments", "nt all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Publisher", "pb all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Standard Number", "sn =", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("ISBN", "nb =", "Standard Number"));
			searchSpecifiers.Add(new OclcSearchSpecifier("ISSN", "ns =", "Standard Number"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Subject", "su all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Subject Phrase", "su exact", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Descriptor", "de all", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Genre/Form", "ge all", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Geographic Coverage", "gc all", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Named Corporation and Conference", "nc all", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Named Person", "na all", "Subject"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Title", "ti all", string.Empty));
			searchSpecifiers.Add(new OclcSearchSpecifier("Title Phrase", "ti exact", "Title"));
			searchSpecifiers.Add(new OclcSearchSpecifier("Series Title", "se all", "Title"));
		}
	}
}
