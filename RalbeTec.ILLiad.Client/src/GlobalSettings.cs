/*
 * Holds process-wide client state in static members: the signed-in staff user, cached constant
 * data and custom holdings paths, printing configurations, field mapping profiles and web platform
 * settings. Constant data and holdings paths are read and replaced under one shared lock, while
 * the other members are plain static fields or auto-properties with no locking. Printing
 * configurations are parsed lazily from the application's stored settings on first read. They fall
 * back to a new empty object when nothing usable was loaded. They are written back to those
 * settings whenever the property is assigned or SavePrintingConfigurations is called. The OCLC URL
 * is worked out from the configured environment name on every read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.Oclc.ResourceSharing;
using log4net;

namespace RalbeTec.ILLiad.Client
{
    internal static class GlobalSettings
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Guards only constantData and customHoldingsPaths; the setters swap the whole array
        /// reference, so a reader gets either the previous array or the new one.
        /// </summary>
        private static object internalLock = new object();
        private static StaffUser staffUser;
        private static ConstantData[] constantData = null;
        private static CustomHoldingsPath[] customHoldingsPaths = null;
        private static PrintingConfigurations printingConfigurations;

        public static StaffUser StaffUser
        {
            get
            {
                return staffUser;
            }
            set
            {
                staffUser = value;
            }
        }

        public static string OclcUrl
        {
            get
            {
                // Comparisons ignore case, so "custom" or "Demo" also match; any value other than
                // CUSTOM or DEMO falls through to the production address.
                if (Properties.Settings.Default.OclcEnvironment.Equals("CUSTOM", StringComparison.OrdinalIgnoreCase))
                {
                    return Properties.Settings.Default.OclcEnvironmentCustomUrl;
                }
                if (Properties.Settings.Default.OclcEnvironment.Equals("DEMO", StringComparison.OrdinalIgnoreCase))
                {
                    return "https://wsdemo.oclc.org/resourcesharing/OclcResourceSharing_v2_0";
                }
                return "https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0";
            }
        }

        public static ConstantData[] ConstantData
        {
            get
            {
                lock (internalLock)
                {
                    return constantData;
                }
            }
            set
            {
                lock (internalLock)
                {
                    constantData = value;
                }
            }
        }

        public static CustomHoldingsPath[] CustomHoldingsPaths
        {
            get
            {
                lock (internalLock)
                {
                    return customHoldingsPaths;
                }
            }
            set
            {
                lock (internalLock)
                {
                    customHoldingsPaths = value;
                }
            }
        }

        private static string _electronicDeliveryTempPath = string.Empty;
        public static string ElectronicDeliveryTempPath
        {
            get
            {
                // Built once from the startup folder plus "elecdel\" and then reused; the result
                // ends with a directory separator.
                if (string.IsNullOrEmpty(_electronicDeliveryTempPath))
                {
                    _electronicDeliveryTempPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"elecdel\");
                }
                return _electronicDeliveryTempPath;
            }
        }

        public static PrintingConfigurations PrintingConfigurations
        {
            get
            {
                // First read tries to parse the stored string; on failure the message is always
                // logged, the full exception only at debug level, and the field stays null.
                if (printingConfigurations == null)
                {
                    try
                    {
                        printingConfigurations = PrintingConfigurations.LoadFromString(Properties.Settings.Default.PrintingConfigurations);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorFormat("Error loading printing configurations ({0}).", ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Error(ex);
                        }
                    }
                }

                // Reached with null after a failed or empty load, so the getter always hands back
                // an object, creating one here if needed.
                if (printingConfigurations == null)
                {
                    log.Info("Creating new printing configurations object.");
                    printingConfigurations = new PrintingConfigurations();
                }

                return printingConfigurations;
            }
            set
            {
                // Assigning persists straight away rather than waiting for an explicit save.
                printingConfigurations = value;
                SavePrintingConfigurations();
            }
        }

        public static void SavePrintingConfigurations()
        {
            // Reads the field directly, so it relies on the getter or setter having populated it
            // first. An empty serialized string leaves the stored setting untouched, yet each
            // configuration's query additions below are still saved.
            string configurations = printingConfigurations.SaveToString();
            if (!string.IsNullOrEmpty(configurations))
            {
                Properties.Settings.Default.PrintingConfigurations = configurations;
                Properties.Settings.Default.Save();
            }

            for (int i = 0; i < printingConfigurations.Count; i++)
            {
                printingConfigurations[i].SaveQueryAdditions();
            }
        }

        /// <summary>
        /// Gets or sets the external field mapping profiles.
        /// </summary>
        /// <value>
        /// The external field mapping profiles.
        /// </value>
        public static List<ExternalFieldMappingProfile> ExternalFieldMappingProfiles { get; set; }

        public static WebPlatformConfig ILLiadWebPlatformConfig { get; set; }

        /// <summary>
        /// Gets or sets the last settings date.
        /// </summary>
        /// <value>
        /// The last settings date.
        /// </value>
        public static DateTime LastSettingsDate { get; set; }
    }
}
