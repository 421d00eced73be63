/*
 * Defines a named setup wizard as an ordered list of key names, and converts lists of wizards to
 * and from XML under a SetupWizards root element. LoadSetupWizards never returns null: blank
 * input, malformed XML or any other exception gives an empty list, and errors are logged.
 * SaveSetupWizards returns an empty string for null input or on failure. Both methods work on
 * plain strings, so the caller decides where the XML is stored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;

using log4net;

namespace RalbeTec.ILLiad.CustomizationManager.Wizards
{
  public class SetupWizard
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    public string Name { get; set; }

    /// <summary>
    /// Each key is written as a Key child element inside Keys. The list order sets the order of the
    /// wizard's steps.
    /// </summary>
    [XmlArrayItem("Key")]
    public List<string> Keys { get; set; }

    public static List<SetupWizard> LoadSetupWizards(string xmlString)
    {
      List<SetupWizard> setupWizards = null;

      TextReader reader = null;

      try
      {
        // Input that is only whitespace is treated like empty input and returns an empty list
        // without running the serializer.
        if (string.IsNullOrEmpty(xmlString) || string.IsNullOrEmpty(xmlString.Trim()))
        {
          return new List<SetupWizard>();
        }

        reader = new StringReader(xmlString);

        //Create attribute overrides so the list is read from a SetupWizards root element
        XmlAttributes xmlAttributes = new XmlAttributes();
        // Overriding the root of List<SetupWizard> replaces the default ArrayOfSetupWizard root
        // name, so the stored XML must use SetupWizards.
        xmlAttributes.XmlRoot = new XmlRootAttribute("SetupWizards");

        XmlAttributeOverrides xmlOverrides = new XmlAttributeOverrides();
        xmlOverrides.Add(typeof(List<SetupWizard>), xmlAttributes);

        XmlSerializer serializer = new XmlSerializer(typeof(List<SetupWizard>), xmlOverrides);
        setupWizards = (List<SetupWizard>)serializer.Deserialize(reader);
      }
      catch (Exception exc)
      {
        log.ErrorFormat("An exception occurred when trying to load the setup wizard configuration: {0}", exc.Message);
        log.Debug(exc);
      }
      finally
      {
        if (reader != null)
        {
          reader.Close();
        }
      }

      // setupWizards stays null when deserialisation throws, so this falls back to an empty list.
      return setupWizards ?? new List<SetupWizard>();
    }

    public static string SaveSetupWizards(List<SetupWizard> setupWizards)
    {
      if (setupWizards == null)
      {
        return string.Empty;
      }

      TextWriter writer = null;

      //Create attribute overrides so the list is written to a SetupWizards root element
      XmlAttributes xmlAttributes = new XmlAttributes();
      xmlAttributes.XmlRoot = new XmlRootAttribute("SetupWizards");

      XmlAttributeOverrides xmlOverrides = new XmlAttributeOverrides();
      xmlOverrides.Add(typeof(List<SetupWizard>), xmlAttributes);

      // The same root override as in LoadSetupWizards is needed so that saved text can be read
      // back.
      XmlSerializer serializer = new XmlSerializer(typeof(List<SetupWizard>), xmlOverrides);

      try
      {
        StringBuilder xmlStringBuilder = new StringBuilder();
        writer = new StringWriter(xmlStringBuilder);

        serializer.Serialize(writer, setupWizards);

        // StringWriter reports UTF-16 encoding, so the XML declaration written here names utf-16.
        return xmlStringBuilder.ToString();
      }
      catch (Exception exc)
      {
        log.Error(exc);
        return string.Empty;
      }
      finally
      {
        if (writer != null)
        {
          writer.Close();
        }
      }
    }
  }
}
