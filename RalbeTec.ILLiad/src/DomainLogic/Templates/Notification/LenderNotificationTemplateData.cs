/*
 * Extends tag resolution with data for a lending library address. The constructor requires a
 * lender, takes the parent site code of the lender's site as NVTGC, and presets the email sender
 * from lending customization keys for that NVTGC. GetValue resolves "LenderAddress.x" and
 * "LocalInfo.x" tags, and tries bare tags as lender properties and then as local-info properties.
 * Anything left unresolved goes to the base implementation. LocalInfo is loaded once on demand and
 * cached.
 */
using System;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using log4net;
using System.Reflection;
using RalbeTec.ILLiad.DomainLogic.Extensions;
using System.Linq;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
    public class LenderNotificationTemplateData : BaseNotificationTemplateData, INotificationTemplateData
    {
        /// <summary>
        /// The lender whose data fills the template. It is guaranteed non-null by the constructor.
        /// </summary>
        protected LenderAddress _lender;
        /// <summary>
        /// Null until a local-info tag first needs it, then filled by PopulateLocalInfo.
        /// </summary>
        protected LocalInfo _localInfo;

        /// <summary>
        /// Logs for this type; PopulateLocalInfo logs through the base class logger instead.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The base constructor runs first, so _unitOfWork is available for the parent-site lookup.
        /// </summary>
        public LenderNotificationTemplateData(IUnitOfWork unitOfWork, LenderAddress lender, string staffUser) : base(unitOfWork, staffUser)
        {
            if (lender == null)
            {
                throw new ArgumentNullException("lender");
            }

            // NVTGC must be assigned before SetDefaultEmailFromFields, because both customization
            // reads are keyed by it.
            string parentNVTGC = Sites.GetParentSiteCode(_unitOfWork, lender.NVTGC);

            _lender = lender;
            NVTGC = parentNVTGC;

            ReferenceType = ReferenceType.LenderAddress;
            Reference = lender.LenderString;

            //Default Email From settings to LendingEMail
            SetDefaultEmailFromFields();
        }

        /// <summary>
        /// Callers can overwrite these defaults after construction.
        /// </summary>
        private void SetDefaultEmailFromFields()
        {
            EmailFromAddress = _unitOfWork.CustomizationKeys.ReadString("LendingEMailFromAddress", NVTGC);
            EmailFromName = _unitOfWork.CustomizationKeys.ReadString("LendingEMailFromName", NVTGC);
            log.DebugFormat("Setting EmailFromAddress from customization key. Value: {0}", EmailFromAddress);
            log.DebugFormat("Setting EmailFromName from customization key. Value: {0}", EmailFromName);
        }

        /// <summary>
        /// Reads LocalInfo by NVTGC (the parent site), not by the lender's own site code. Errors
        /// are logged and yield null so rendering can continue.
        /// </summary>
        private LocalInfo PopulateLocalInfo()
        {
            _log.DebugFormat("Retrieving local info data for lender {0}/{1} ({2})", _lender.LenderString, _lender.AddressNumber,
                _lender.NVTGC);
            try
            {
                _localInfo = _unitOfWork.LocalInfoEntries.SingleOrDefault(NVTGC);
            }
            catch (Exception ex)
            {
                _log.ErrorFormat("Error retrieving LocalInfo for Lender. {0}", ex.Message);
                _log.Error(ex);
            }

            if (_localInfo == null)
            {
                _log.ErrorFormat("LocalInfo could not be found for lender {0}/{1} ({2})", _lender.LenderString, _lender.AddressNumber, _lender.NVTGC);
            }

            return _localInfo;
        }


        #region Base Class Overrides

        /// <summary>
        /// Example: "LenderAddress.LibraryNotes" becomes table "lenderaddress", which goes to
        /// GetLenderAddressValue("LibraryNotes"). A dotted tag with any other table, such as
        /// "Staff.FirstName", skips the switch and reaches the base class. A bare tag like
        /// "LibraryName" is tried on the lender, then on LocalInfo, and then on the base class.
        /// </summary>
        public override string GetValue(string tagToReplace)
        {
            
            var relations = tagToReplace.Split(new []{'.'}, 2, StringSplitOptions.RemoveEmptyEntries);
            string tagReplacementValue = null;
            if (relations.Length == 2)
            {
                
                var table = relations[0];
                var field = relations[1];

                switch (table.ToLower())
                {
                    case "lenderaddress":
                        {
                            tagReplacementValue = GetLenderAddressValue(field);
                            break;
                        }

                    case "localinfo":
                        {

                            // Passes the cached object together with the loader, so the first
                            // LocalInfo tag triggers the database read.
                            tagReplacementValue = RetrieveIndexedDomainObjectValue(_localInfo, field, PopulateLocalInfo);
                            break;
                        }
                }

                if (tagReplacementValue != null)
                {
                    log.DebugFormat("Replacement value found for {0}: {1}", tagToReplace, tagReplacementValue);
                    return tagReplacementValue;
                }
            }
            else
            {
                //Check the IndexedDomainObjects in case the tag isn't defined with a table
                log.DebugFormat("The tag ({0}) does not match the Table.Field format. Attempting to use the legacy replacement style.", tagToReplace);
                // The lender is checked before LocalInfo, so a property present on both resolves
                // to the lender's value.
                var overrideReplacementValue = RetrieveIndexedDomainObjectValue(_lender, tagToReplace);
                if (overrideReplacementValue != null)
                {
                    return overrideReplacementValue;
                }

                overrideReplacementValue = RetrieveIndexedDomainObjectValue(_localInfo, tagToReplace, PopulateLocalInfo);
                if (overrideReplacementValue != null)
                {
                    return overrideReplacementValue;
                }
            }

            log.DebugFormat("A replacement was not found for {0}. Attempting to use base level replacements.", tagToReplace);
            // Any tag this class did not resolve, including a matched table with a missing field,
            // gets base handling.
            return base.GetValue(tagToReplace);
        }

        #endregion

        /// <summary>
        /// Two names are special-cased; any other field is read from the lender through its indexer
        /// if that property exists.
        /// </summary>
        private string GetLenderAddressValue(string fieldName)
        {
            if(_lender == null)
            {
                return null;
            }

            // Compared in lower case, so "LenderAddressLibraryName" in any casing returns
            // LibraryName.
            switch (fieldName.ToLower())
            {
                case "lenderaddresslibraryname":
                    return _lender.LibraryName;
                case "librarynotes":
                    return GetLibraryNotes();
                default:
                    //Retrieve any other property in the object hierarchy
                    if (_lender.HasProperty(fieldName))
                    {
                        return ConvertValueToString(_lender[fieldName]);
                    }

                    break;
            }

            return null;
        }

        private string GetLibraryNotes()
        {
            // Notes are sorted by NoteDate ascending, formatted, and joined with no separator. A
            // lender without notes yields "".
            return (_lender == null) ? null : string.Join(string.Empty, _unitOfWork.LibraryNoteEntries.GetByLenderAddress(_lender).OrderBy(n => n.NoteDate).Select(n => n.Format()));
        }
    }
}
