/*
 * Runs the main ribbon window's startup. On load it checks for client updates and support status,
 * requires a login, and then, behind a splash screen, fills caches: customization, OCLC data,
 * service levels, shipping methods, layouts and web platform settings. It then sets up the Lua
 * scripting engine with commands, resource and print callbacks and reflected client methods, shows
 * the dashboard and adjusts ribbon items. Failures in the update check, web platform loading and
 * scripting setup are logged and startup continues; any other failure shows a message box and
 * exits. OCLC constant data and custom holdings paths are first fetched synchronously and fall
 * back to asynchronous calls, whose handlers store results in GlobalSettings and retry a bounded
 * number of times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using RalbeTec.ILLiad.Client.Components;
using RalbeTec.ILLiad.Client.Exceptions;
using RalbeTec.ILLiad.Client.ScriptingSupport;
using RalbeTec.ILLiad.Client.Utility;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.Events;
using RalbeTec.ILLiad.PetaData;
using RalbeTec.Oclc.ResourceSharing;
using RalbeTec.Scripting.LuaApi;
using log4net;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using RalbeTec.ILLiad.Processes;
using RalbeTec.Configuration;
using RalbeTec.ILLiad.Releases;
using RalbeTec.Security;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormMain : RibbonForm
    {
        /// <summary>
        /// Every early exit path calls Application.Exit and returns, so the feedback button setup
        /// at the end runs only after a successful login and load.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "ILLiad Client";

                // Check for updates
                try
                {
                    // The update location is read from the default customization, not the site
                    // one. The whole update block has its own try, so a failed check is only
                    // logged and startup still goes on to the login.
                    UpdateChecker updateChecker = new UpdateChecker(Customization.Create().ReadString("ClientUpdateLocation"));

                    // ExitForUpdate decides whether the client must quit for an update and fills
                    // the nullable _updateAvailable through the out parameter. The HasValue test
                    // below covers the case where it is left null.
                    if (ExitForUpdate(updateChecker, out _updateAvailable))
                    {
                        Application.Exit();
                        return;
                    }

                    if (_updateAvailable.HasValue && _updateAvailable.Value)
                    {
                        SetStatusBarItemVisibile(barStaticClientUpdate, true);
                    }

                    // Out-of-support takes precedence: the "soon" banner is only checked when the
                    // client is not already out of support. Both branches keep the release details
                    // in _currentReleaseDetails.
                    if (updateChecker.IsClientOutOfSupport())
                    {
                        _currentReleaseDetails = updateChecker.GetClientReleaseDetails();
                        SetStatusBarItemVisibile(barStaticEndOfSupport, true);
                    }
                    else if (updateChecker.IsClientOutOfSupportSoon())
                    {
                        _currentReleaseDetails = updateChecker.GetClientReleaseDetails();
                        SetStatusBarItemVisibile(barStaticEndOfSupportSoon, true);
                    }
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("An error occurred while checking for updates. ({0})", ex.Message));
                    if (log.IsDebugEnabled)
                    {
                        log.Error(ex);
                    }
                }

                // The login is seeded from the persisted usernames. A false result exits the
                // application before any splash screen is shown.
                if (PerformLogin(Properties.Settings.Default.CurrentUsername, Properties.Settings.Default.CurrentLogonAccountUsername, LogonType.MainForm))
                {
                    FormSplash.ShowSplashScreen();

                    Cursor.Current = Cursors.WaitCursor;

                    try
                    {
                        FormSplash.SetStatus("Loading Customization...");
                        // The site customization cache is preloaded before the later steps read
                        // customization. Field customizations are keyed by the staff user's
                        // username, so GlobalSettings.StaffUser must already be set by the login.
                        Customization.PreloadCache(Settings.Site);
                        FieldCustomizations.LoadCache(GlobalSettings.StaffUser.Username);

                        // Following load Oclc Validation Data
                        FormSplash.SetStatus("Loading OCLC Settings...");
                        // The service must be created before the two calls below, which return
                        // early with a warning when it is null. Passing false makes their first
                        // attempt synchronous, so the splash waits for it.
                        InitializeOclcResourceSharingService();

                        FormSplash.SetStatus("Loading OCLC Constant Data...");
                        InitializeOclcConstantData(false);

                        FormSplash.SetStatus("Loading OCLC Custom Holdings Paths...");
                        InitializeOclcCustomHoldingsPaths(false);

                        FormSplash.SetStatus("Loading Service Levels...");
                        // The returned lists are not kept here; the call is made once for each of
                        // the three process types.
                        ServiceLevels.GetServiceLevels(ProcessType.Borrowing);
                        ServiceLevels.GetServiceLevels(ProcessType.Lending);
                        ServiceLevels.GetServiceLevels(ProcessType.DocumentDelivery);

                        FormSplash.SetStatus("Loading Shipping Methods...");
                        ShippingMethods.GetShippingMethods(ProcessType.Borrowing);
                        ShippingMethods.GetShippingMethods(ProcessType.Lending);
                        ShippingMethods.GetShippingMethods(ProcessType.DocumentDelivery);

                        FormSplash.SetStatus("Loading Layouts...");
                        // Layout customization rights follow the CanCustomizeAddon permission of
                        // the logged-in staff user.
                        Layouts.LoadLayouts(Settings.StaffUsername, GlobalSettings.StaffUser.CheckPermission(ClientPermission.CanCustomizeAddon));

                        // Window positions and MDI tab order are restored from their registry keys
                        // before any child form is opened below.
                        FormLocationHandler.LoadFromRegistry(FormLocationsRegistryKey);
                        MdiTabOrderManager.LoadFromRegistry(MdiTabOrderRegistryKey);

                        FormSplash.SetStatus("Loading WebPlatform Configuration");
                        LoadWebPlatformConfiguration();

                        // Load Addons
                        FormSplash.SetStatus("Loading Addons...");
                        // Scripting setup has its own try. If Initialize throws, the four event
                        // subscriptions after it are skipped, and the form loads without them.
                        try
                        {
                            log.Debug("Loading directory for remote addons.");
                            log.Debug("Creating customization.");
                            Customization customization;
                            // A site-specific customization is used whenever a site is set. The
                            // menu setup further down chooses by Settings.IsSharedServer instead.
                            if (!string.IsNullOrEmpty(Settings.Site))
                                customization = Customization.Create(Settings.Site);
                            else
                                customization = Customization.Create();

                            string strWebPath = customization.ReadString("AddonDirectory");

                            // The engine hands script-raised system commands to this controller's
                            // OnCommand. Only the eight command types registered here can be
                            // dispatched through it.
                            ScriptCommandController scriptCommandController = new ScriptCommandController();
                            scriptCommandController.RegisterScriptCommand(new AddNoteCommand());
                            scriptCommandController.RegisterScriptCommand(new AddTransactionFlagCommand());
                            scriptCommandController.RegisterScriptCommand(new RemoveTransactionFlagCommand());
                            scriptCommandController.RegisterScriptCommand(new RouteCommand());
                            scriptCommandController.RegisterScriptCommand(new RouteToBorrowingCommand());
                            scriptCommandController.RegisterScriptCommand(new RouteToDocumentDeliveryCommand());
                            scriptCommandController.RegisterScriptCommand(new SendTransactionNotificationCommand());
                            scriptCommandController.RegisterScriptCommand(new SendTransactionEmailCommand());

                            // The configuration combines several sources. The remote addon
                            // directory comes from customization and the local root is the Addons
                            // folder beside the executable. It also carries a connection factory
                            // and the internal table list, plus the resource and print callbacks
                            // and the methods found by GetExposedScriptingMethods.
                            var configuration = new ScriptEngineConfiguration(strWebPath, Settings.CreateConnection, RalbeTec.ILLiad.Utility.GetInternalTables())
                            {
                                ResourceDelegate = Scripting_ResourceRequestHandler,
                                LocalRootPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Addons"),
                                PrintDelegate = Scripting_PrintHandler,
                                SystemCommandEventHandler = scriptCommandController.OnCommand,
                                SharedClientMethods = GetExposedScriptingMethods()
                            };
                            RalbeTec.Scripting.LuaApi.LuaApi.Initialize(configuration);

                            // These are static events, so the handlers forward domain events to
                            // Lua from then on. They are subscribed only after the engine has been
                            // initialized.
                            Transaction.CustomRouting += Transaction_CustomRouting;
                            LendingReturnProcess.LendingReturned += LendingReturnProcess_LendingReturned;
                            RalbeTec.ILLiad.Processes.Lending.MarkAsFoundProcess.MarkedAsFound += LendingMarkAsFoundProcess_MarkedAsFound;
                            RalbeTec.ILLiad.Processes.DocDel.MarkAsFoundProcess.MarkedAsFound += DocDelMarkAsFoundProcess_MarkedAsFound;
                        }
                        catch (Exception ex)
                        {
                            log.ErrorFormat("Unable to initialize scripting engine ({0}).", ex.Message);
                            if (log.IsDebugEnabled)
                            {
                                log.Debug(ex);
                            }
                        }

                        FormSplash.SetStatus("Loading Forms...");
                        // Request forms are prepared during the splash, using
                        // initializeRequestFormCount as the count.
                        FormUtility.InitializeRequestForms(initializeRequestFormCount);

                        LoadPersistedSearchSettings();

                        FormSplash.SetStatus("Loading Dashboard...");
                        // The dashboard opens as an MDI child of this form. Its status and
                        // system-information clicks are routed to this form's handlers.
                        transactionStatuses = new FormStatuses();
                        transactionStatuses.StatusClick += Statuses_Click;
                        transactionStatuses.SystemInformationClick += SystemInformation_Click;
                        transactionStatuses.MdiParent = this;
                        transactionStatuses.Show();

                        // Scripts attached to the main form get a separate, smaller controller:
                        // notification, email and flag commands only, with no routing or note
                        // commands.
                        var formMainCommandController = new ScriptCommandController();
                        formMainCommandController.RegisterScriptCommand(new SendTransactionNotificationCommand());
                        formMainCommandController.RegisterScriptCommand(new SendTransactionEmailCommand());
                        formMainCommandController.RegisterScriptCommand(new AddTransactionFlagCommand());
                        formMainCommandController.RegisterScriptCommand(new RemoveTransactionFlagCommand());

                        // The main form and its ribbon are registered with the scripting API, with
                        // null for the third argument and the smaller controller as the command
                        // handler.
                        RalbeTec.Scripting.LuaApi.LuaApi.RegisterForm(this, ribbon, null, formMainCommandController.OnCommand);

                        FormSplash.SetStatus("Configuring menu options...");
                        Customization customSettings;

                        if (Settings.IsSharedServer)
                            customSettings = Customization.Create(Settings.Site);
                        else
                            customSettings = Customization.Create();

                        // Check-style print buttons act as toggles. The secondary lending and
                        // stacks-search print items are always shown.
                        barButtonItemPrintReceives.ButtonStyle = BarButtonStyle.Check;

                        barButtonLendingPrintShippingLabels.ButtonStyle = BarButtonStyle.Check;
                        barButtonLendingPrintSecondaryArticles.Visibility = BarItemVisibility.Always;
                        barButtonLendingPrintSecondaryLoans.Visibility = BarItemVisibility.Always;

                        barButtonPrintLendingStacksSearch.ButtonStyle = BarButtonStyle.Check;
                        barButtonLendingStackSearchPrintArticles.Visibility = BarItemVisibility.Always;
                        barButtonLendingStacksSearchPrintLoans.Visibility = BarItemVisibility.Always;
                        barButtonLendingStacksSearchPrintLoans.Visibility = BarItemVisibility.Always;

                        barSubItemEmptySecondary.Visibility = BarItemVisibility.Always;

                        // The Rapid stacks-search print item is shown only when both keys are
                        // true. Either key missing counts as false through the default, which
                        // hides it.
                        if (customSettings.ReadBoolean("RapidManagerActive", false) && customSettings.ReadBoolean("RapidManagerActiveLending", false))
                        {
                            barButtonPrintLendingStacksSearch.ButtonStyle = BarButtonStyle.Check;
                            barButtonPrintRapidStacksSearchItems.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            barButtonPrintRapidStacksSearchItems.Visibility = BarItemVisibility.Never;
                        }

                        FormSplash.SetStatus("Loading Custom Searches...");
                        InitializeCustomSearchListSupport();

                        // The quick access toolbar is registered before CommitLayouts, so it is
                        // part of the committed layouts.
                        Layouts.RegisterLayout(ribbon.Toolbar, "FormMain/QuickAccessToolbar");

                        Layouts.CommitLayouts();

                        // The tab order manager is set up last, after the dashboard child already
                        // exists. It receives an empty string as its second argument.
                        mdiTabOrderManager.Initialize(this, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the loading steps that has no handler of its own lands
                        // here: it is logged, the user is told, and the application exits. The
                        // finally block still closes the splash and restores the cursor on this
                        // return.
                        log.Error("Error loading main form");
                        log.Error(ex.Message);
                        log.Debug(ex);
                        XtraMessageBox.Show(this, string.Format("An error occurred while loading the main form:\r\n{0}", ex.Message), "ILLiad Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        FormSplash.SetStatus("Error loading main form. Closing application...");
                        Application.Exit();
                        return;
                    }
                    finally
                    {
                        // Runs on success and after the catch's return alike, so the splash never
                        // stays open.
                        FormSplash.CloseSplashScreen();
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    Application.Exit();
                    return;
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures outside the splash block, such as from the login
                // or from showing the splash itself. It reports and exits the same way.
                log.Error("Error loading main form");
                log.Error(ex.Message);
                log.Debug(ex);
                XtraMessageBox.Show(this, string.Format("An error occurred while loading the main form:\r\n{0}", ex.Message), "ILLiad Client", MessageBoxButtons.OK, MessageBoxIcon.Error);
                FormSplash.SetStatus("Error loading main form. Closing application...");
                Application.Exit();
                return;
            }

            // The feedback button follows the CollectFeedback setting. This is reached only when
            // loading got this far without returning.
            if (Properties.Settings.Default.CollectFeedback)
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Always;
            }
            else
            {
                barButtonSubmitFeedback.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// load the web platform interface configuration
        /// </summary>
        private void LoadWebPlatformConfiguration()
        {
            // The configuration id is read from the customization keys of the default site
            // resource, with int.MinValue when the key is absent, and looked up with
            // SingleOrDefault. Field mapping profile names are loaded only when a configuration
            // was found. Any exception is logged and startup continues.
            try
            {
                var unitOfWork = new UnitOfWork(Settings.CreateConnection());
                GlobalSettings.ILLiadWebPlatformConfig = unitOfWork.WebPlatformConfigs.SingleOrDefault(unitOfWork.CustomizationKeys.ReadInteger("ILLiadWebPlatformConfig", int.MinValue, Properties.Resources.DefaultSite));
                if (GlobalSettings.ILLiadWebPlatformConfig != null)
                {
                    // On a shared server only the current site's profile names are loaded;
                    // otherwise all profile names are loaded.
                    if (Settings.IsSharedServer)
                    {
                        GlobalSettings.ExternalFieldMappingProfiles = unitOfWork.ExternalFieldMappings.GetProfileNamesBySite(Settings.Site);
                    }
                    else
                    {
                        GlobalSettings.ExternalFieldMappingProfiles = unitOfWork.ExternalFieldMappings.GetProfileNames();
                    }
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("An error occurred while attempting to load the web platform configuration ({0}).", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
        }
        /// <summary>
        /// Reflects over every public, non-public, static and instance method of FormMain. Each
        /// RegisterMethodAttribute found adds one entry bound to this form instance. The
        /// attribute's Name is used when it is set, otherwise the method's own name. For example,
        /// GetCustomizationValue carries a bare attribute, so scripts see it as
        /// "GetCustomizationValue".
        /// </summary>
        private List<ClientScriptMethod> GetExposedScriptingMethods()
        {
            List<ClientScriptMethod> returnList = new List<ClientScriptMethod>();
            // Enumerate all methods tagged with the RegisterMethod attribute
            Type formMainType = typeof(FormMain);
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;

            foreach (MethodInfo method in formMainType.GetMethods(flags))
            {
                foreach (Attribute attr in method.GetCustomAttributes(typeof(RegisterMethodAttribute), true))
                {
                    RegisterMethodAttribute scriptAttr = (RegisterMethodAttribute)attr;
                    string methodName = method.Name;
                    if (!string.IsNullOrEmpty(scriptAttr.Name))
                    {
                        // Override the method name with user-specified name
                        methodName = scriptAttr.Name;
                    }
                    returnList.Add(new ClientScriptMethod(method, methodName, this));
                }
            }
            return returnList;
        }

        /// <summary>
        /// Get a customization value by site
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="defaultValue"></param>
        [RegisterMethodAttribute]
        static string GetCustomizationValue(string keyName, string defaultValue)
        {
            // Uses the current Settings.Site, so scripts get the value for the site this client
            // runs under.
            return GetCustomizationValueBySite(keyName, Settings.Site, defaultValue);
        }

        /// <summary>
        /// Gets a customization value based on site.
        /// </summary>
        /// <param name="keyName">The name of the key to get the value of.</param>
        /// <param name="site">The site to get the value for</param>
        /// <param name="defaultValue">The default value to be used if no value can be found for the supplied key name.</param>
        /// <returns>The value of the key with the specified key name or the default value.</returns>
        [RegisterMethodAttribute]
        static string GetCustomizationValueBySite(string keyName, string site, string defaultValue)
        {
            // The default is returned only when Read gives null. A key that exists with an empty
            // value returns that empty value, not the default.
            Customization customization = Customization.Create(site);
            CustomizationKey key = customization.Read(keyName);
            if (key != null)
            {
                return key.Value;
            }
            else
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Gets the parent site code for a user based on the username
        /// </summary>
        /// <param name="username">Username to find the site code for</param>
        /// <returns>Site code for given username</returns>
        [RegisterMethodAttribute]
        static string GetParentSiteCodeForUser(string username)
        {
            var user = new User(username);

            if (user == null)
            {
                throw new ArgumentException("The username provided is not valid.");
            }

            // Resolves the parent site from the user's Location, opening a new UnitOfWork on a
            // fresh connection for each call.
            return Sites.GetParentSiteCode(new UnitOfWork(Settings.CreateConnection()), user.Location);
        }

        /// <summary>
        /// Gets the parent site code for a given transaction
        /// </summary>
        /// <param name="transactionNumber">The transaction number to find the site code for</param>
        /// <returns></returns>
        [RegisterMethodAttribute]
        static string GetParentSiteCodeForTransaction(int transactionNumber)
        {
            // Loads only the user part of the request data. A transaction without an associated
            // user raises ArgumentException back to the calling script.
            var requestData = new RalbeTec.ILLiad.RequestData(transactionNumber, RequestDataInfo.User);

            if (requestData.User == null)
            {
                throw new ArgumentException("The transaction number provided does not have a valid user associated.");
            }

            return Sites.GetParentSiteCode(new UnitOfWork(Settings.CreateConnection()), requestData.User.Location);
        }

        /// <summary>
        /// Event handler for fulfilling a lending request
        /// </summary>
        /// <param name="args">The <see cref="TransactionProcessedEventArgs"/> instance containing the event data.</param>
        void LendingMarkAsFoundProcess_MarkedAsFound(TransactionProcessedEventArgs args)
        {
            // Only Loan requests raise LendingRequestCheckOut; other request types marked as found
            // raise no script event here.
            if (args.RequestType == RalbeTec.ILLiad.DomainObjects.Enumerations.RequestType.Loan)
            {
                LuaApi.TriggerSystemEvent("LendingRequestCheckOut", ScriptingData.GetScriptingRequestDataObjects(args.TransactionNumber, RequestDataInfo.All), args);
            }
        }

        /// <summary>
        /// Event handler for fulfilling a Document Delivery request.
        /// </summary>
        /// <param name="args">The <see cref="TransactionProcessedEventArgs"/> instance containing the event data.</param>
        void DocDelMarkAsFoundProcess_MarkedAsFound(TransactionProcessedEventArgs args)
        {
            // Raised for every Document Delivery mark-as-found, with the full request data and the
            // original event args.
            LuaApi.TriggerSystemEvent("DocumentDeliveryRequestCheckOut", ScriptingData.GetScriptingRequestDataObjects(args.TransactionNumber, RequestDataInfo.All), args);
        }

        /// <summary>
        /// Handles the LendingReturned event of the LendingReturnProcess control.
        /// </summary>
        /// <param name="args">The <see cref="TransactionProcessedEventArgs"/> instance containing the event data.</param>
        void LendingReturnProcess_LendingReturned(TransactionProcessedEventArgs args)
        {
            // Passes all request data for the transaction along with the event args to scripts
            // handling LendingRequestCheckIn.
            LuaApi.TriggerSystemEvent("LendingRequestCheckIn", ScriptingData.GetScriptingRequestDataObjects(args.TransactionNumber, RequestDataInfo.All), args);
        }

        /// <summary>
        /// Handles the CustomRouting event of the Transaction control.
        /// </summary>
        /// <param name="args">The <see cref="CustomRoutingEventArgs"/> instance containing the event data.</param>
        void Transaction_CustomRouting(CustomRoutingEventArgs args)
        {
            // Unlike the other handlers, routing loads only the Request part of the data before
            // raising the "route" script event.
            LuaApi.TriggerSystemEvent("route", ScriptingData.GetScriptingRequestDataObjects(args.TransactionNumber, RequestDataInfo.Request), args);
        }

        /// <summary>
        /// Looks up a static non-public property of the generated Resources class by its exact name
        /// and returns its value, or null when there is no such property. For example, a request
        /// for "DefaultSite" returns the same value used in LoadWebPlatformConfiguration.
        /// </summary>
        private static object Scripting_ResourceRequestHandler(string requestedResource)
        {
            Type resourceClass = typeof(RalbeTec.ILLiad.Client.Properties.Resources);
            PropertyInfo foundResource = resourceClass.GetProperty(requestedResource, BindingFlags.Static | BindingFlags.NonPublic);
            if (foundResource != null)
            {
                return foundResource.GetValue(null, null);
            }
            return null;
        }

        /// <summary>
        /// Template errors (PrintException) and missing files are reported to the user here. Any
        /// other exception from printing goes back to the script that asked to print.
        /// </summary>
        private static void Scripting_PrintHandler(DataTable table, string dataSource, string templateDocs)
        {
            try
            {
                Utility.Printing.Print(table, dataSource, templateDocs, true, false);
            }
            catch (PrintException ex)
            {
                Utility.Printing.ShowInvalidTemplateErrors(ex);
            }
            catch (FileNotFoundException ex)
            {
                XtraMessageBox.Show(string.Format("There was an error while printing.{0}Error: {1}", Environment.NewLine, ex.Message), "Print Error");
            }
        }
        private bool IsValidClientVersion()
        {
            Customization customization = Customization.Create();

            Version minimum = new Version("7.4.0.0");
            Version serverVersion = new Version(customization.ReadString("VersionClient", "0.0.0.0"));
            log.InfoFormat("ILLiad Server Version is {0}.", serverVersion.ToString());

            if (serverVersion < minimum)
            {
                XtraMessageBox.Show(this, string.Format("This version of the ILLiad Client requires an ILLiad Server configuration of version 7.4 or later.\n\nServer Version: {0}", serverVersion.ToString()), "Version Mismatch", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        #region OCLC Validation Data
        /// <summary>
        /// Builds a new service from the OCLC URL in GlobalSettings and the site's authorization
        /// and password. If any of the three is empty, the field is set to null, which makes both
        /// OCLC initializers stop early. The completion handlers are attached to each new instance.
        /// </summary>
        private void InitializeOclcResourceSharingService()
        {
            log.Debug("Initialize OCLC Resource Sharing Service");

            Customization c = Customization.Create(Settings.Site);

            // Since this function could also be called when the URL changes,
            //   we should always pull this value from the Global Settings
            string url = GlobalSettings.OclcUrl;
            string authorization = c.ReadString("OCLCILLAuthorization", string.Empty);
            string password = c.ReadString("OCLCILLPassword", string.Empty);

            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(authorization)
                || string.IsNullOrEmpty(password))
            {
                log.Error("Unable to initialize OCLC Resource Sharing Service");
                resourceSharingService = null;
                return;
            }

            resourceSharingService = new Oclc.ResourceSharing.ResourceSharingService();
            // The user agent carries the executing assembly's version after "ILLiad/".
            resourceSharingService.UserAgent = string.Format("ILLiad/{0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            resourceSharingService.Url = url;
            resourceSharingService.Credentials = new NetworkCredential(authorization, password);

            resourceSharingService.SummarizeConstantDataCompleted += new SummarizeConstantDataCompletedEventHandler(resourceSharingService_SummarizeConstantDataCompleted);
            resourceSharingService.SummarizeCustomHoldingsPathsCompleted += new SummarizeCustomHoldingsPathsCompletedEventHandler(resourceSharingService_SummarizeCustomHoldingsPathsCompleted);
        }


        /// <summary>
        /// Replies from a service instance that is no longer the current field are dropped, so an
        /// old request cannot overwrite newer data. A non-null result is stored and the method
        /// returns. An error or a null result falls through to a retry while failCountConstantData
        /// is below maxFailCount. For example, with maxFailCount at 3, up to three more async
        /// requests follow.
        /// </summary>
        void resourceSharingService_SummarizeConstantDataCompleted(object sender, SummarizeConstantDataCompletedEventArgs e)
        {
            Oclc.ResourceSharing.ResourceSharingService service = sender as Oclc.ResourceSharing.ResourceSharingService;

            if (service != resourceSharingService)
            {
                log.Debug("Resource Sharing Service changed");
                return;
            }

            if (e.Error != null)
            {
                log.Error("Error retrieving Constant Data");
                log.Error(e.Error.Message);
                log.Debug(e.Error);
            }
            else
            {
                if (e.Result != null)
                {
                    GlobalSettings.ConstantData = e.Result;
                    return;
                }
                else
                {
                    log.Warn("Constant Data result was not valid");
                }
            }

            if (failCountConstantData < maxFailCount)
            {
                failCountConstantData++;
                InitializeOclcConstantData(true);
            }
        }

        /// <summary>
        /// Same flow as the constant data handler: stale senders are ignored, a result is stored,
        /// and errors or null results retry while failCountCustomHoldingsPaths is below
        /// maxFailCount.
        /// </summary>
        void resourceSharingService_SummarizeCustomHoldingsPathsCompleted(object sender, SummarizeCustomHoldingsPathsCompletedEventArgs e)
        {
            Oclc.ResourceSharing.ResourceSharingService service = sender as Oclc.ResourceSharing.ResourceSharingService;

            if (service != resourceSharingService)
            {
                log.Debug("Resource Sharing Service changed");
                return;
            }

            if (e.Error != null)
            {
                log.Error("Error retrieving Custom Holdings Paths");
                log.Error(e.Error.Message);
                log.Debug(e.Error);
            }
            else
            {
                if (e.Result != null)
                {
                    GlobalSettings.CustomHoldingsPaths = e.Result;
                    return;
                }
                else
                {
                    log.Warn("Custom Holdings Paths result was not valid");
                }
            }

            if (failCountCustomHoldingsPaths < maxFailCount)
            {
                failCountCustomHoldingsPaths++;
                InitializeOclcCustomHoldingsPaths(true);
            }
        }

        /// <summary>
        /// ConstantData is cleared first, so a pending or failed fetch leaves it null rather than
        /// holding older data. A failed synchronous call switches to the async path, whose
        /// completion handler does the counted retries. Each async call passes a new Guid as its
        /// user state.
        /// </summary>
        private void InitializeOclcConstantData(bool useAsync)
        {
            log.Debug("Initializing Constant Data");
            GlobalSettings.ConstantData = null;
            if (resourceSharingService == null)
            {
                log.Warn("Unable to initialize OCLC Constant Data");
                log.Warn("WorldCat Resource Sharing Service not initialized.");
                return;
            }

            if (useAsync)
            {
                resourceSharingService.SummarizeConstantDataAsync(Guid.NewGuid());
            }
            else
            {
                try
                {
                    GlobalSettings.ConstantData = resourceSharingService.SummarizeConstantData();
                }
                catch (Exception ex)
                {
                    log.Error("Error retrieving Constant Data");
                    log.Error(ex.Message);
                    log.Debug(ex);
                    InitializeOclcConstantData(true);
                }
            }
        }

        /// <summary>
        /// Mirrors InitializeOclcConstantData for custom holdings paths: it clears the global
        /// value, stops when there is no service, and falls back from a failed synchronous call to
        /// the async path.
        /// </summary>
        private void InitializeOclcCustomHoldingsPaths(bool useAsync)
        {
            log.Debug("Initializing Custom Holdings Paths");
            GlobalSettings.CustomHoldingsPaths = null;
            if (resourceSharingService == null)
            {
                log.Warn("Unable to initialize OCLC Custom Holdings Paths");
                log.Warn("WorldCat Resource Sharing Service not initialized.");
                return;
            }

            if (useAsync)
            {
                resourceSharingService.SummarizeCustomHoldingsPathsAsync(Guid.NewGuid());
            }
            else
            {
                try
                {
                    GlobalSettings.CustomHoldingsPaths = resourceSharingService.SummarizeCustomHoldingsPaths();
                }
                catch (Exception ex)
                {
                    log.Error("Error retrieving Custom Holdings Paths");
                    log.Error(ex.Message);
                    log.Debug(ex);
                    InitializeOclcCustomHoldingsPaths(true);
                }
            }
        } 
        #endregion
    }
}
