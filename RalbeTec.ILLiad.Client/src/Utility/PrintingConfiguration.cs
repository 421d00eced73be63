/*
 * Keeps per-template print settings (printer name, prompt and preview flags) in a list keyed by
 * template name, and turns the whole set into XML text and back with XmlSerializer. Lookups scan
 * the list in order and compare TemplateName. SetConfig replaces a matching entry or appends a new
 * one. Every PrintConfiguration shares one static PrintQueryAdditions store, which is created on
 * first QueryAddition read and written only through SaveQueryAdditions. Serialization errors are
 * logged and returned as null instead of thrown.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Collections.Generic;
using log4net;
using System.Reflection;


namespace RalbeTec.ILLiad.Client.Utility
{
	[XmlRoot("PrintingConfigurations", Namespace = "", IsNullable = false)]
	public class PrintingConfigurations
	{
		protected List<PrintConfiguration> printingConfigurations;
		[XmlArrayItem("Configuration")]
		public List<PrintConfiguration> Configurations
		{
			get { return this.printingConfigurations; }
			set { this.printingConfigurations = value; }
		}
		public int Count { get { return printingConfigurations.Count; } }
		public PrintConfiguration this[int index] { get { return printingConfigurations[index]; } set { printingConfigurations[index] = value; } }
		/// <summary>
		/// The setter ignores the key and files the value under its own TemplateName, so
		/// configs["A"] = new PrintConfiguration("B") stores or replaces the "B" entry.
		/// </summary>
		public PrintConfiguration this[string templateName] { get { return GetConfig(templateName); } set { SetConfig(value); } }

		//================================================================================

		public PrintingConfigurations()
		{
			printingConfigurations = new List<PrintConfiguration>();
		}
		
		//================================================================================
		
		public bool Contains(string templateName)
		{
			foreach(PrintConfiguration config in printingConfigurations)
			{
				if(config.TemplateName == templateName)
					return true;
			}
			return false;
		}
		public int IndexOf(string templateName)
		{
			for(int number = 0; number < printingConfigurations.Count; number++)
			{
				if(printingConfigurations[number].TemplateName == templateName)
					return number;
			}
			// Returns -1 when no entry has that name, matching the List.IndexOf convention.
			return -1;
		}
		public PrintConfiguration GetConfig(string templateName)
		{
			foreach(PrintConfiguration config in printingConfigurations)
			{
				if(config.TemplateName == templateName)
					return config;
			}
			// Returns null for an unknown name, which the string indexer getter passes on to
			// callers.
			return null;
		}
		public void SetConfig(PrintConfiguration config)
		{
			PrintConfiguration foundConfig = null;
			foreach(PrintConfiguration c in printingConfigurations)
			{
				if(c.TemplateName == config.TemplateName)
					foundConfig = c;
			}
			// List.IndexOf uses the overridden Equals, which compares only TemplateName, so this
			// resolves to the first entry with that name even if later duplicates exist.
			if(foundConfig != null)
				printingConfigurations[printingConfigurations.IndexOf(foundConfig)] = config;
			else
			{
				printingConfigurations.Add(config);
			}
		}
		public void AddConfig(PrintConfiguration config)
		{
			SetConfig(config);
		}

		//================================================================================

		public string SaveToString()
		{
			XmlTextWriter xmlTextWriter = null;
			XmlSerializer xmlSerializer = new XmlSerializer(typeof(PrintingConfigurations));

			try
			{
				StringBuilder sb = new StringBuilder();
				// The serializer writes into sb through a StringWriter, so the XML is read from sb
				// before the finally block closes the writer.
				xmlTextWriter = new XmlTextWriter(new StringWriter(sb));

				xmlSerializer.Serialize(xmlTextWriter, this);

				return sb.ToString();
			}
			catch (Exception ex)
			{
				log.ErrorFormat("Error saving printing configurations ({0})", ex.Message);
				if (log.IsDebugEnabled)
					log.Error(ex);
				// Callers get null, not an exception, when serialization fails.
				return null;
			}
			finally
			{
				if (xmlTextWriter != null)
					xmlTextWriter.Close();
			}
		}
		public static PrintingConfigurations LoadFromString(string xmlString)
		{
			// Null or empty input returns null without logging anything.
			if (string.IsNullOrEmpty(xmlString))
				return null;

			PrintingConfigurations result = null;
			TextReader textReader = null;

			try
			{
				textReader = new StringReader(xmlString);
				XmlSerializer xmlSerializer = new XmlSerializer(typeof(PrintingConfigurations));

				result = (PrintingConfigurations)xmlSerializer.Deserialize(textReader);
			}
			catch (Exception ex)
			{
				log.ErrorFormat("Error parsing printing configurations ({0}).", ex.Message);
				if (log.IsDebugEnabled)
					log.Error(ex);
			}
			finally
			{
				if (textReader != null)
					textReader.Close();
			}

			// Stays null if deserialization threw, so callers must check for null in both failure
			// cases.
			return result;
		}

		//================================================================================
		
		private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		
	}

	//================================================================================
	//================================================================================

	/// <summary>
	/// Provides information about print specific configurations.
	/// </summary>
	[Serializable()]
	public class PrintConfiguration
	{
		private string templateName;
		[XmlAttribute]
		public string TemplateName { get { return this.templateName; } set { if (this.templateName == value) return; this.templateName = value; } }

		// The actual name of the printer
		private string printerName = string.Empty;
		[XmlAttribute]
		public string PrinterName { get { return this.printerName; } set { if (this.printerName == value) return; this.printerName = value; } }

		/// <summary>
		/// Both flags default to true when neither a constructor nor the XML sets them.
		/// </summary>
		private bool viewBeforePrinting = true;
		[XmlAttribute]
		public bool ViewBeforePrinting { get { return this.viewBeforePrinting; } set { this.viewBeforePrinting = value; } }

		private bool prompt = true;
		[XmlAttribute]
		public bool Prompt { get { return this.prompt; } set { this.prompt = value; } }

		/// <summary>
		/// Static, so one store is shared by every configuration instance and is never serialized
		/// with them.
		/// </summary>
		private static PrintQueryAdditions queryAdditions;
		[XmlIgnore]
		public PrintQueryAddition QueryAddition
		{
			get
			{
				if (queryAdditions == null)
					queryAdditions = PrintQueryAdditions.Create();

				// An unknown template gets a blank addition, so merely reading this property
				// registers an entry for the template in the shared store.
				if (queryAdditions.Contains(this.templateName))
					return queryAdditions[this.templateName];
				
				return queryAdditions.AddAddition(this.templateName, string.Empty, string.Empty);
			}
		}


		//================================================================================

		public PrintConfiguration() { }
		public PrintConfiguration(string templateName)
		{
			this.templateName = templateName;
		}
		public PrintConfiguration(string templateName, string printerName) :
			this(templateName)
		{
			this.printerName = printerName;
		}
		/// <summary>
		/// Chains through the shorter constructors, so the template and printer are set before the
		/// flags.
		/// </summary>
		public PrintConfiguration(string templateName, string printerName, bool prompt, bool viewBeforePrinting) :
			this(templateName, printerName)
		{
			this.prompt = prompt;
			this.viewBeforePrinting = viewBeforePrinting;
		}
		public void SaveQueryAdditions()
		{
			// Does nothing if QueryAddition was never read, because the shared store is only
			// created there.
			if (queryAdditions != null)
				queryAdditions.SaveAdditions();
		}

		//================================================================================
		
		public override bool Equals(object obj)
		{
			// Printer and flags are ignored, so two configurations for the same template count as
			// equal.
			if(obj != null && obj is PrintConfiguration && ((PrintConfiguration)obj).TemplateName == this.TemplateName)
				return true;
			return false;
		}
		public override int GetHashCode()
		{
			// Hashes the template name only, to stay consistent with Equals.
			return this.templateName.GetHashCode();
		}
	}
}
