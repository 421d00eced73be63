/*
 * Records the key a user has reached in one named wizard, and converts lists of these records to
 * and from XML under a ProgressPoints root. LoadProgressPoints returns an empty list, never null,
 * for blank, malformed or failing input. SaveProgressPoints returns an empty string for null input
 * or on failure. SetupWizardManager keeps the saved string in application settings and reads it
 * back at startup.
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
  public class SetupWizardProgressPoint
  {
    private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Both properties are written as attributes, so a saved point looks like
    /// &lt;SetupWizardProgressPoint Name="X" Key="Y" /&gt; and has no child elements.
    /// </summary>
    [XmlAttribute("Name")]
    public string WizardName { get; set; }

    [XmlAttribute("Key")]
    public string KeyName { get; set; }

    public static List<SetupWizardProgressPoint> LoadProgressPoints(string xmlString)
    {
      List<SetupWizardProgressPoint> progressPoints = null;

      TextReader reader = null;

      try
      {
        // Input that is only whitespace counts as no saved progress and gives an empty list
        // without running the serializer.
        if (string.IsNullOrEmpty(xmlString) || string.IsNullOrEmpty(xmlString.Trim()))
        {
          return new List<SetupWizardProgressPoint>();
        }

        reader = new StringReader(xmlString);

        //Create attribute overrides so the list is read from a ProgressPoints root element
        XmlAttributes xmlAttributes = new XmlAttributes();
        // Overriding the root of List<SetupWizardProgressPoint> replaces its default root name, so
        // stored progress must use ProgressPoints.
        xmlAttributes.XmlRoot = new XmlRootAttribute("ProgressPoints");

        XmlAttributeOverrides xmlOverrides = new XmlAttributeOverrides();
        xmlOverrides.Add(typeof(List<SetupWizardProgressPoint>), xmlAttributes);

        XmlSerializer serializer = new XmlSerializer(typeof(List<SetupWizardProgressPoint>), xmlOverrides);
        progressPoints = (List<SetupWizardProgressPoint>)serializer.Deserialize(reader);
      }
      catch (Exception exc)
      {
        log.ErrorFormat("An exception occurred when trying to load the setup wizard progress: {0}", exc.Message);
        log.Debug(exc);
      }
      finally
      {
        if (reader != null)
        {
          reader.Close();
        }
      }

      // progressPoints stays null when deserialisation throws, so this falls back to an empty
      // list.
      return progressPoints ?? new List<SetupWizardProgressPoint>();
    }

    public static string SaveProgressPoints(List<SetupWizardProgressPoint> progressPoints)
    {
      if (progressPoints == null)
      {
        return string.Empty;
      }

      TextWriter writer = null;

      //Create attribute overrides so the list is written to a ProgressPoints root element
      XmlAttributes xmlAttributes = new XmlAttributes();
      xmlAttributes.XmlRoot = new XmlRootAttribute("ProgressPoints");

      XmlAttributeOverrides xmlOverrides = new XmlAttributeOverrides();
      xmlOverrides.Add(typeof(List<SetupWizardProgressPoint>), xmlAttributes);

      // The same root override as in LoadProgressPoints is needed so that saved progress can be
      // read back.
      XmlSerializer serializer = new XmlSerializer(typeof(List<SetupWizardProgressPoint>), xmlOverrides);

      try
      {
        StringBuilder xmlStringBuilder = new StringBuilder();
        writer = new StringWriter(xmlStringBuilder);

        serializer.Serialize(writer, progressPoints);

        // StringWriter reports UTF-16 encoding, so the saved XML declaration names utf-16.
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
