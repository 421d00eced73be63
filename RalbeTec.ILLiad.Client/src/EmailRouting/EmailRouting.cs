using RalbeTec.Configuration;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using DevExpress.XtraBars;
using log4net;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace RalbeTec.ILLiad.Client.EmailRouting
{
    public static class EmailRouting
    {

        /// <summary>
        ///     To use the emailRouting record in the promptEmail.cs file without grabbing
        ///     multiple handles to the recordList and allocating potentially a lot of resources
        ///     this is a simple method of pre-grabbing the record and providing a public access point
        ///     to the record.  This method provides an implementation of lazy loading for the records in
        ///     question.
        /// </summary>
        /// <returns>An IList of EmailRouting objects representing the emailRouting records to add to a user's email page</returns>
        public static IList<DomainObjects.EmailRouting> GetRoutingEntries()
        {
            // Loaded once for the current Settings.Site and cached in a static field until Reset
            // is called. Not thread-safe: two callers could both load the list.
            if (_routingEntries == null)
            {
                log.Debug("Getting Email Routing table values.");

                IUnitOfWork unitOfWork = TypeResolver.Resolve<IUnitOfWork>();
                _routingEntries = unitOfWork.EmailRouting.GetBySite(Settings.Site).ToList();
            }

            return _routingEntries;
        }

        /// <summary>
        /// Clears the cache so the next call reads the table again, for instance after the routing
        /// table or the site changes.
        /// </summary>
        public static void Reset()
        {
            _routingEntries = null;
        }


        /// <summary>
        ///     Populates a popup menu with e-mail routing options
        /// </summary>
        /// <param name="popupMenu">Menu to add email routing options items to</param>
        /// <param name="processType">ProcessType to filter options list by</param>
        public static void PopulatePopupMenu(PopupMenu popupMenu, ProcessType processType, ItemClickEventHandler eventHandler)
        {
            log.Debug("Populating EmailRouting popup menu.");

            // Any failure, including a null menu, is logged and swallowed, so callers never see an
            // exception and the menu may be left partly built.
            try
            {
                if (popupMenu == null)
                {
                    throw new ArgumentNullException("popupMenu");
                }
                popupMenu.ClearLinks();
                BarButtonItem routeEmailBtn = null;
                string routingType = TypeDescriptor.GetConverter(typeof (ProcessType)).ConvertToString(processType);

                IList<DomainObjects.EmailRouting> emailRoutes = GetRoutingEntries();

                emailRoutes =
                    emailRoutes.Where(route => route.ProcessType == processType)
                               .OrderBy(r => r.Name)
                               .ToList();

                // The null check cannot fire after ToList. An empty result shows one placeholder
                // item with no click handler.
                if (emailRoutes == null || emailRoutes.Count == 0)
                {
                    log.Debug("No email routing options found.");
                    routeEmailBtn = new BarButtonItem
                    {
                        Caption = "No e-mail routing options found"
                    };
                    routeEmailBtn.Hint = routeEmailBtn.Caption;
                    popupMenu.AddItem(routeEmailBtn);
                }
                else
                {
                    foreach (DomainObjects.EmailRouting er in emailRoutes)
                    {
                        routeEmailBtn = new BarButtonItem {Caption = er.Name};
                        routeEmailBtn.Hint = routeEmailBtn.Caption;
                        {
                            routeEmailBtn.ItemClick += eventHandler;
                        }
                        // The handler reads the chosen routing record from Tag.
                        routeEmailBtn.Tag = er;
                        popupMenu.AddItem(routeEmailBtn);
                    }
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error building e-mail routing menu: {0}", ex.Message);
                if (log.IsDebugEnabled)
                {
                    log.Debug(ex);
                }
            }
        }

        #region fields
        private static readonly ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private static IList<DomainObjects.EmailRouting> _routingEntries = null;
        #endregion
    }
}
