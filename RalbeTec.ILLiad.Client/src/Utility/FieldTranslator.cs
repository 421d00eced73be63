using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.Utility
{
    public class FieldTranslator
    {
        private Dictionary<string, DataRow> fieldData;
        private XmlDocument translationDocument;
        public string translationFilePath;

        #region Properties

        /// <summary>
        /// Changing the path reloads the document; the XmlResolver is cleared so external entities
        /// and DTDs are not fetched.
        /// </summary>
        public string TranslationFilePath
        {
            get
            {
                return translationFilePath;
            }

            set
            {
                if (translationFilePath == value)
                {
                    return;
                }

                translationFilePath = value;
                if (translationDocument != null)
                {
                    translationDocument = new XmlDocument();
                    // A new document is built on a path change, so a failed Load throws from the
                    // setter after the path field has already changed.
                    translationDocument.XmlResolver = null;
                    translationDocument.Load(translationFilePath);
                }
            }
        }

        public Dictionary<string, DataRow> FieldData
        {
            get
            {
                return fieldData;
            }

            set
            {
                if (fieldData == value)
                {
                    return;
                }

                fieldData = value;
            }
        }
        #endregion

        #region Constructors
        public FieldTranslator(string translationFilePath, Dictionary<string, DataRow> fieldData)
        {
            this.translationFilePath = translationFilePath;

            translationDocument = new XmlDocument();
            // The constructor loads at once, so a missing or malformed file throws here.
            translationDocument.XmlResolver = null;
            translationDocument.Load(translationFilePath);

            FieldData = fieldData;
        }
        #endregion

        #region Methods

        #region Public Methods
        private event EventHandler<AppCustomizationDataArgs> appCustomizationFieldLookup;
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public event EventHandler<AppCustomizationDataArgs> AppCustomizationFieldLookup
        {
            add
            {
                appCustomizationFieldLookup += value;
            }
            remove
            {
                appCustomizationFieldLookup -= value;
            }
        }

        /// <summary>
        /// Retrieve the application customization value based on the specified key.
        /// </summary>
        /// <param name="keyName">The key to look up.</param>
        /// <returns>The culturized value if found.</returns>
        private FieldValueResult GetAppCustomizationValue(string keyName)
        {
            // With no subscriber, "Setting." targets report not found and the next target is
            // tried.
            if (appCustomizationFieldLookup == null) return new FieldValueResult(false);

            AppCustomizationDataArgs args = new AppCustomizationDataArgs(keyName);
            appCustomizationFieldLookup(this, args);

            // A handler that leaves Value null means not found; any other object is turned into a
            // string.
            if (args.Value == null) return new FieldValueResult(false);

            return new FieldValueResult(true, args.Value.ToString());
        }

        /// <summary>
        /// Retrieves the appropriate value from the field data.
        /// </summary>
        /// <param name="dataRowId">The data row id for the specific table type. For Example, 1 = Users, 2 = Transactions, 3 = Borrower.</param>
        /// <param name="fieldName">The field name for the specified data row column.</param>
        /// <returns>The string value of the data row cell.</returns>
        private FieldValueResult GetDataValue(string dataRowId, string fieldName)
        {
            // Not found means the row id or the column is missing; a DBNull cell counts as found
            // with an empty string, so "ContinueIfEmpty" can move on to the next target.
            if (!fieldData.ContainsKey(dataRowId)) return new FieldValueResult(false);

            DataRow data = fieldData[dataRowId];
            if (!data.Table.Columns.Contains(fieldName)) return new FieldValueResult(false);

            if (data[fieldName] == DBNull.Value) return new FieldValueResult(true, string.Empty);

            string columnData = data[fieldName].ToString();

            return new FieldValueResult(true, columnData);
        }

        /// <summary>
        /// Retrieves the complex mapped value for the specified data row cells.
        /// </summary>
        /// <param name="formatMapName">The name of the format map.</param>
        /// <returns>Complex mapped value string.</returns>
        private FieldValueResult GetComplexMappingValue(string formatMapName)
        {
            // formatMapName is placed straight into the XPath, so a name containing a single quote
            // makes the query invalid.
            XmlNode complexMap = translationDocument.SelectSingleNode(string.Format("//ComplexMappings/ComplexMap[@Name='{0}']", formatMapName));

            if (complexMap == null) return new FieldValueResult(false);

            // Tokens look like "[#2.Title]": table id "2" and field "Title", with lazy groups so
            // the first dot splits them.
            Regex tagLookup = new Regex(@"\[#(?<TableID>.+?)\.(?<FieldName>.+?)\]");

            // InnerXml is used, so any markup in the map is returned as written, with only the
            // tokens replaced.
            string columnData = tagLookup.Replace(complexMap.InnerXml, ComplexMappingMatchEvaluator);

            return new FieldValueResult(true, columnData);
        }

		/// <summary>
		/// Retrieve the name of the column where data should be imported.
		/// </summary>
		/// <param name="fieldName">The value contained in the XML node where the ImportTarget should be looked up.</param>
		/// <param name="valueDictionary">The values returned by the DataSource -- used to help identify the appropriate target when the XML document contains a "ComparatorImportTarget".</param>
		/// <returns>The name of the field where data should be imported.</returns>
		public string GetImportTarget(string fieldName, ListDictionary valueDictionary = null)
		{
			XmlNode importLookupNode = translationDocument.SelectSingleNode(string.Format("//TranslationMappings/TranslationMap[@Type='ImportTarget' " +
				"and @Name='{0}']", fieldName));

			if (importLookupNode == null)
			{
				// A direct ImportTarget mapping takes precedence over comparator mappings.
				return GetComparatorImportTarget(fieldName, valueDictionary);
			}
			return importLookupNode.Attributes["Target"].Value;
		}

		/// <summary>
		/// Determines if the <paramref name="valueDictionary"/>'s stored values match the ones defined in the "ComparatorImportTarget" section of the mapping xml document.
		/// The <paramref name="fieldName"/> parameter allows for filtering out unnecessary comparators before processing the XML document.
		/// </summary>
		/// <param name="fieldName">The value contained in the XML node where the ImportTarget should be looked up.</param>
		/// <param name="valueDictionary">The values returned by the DataSource - used to help identify the appropriate target.</param>
		/// <returns>The appropriate import target if a match is found in the XML document; otherwise <c>null</c>.</returns>
		/// <remarks>Each comparator's match field is looked up in the <paramref name="valueDictionary"/>.
		/// If the corresponding value matches the comparator's match value, the comparator's target is returned.</remarks>
		private string GetComparatorImportTarget(string fieldName, ListDictionary valueDictionary)
		{
			if (valueDictionary == null)
			{
				log.Debug("Values not provided to perform comparator imports.");
				return null;
			}

			XmlNodeList comparatorList = translationDocument.SelectNodes(
				string.Format("//TranslationMappings/TranslationMap[@Type='ComparatorImportTarget' and @Name='{0}']", fieldName));

			if (comparatorList.Count == 0)
			{
				log.Debug(string.Format("Found no matching comparator imports matching the name {0}.", fieldName));
				return null;
			}

			foreach (XmlNode comparatorNode in comparatorList)
			{
				string matchField = comparatorNode.Attributes["MatchField"]?.Value;
				string matchValue = comparatorNode.Attributes["MatchValue"]?.Value;

				if (string.IsNullOrWhiteSpace(matchField))
				{
					log.Warn("A match field was not provided for the comparator.");
					continue;
				}

				// The dictionary is copied to an array each pass so keys can be matched without
				// regard to case.
				DictionaryEntry[] dictionaryEntries = new DictionaryEntry[valueDictionary.Count];
				valueDictionary.CopyTo(dictionaryEntries, 0);
				DictionaryEntry kvp = dictionaryEntries.FirstOrDefault(kvp2 => string.Equals(kvp2.Key.ToString(), matchField, StringComparison.OrdinalIgnoreCase));

				// Comparators are tried in document order, and the first whose value matches
				// without regard to case wins.
				if (kvp.Key != null && string.Equals(matchValue, kvp.Value?.ToString(), StringComparison.OrdinalIgnoreCase))
				{
					return comparatorNode.Attributes["Target"]?.Value;
				}
			}

			return null;
		}


		private FieldValueResult GetOptionMappingValue(string optionMapName)
        {
            XmlNode optionMap = translationDocument.SelectSingleNode(string.Format("//OptionMappings/OptionMap[@Name = '{0}']", optionMapName));

            if (optionMap == null) return new FieldValueResult(false);

            string dataSource = optionMap.Attributes["DataSource"].Value.Trim();

            if (dataSource == string.Empty) return new FieldValueResult(false);

            string[] dataSourceParts = dataSource.Split('.');

            // DataSource must be exactly "table.field", with both the row and the column present.
            if (dataSourceParts.Length != 2
                || !fieldData.ContainsKey(dataSourceParts[0])
                || !fieldData[dataSourceParts[0]].Table.Columns.Contains(dataSourceParts[1])) return new FieldValueResult(false);

            string rowValue = fieldData[dataSourceParts[0]][dataSourceParts[1]].ToString();

            FieldValueResult result = new FieldValueResult(true);

            // With no matching Option, DefaultValue is used; the result is still reported as
            // found.
            XmlNode option = optionMap.SelectSingleNode(string.Format("Option[@SourceValue={0}]", ToXPathLiteral(rowValue)));

            if (option != null)
            {
                result.Value = option.Attributes["OptionValue"].Value;
            }
            else
            {
                result.Value = optionMap.Attributes["DefaultValue"].Value;
            }

            return result;
        }

        private static string ToXPathLiteral(string value)
        {
            if (!value.Contains("'")) return "'" + value + "'";
            if (!value.Contains("\"")) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        private FieldValueResult GetResultFromTargetString(string targetString)
        {
            // Removes whitespace before and after the string.
            // which prevents bad data from originating there.
            targetString = targetString.Trim();

            // A target with more than one dot, such as "[2].a.b", is rejected as not found.
            string[] targetParts = targetString.Split('.');
            if (targetParts.Length != 2) return new FieldValueResult(false);

            string typeName = targetParts[0];
            switch (typeName)
            {
                case "StaticMap":
                    return GetStaticMapValue(targetParts[1]);
                case "OptionMap":
                    return GetOptionMappingValue(targetParts[1]);
                case "Setting":
                    return GetAppCustomizationValue(targetParts[1]);
                case "ComplexMap":
                    return GetComplexMappingValue(targetParts[1]);
                default:
                    // Any other prefix is a row id, with brackets optional: "[2].Title" and
                    // "2.Title" both read row "2".
                    string dataId = targetParts[0].Trim(new char[] { '[', ']' });
                    return GetDataValue(dataId, targetParts[1]);
            }
        }

        private FieldValueResult GetStaticMapValue(string staticMapName)
        {
            XmlNode staticMap = translationDocument.SelectSingleNode(string.Format("//StaticMappings/StaticMap[@Name='{0}']", staticMapName));

            if (staticMap == null) return new FieldValueResult(false);

            return new FieldValueResult(true, staticMap.Attributes["Value"].Value);
        }

        public FieldValueResult GetTranslationResults(string fieldName)
        {
            XmlNode translation = translationDocument.SelectSingleNode(
                string.Format("//TranslationMappings/TranslationMap[@Type='DataSource' and @Name='{0}']", fieldName));

            if (translation == null) return new FieldValueResult(false);

            string target = translation.Attributes["Target"].Value;

            if (string.IsNullOrEmpty(target)) return new FieldValueResult(false, null);

            // Target is a comma list of fallbacks, tried in order.
            string[] targets = target.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            // ContinueIfEmpty is true when the attribute is absent; when false, the first target
            // found is returned even if it is empty.
            bool continueIfEmpty = translation.Attributes["ContinueIfEmpty"]?.Value.Equals("true", StringComparison.OrdinalIgnoreCase) ?? true;


            for (int i = 0; i < targets.Length; i++)
            {
                FieldValueResult result = GetResultFromTargetString(targets[i]);

                if (result.TranslationFound)
                {
                    // Return if this is the last target, if there is something in the result,
                    // or if we don't want to continue with the other (valid) targets, if any.
                    if (!string.IsNullOrEmpty(result.Value) || (i == targets.Length - 1) || !continueIfEmpty)
                    {
                        return result;
                    }
                }
            }

            return new FieldValueResult(false);
        }



        public string ComplexMappingMatchEvaluator(Match match)
        {
            string tableId = match.Groups["TableID"].Value;
            string fieldName = match.Groups["FieldName"].Value;

            if (fieldData.ContainsKey(tableId) && fieldData[tableId].Table.Columns.Contains(fieldName))
            {
                return fieldData[tableId][fieldName].ToString();
            }

            // An unresolved token is left as "table.field" text, without its brackets and "#".
            return string.Format("{0}.{1}", tableId, fieldName);
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Structure to hold the result of a field translation lookup.
    /// </summary>
    public struct FieldValueResult
    {
        private bool translationFound;

        private string value;

        /// <summary>
        /// Indicates whether or not the translation was found.
        /// </summary>
        public bool TranslationFound
        {
            get
            {
                return translationFound;
            }

            set
            {
                if (translationFound == value)
                {
                    return;
                }

                translationFound = value;
            }
        }

        /// <summary>
        /// Value returned from translation.
        /// </summary>
        public string Value
        {
            get
            {
                return value;
            }

            set
            {
                if (this.value == value)
                {
                    return;
                }

                this.value = value;
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="FieldValueResult"/> with the specified 
        /// <paramref name="translationFound"/> value.
        /// </summary>
        /// <param name="translationFound">The value to use for translationFound.</param>
        public FieldValueResult(bool translationFound)
        {
            this.translationFound = translationFound;
            this.value = null;
        }

        /// <summary>
        /// Instantiates a new <see cref="FieldValueResult"/> with the specified 
        /// <paramref name="translationFound"/> and <paramref name="value"/>.
        /// </summary>
        /// <param name="translationFound">The value to use for translationFound.</param>
        /// <param name="value">The value for the translation result.</param>
        public FieldValueResult(bool translationFound, string value)
        {
            this.translationFound = translationFound;
            this.value = value;
        }
    }

    /// <summary>
    /// The event arguments for an Application Customization Field lookup.
    /// </summary>
    public class AppCustomizationDataArgs : EventArgs
    {
        private string customizationKey;
        private object customizationValue;

        public string CustomizationKey
        {
            get
            {
                return customizationKey;
            }

            set
            {
                if (customizationKey == value)
                {
                    return;
                }

                customizationKey = value;
            }
        }

        /// <summary>
        /// Handlers set this; it stays null when no handler knows the key.
        /// </summary>
        public object Value
        {
            get
            {
                return customizationValue;
            }

            set
            {
                if (customizationValue == value)
                {
                    return;
                }

                customizationValue = value;
            }
        }

        /// <summary>
        /// Instantiates an <see cref="AppCustomizationDataArgs"/> with the specified key.
        /// </summary>
        /// <param name="customizationKey">The customization key.</param>
        public AppCustomizationDataArgs(string customizationKey)
        {
            this.customizationKey = customizationKey;
        }
    }
}
