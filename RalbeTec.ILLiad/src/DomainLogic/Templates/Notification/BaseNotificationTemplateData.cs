/*
 * Resolves notification template tags to replacement strings. GetValue splits a tag at its first
 * dot into a table and a field, then tries an allow-listed staff field, a customization key for
 * Site, or a CustomTags entry. If that fails, it tries an indexed object stored in CustomTags
 * under the table name. After that it matches the whole tag against "User"/"Staff" and the
 * CustomTags keys. The staff record is read from the unit of work on the first staff lookup and
 * cached, and indexed-object values pass through ConvertValueToString so booleans and enums render
 * consistently.
 */
using System;
using System.Collections.Generic;
using RalbeTec.ILLiad.DataInterfaces;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Notification;
using log4net;
using System.Linq;

namespace RalbeTec.ILLiad.DomainLogic.Templates.Notification
{
    public class BaseNotificationTemplateData : INotificationTemplateData
    {
        /// <summary>
        /// Protected so derived classes can log through it as well.
        /// </summary>
        protected static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected IUnitOfWork _unitOfWork;
        /// <summary>
        /// Cached staff record. It stays null until the first staff tag is resolved, and stays null
        /// after a failed lookup, so each later staff tag queries again.
        /// </summary>
        private Staff _staffUser;
        protected string StaffUsername { get; set; }
        public Dictionary<string, Object> CustomTags { get; set; }
        public string Site { get; set; }
        
        /// <summary>
        /// Only these staff fields can be read through "Staff.x" tags; the check is
        /// case-insensitive.
        /// </summary>
        private readonly List<string> AllowedStaffFields = new List<string>() { "username", "firstname", "lastname", "description" };

        public BaseNotificationTemplateData(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public BaseNotificationTemplateData(IUnitOfWork unitOfWork, string staffUser) : this(unitOfWork)
        {
            StaffUsername = staffUser;
        }

        /// <summary>
        /// Maps a property value to template text: null gives "", a bool gives "Yes"/"No", an enum
        /// gives its display string, and anything else goes through Convert.ToString. Because null
        /// becomes "" rather than null, callers see an empty property as found and do not try
        /// further fallbacks.
        /// </summary>
        protected string ConvertValueToString(Object value)
        {

            if (value == null)
            {
                return string.Empty;
            }

            if (value is string)
            {
                return (string)value;
            }

            if (value is Boolean)
            {
                return (Boolean)value ? "Yes" : "No";
            }

            if (value is Enum)
            {
                return ((Enum)value).GetDisplayString();
            }

            return Convert.ToString(value);
        }

        #region INotificationTemplateData Members

        public string NVTGC { get; set; }
        public string Reference { get; set; }
        public ReferenceType ReferenceType { get; set; }

        public string EmailFromName { get; set; }
        public string EmailFromAddress { get; set; }

        /// <summary>
        /// Example: "Staff.FirstName" splits into table "Staff" and field "FirstName", and the
        /// table is matched in lower case. Splitting with a count of 2 keeps later dots in the
        /// field, so "a.b.c" gives "a" and "b.c". RemoveEmptyEntries turns ".x" into a single part,
        /// so it is treated as a dotless tag.
        /// </summary>
        public virtual string GetValue(string tagToReplace)
        {
            var relations = tagToReplace.Split(new[] { '.' }, 2, StringSplitOptions.RemoveEmptyEntries);
            string tagReplacementValue = null;
            if (relations.Length == 2)
            {

                var table = relations[0];
                var field = relations[1];

                switch (table.ToLower())
                {
                    case "staff":
                        {
                            // A staff field outside the allow-list returns null at once, skipping
                            // the CustomTags and whole-tag fallbacks below.
                            if (AllowedStaffFields.Contains(field, StringComparer.OrdinalIgnoreCase))
                            {
                                tagReplacementValue = GetStaffValue(field);
                            }
                            else
                            {
                                _log.WarnFormat("{0} is not an allowed field from Staff", field);
                                return null;
                            }

                            break;
                        }

                    case "customization":
                        {
                            // Customization keys are read for Site, which callers must set for
                            // site-specific values.
                            tagReplacementValue = _unitOfWork.CustomizationKeys.ReadString(field, Site);
                            break;
                        }

                    case "special":
                        {
                            if (CustomTags != null && CustomTags.ContainsKey(field))
                            {
                                tagReplacementValue = Convert.ToString(CustomTags[field]);
                            }

                            break;
                        }
                }

                // Fallback for tags such as "X.Title" when CustomTags["X"] holds an indexed domain
                // object. It runs only when the switch produced nothing.
                if (tagReplacementValue == null && CustomTags != null && CustomTags.ContainsKey(table) && CustomTags[table] is IndexedDomainObject)
                {
                    tagReplacementValue = RetrieveIndexedDomainObjectValue((IndexedDomainObject) CustomTags[table], field);
                }
                if (tagReplacementValue != null)
                {
                    _log.DebugFormat("Replacement value found for {0}: {1}", tagToReplace, tagReplacementValue);
                    return tagReplacementValue;
                }
            }

            // Reached for dotless tags and for dotted tags that were not resolved above.
            if (tagToReplace.Equals("User", StringComparison.OrdinalIgnoreCase) || tagToReplace.Equals("Staff", StringComparison.OrdinalIgnoreCase))
            {
                return StaffUsername;
            }

            // The full tag text is used as the key here, so an unresolved "special.x" is looked up
            // as "special.x".
            if (CustomTags != null && CustomTags.ContainsKey(tagToReplace))
            {
                return Convert.ToString(CustomTags[tagToReplace]);
            }

            return null;
        }
        #endregion
        
        /// <summary>
        /// Exceptions are caught and logged so a failed staff lookup yields null instead of
        /// aborting template rendering.
        /// </summary>
        private Staff PopulateStaff()
        {
            _log.DebugFormat("Retrieving staff data for {0}", StaffUsername);
            try
            {
                _staffUser = _unitOfWork.Staff.SingleOrDefault(StaffUsername);
            }
            catch (Exception ex)
            {
                _log.ErrorFormat("Error retrieving LocalInfo for transaction. {0}", ex.Message);
                _log.Error(ex);
            }

            if (_staffUser == null)
            {
                _log.ErrorFormat("Staff entry could not be found for {0}.", StaffUsername);
            }

            return _staffUser;
        }

        /// <summary>
        /// PopulateStaff is also passed as the populate callback, but it is never invoked there
        /// because _staffUser is already non-null on that path.
        /// </summary>
        private string GetStaffValue(string fieldName)
        {
            //Lazy load the staff user
            if (_staffUser == null)
            {
                _staffUser = PopulateStaff();
            }

            if (_staffUser != null)
            {
                return RetrieveIndexedDomainObjectValue(_staffUser, fieldName, PopulateStaff);
            }

            return null;
        }

        /// <summary>
        /// The populate callback runs only when the object is null. A null result means the object
        /// or the property is missing, which keeps it distinct from an empty value that converts to
        /// "".
        /// </summary>
        protected string RetrieveIndexedDomainObjectValue(IndexedDomainObject indexedObject, string fieldName, Func<IndexedDomainObject> populateMethod = null)
        {
            if (indexedObject == null && populateMethod != null)
            {
                indexedObject = populateMethod.Invoke();
            }

            if (indexedObject != null && indexedObject.HasProperty(fieldName))
            {
                return ConvertValueToString(indexedObject[fieldName]);
            }

            return null;
        }
        
    }
}
