using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// This class allows for the base of any domain object to have its fields
    /// indexed. This maps the ODBC field names to the appropriate Property
    /// names. If no matching property is found then nothing is set for that field.
    /// </summary>
    public abstract class IndexedDomainObject
    {
        /// <summary>
        /// The log.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The global cache.
        /// </summary>
        private static Dictionary<Type, Dictionary<string, FieldCacheEntry>> globalCache = new Dictionary<Type, Dictionary<string, FieldCacheEntry>>();

        /// <summary>
        /// Lock for the global cache
        /// </summary>
        private static object _globalCacheLock = new object();

        /// <summary>
        /// The _property cache.
        /// </summary>
        private Dictionary<string, FieldCacheEntry> _propertyCache = new Dictionary<string, FieldCacheEntry>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Initializes a new instance of the <see cref="IndexedDomainObject"/> class.
        /// </summary>
        public IndexedDomainObject()
        {
            //While not a perfect cache, we are reasonably confident that a single object type's property
            //listing is not going to change at runtime.
            //
            //That's them so we can store it statically to speed up subsequent creations
            Dictionary<string, FieldCacheEntry> globalCacheEntry = null;
            // The first read is also taken under the lock, since other threads may write the cache.
            lock (_globalCacheLock)
            {
                //obtain lock before reading
                if (!globalCache.TryGetValue(GetType(), out globalCacheEntry))
                {
                    //double check and see if the type is missing or if another thread updated the type while we were waiting
                    //on the lock
                    if (!globalCache.TryGetValue(GetType(), out globalCacheEntry))
                    {
                        // The first instance of a type registers a copy of its own, still empty,
                        // dictionary as the shared entry. Later lookups on this instance fill only
                        // its own cache.
                        globalCache.Add(GetType(), new Dictionary<string, FieldCacheEntry>(_propertyCache, StringComparer.OrdinalIgnoreCase));
                    }
                }
            }

            //if there is a value (might have to check another thread) load it
            if (globalCacheEntry != null)
            {
                //copy the entries to the local cache, they are shallow copies of the fieldcache 
                //entries that are translated to the core PropertyInfo and Attributes when those
                //cache entries are created, so we don't have to worry about two different thread
                //objects changing the same underlying FieldCacheEntry object.
                foreach (KeyValuePair<string, FieldCacheEntry> kvp in globalCacheEntry)
                {
                    // Copies the entry references into this instance's case-insensitive
                    // dictionary. Later additions here do not touch the shared dictionary until
                    // GetProperty republishes it.
                    _propertyCache[kvp.Key] = kvp.Value;
                }
            }
            //this will just fill the cache as new objects are added.
        }

        /// <summary>
        /// Records can be accessed dynamically by name index
        /// </summary>
        /// <param name="fieldName">The name Of the field to access</param>
        /// <returns>obj if the field exists, otherwise a warning is issued</returns>
        [Ignore]
        public virtual object this[string fieldName]
        {
            get
            {
                // GetProperty caches unknown names as null, so repeated misses log only once per
                // cache.
                PropertyInfo info = GetProperty(fieldName);

                if (info != null)
                {
                    //return the property value.
                    return info.GetValue(this, null);
                }

                log.WarnFormat("The '{0}' was not found on object.",fieldName);

                return null;
            }

            set
            {
                //see if we have a field cache entry
                FieldCacheEntry fieldCacheEntry = null;
                // HasProperty runs the lookup, which fills the cache, so the indexing below finds
                // the entry whenever HasProperty returned true.
                if (HasProperty(fieldName))
                {
                    fieldCacheEntry = _propertyCache[fieldName];
                }

                // This check already excludes read-only entries, so the inner read-only branch
                // below is never reached. A read-only entry is skipped silently.
                if (fieldCacheEntry != null && fieldCacheEntry.Attribute.ReadOnly != true)
                {
                    //don't proceed if read only
                    if (fieldCacheEntry.Attribute.ReadOnly)
                    {
                        log.WarnFormat("Unable to set value for {0}. Field is readonly.",fieldName);
                        return;
                    }

                    //convert the type
                    try
                    {
                        // Nullable targets take null, or a string that is empty or whitespace, as
                        // null rather than attempting a conversion.
                        if (IsNullable(fieldCacheEntry.PropertyTargetType))
                        {
                            if (value == null || (value is string && String.IsNullOrWhiteSpace((string)value)))
                            {
                                fieldCacheEntry.Property.SetValue(this, null, null);
                            }
                            else
                            {
                                //handle bool conversion
                                if (fieldCacheEntry.PropertyTargetType == typeof(bool?))
                                {
                                    // Strings such as "1" or "0" go through ConvertToBool, because
                                    // Convert.ChangeType cannot parse numeric text as a bool.
                                    fieldCacheEntry.Property.SetValue(this, ConvertToBool(value), null);
                                }
                                else
                                {
                                    // ChangeType targets the underlying type, because it cannot
                                    // convert directly to Nullable<T>.
                                    fieldCacheEntry.Property.SetValue(this, Convert.ChangeType(value, Nullable.GetUnderlyingType(fieldCacheEntry.PropertyTargetType)), null);
                                }
                            }
                        }
                        else if (fieldCacheEntry.PropertyTargetType == typeof(bool))
                        {
                            fieldCacheEntry.Property.SetValue(this, ConvertToBool(value), null);
                        }
                        else
                        {
                            fieldCacheEntry.Property.SetValue(this, Convert.ChangeType(value, fieldCacheEntry.PropertyTargetType), null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Conversion failures are swallowed and logged at debug level only, so the
                        // property keeps its previous value.
                        log.Debug("Attempt to set field via indexer (property search) failed");
                        log.Debug(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="fieldName">
        /// Name of the field.
        /// </param>
        /// <returns>
        /// Returns the <see cref="PropertyInfo"/>.
        /// </returns>
        public PropertyInfo GetProperty(string fieldName)
        {
            PropertyInfo info = null;
            try
            {
                //look in the table schema cache first and try to get by the name.
                FieldCacheEntry entry;
                // A hit with a null entry means the name was looked up before and not found.
                if (_propertyCache.TryGetValue(fieldName, out entry))
                {
                    if (entry == null)
                    {
                        //this name is known not to exist
                        return null;
                    }
                    return entry.Property;
                }

                //need to build up the cache
                log.DebugFormat("Checking properties of {0} for {1}", GetType(), fieldName);

                // On a miss, every public instance property is scanned. Each one met before the
                // match is cached, so later lookups of those names skip this scan.
                foreach (PropertyInfo propertyInfo in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    Attribute[] attributes = Attribute.GetCustomAttributes(propertyInfo, true);

                    bool ignore = false;
                    string originalName = propertyInfo.Name;
                    string name = propertyInfo.Name;
                    bool readOnly = false;
                    log.DebugFormat("Analyzing property info of {0}", name);

                    foreach (Attribute a in attributes)
                    {
                        // Ignore wins over any other attribute on the same property, and it stops
                        // the attribute scan.
                        if ((a as IgnoreAttribute) != null)
                        {
                            ignore = true;
                            break;
                        }
                        else if ((a as ColumnAttribute) != null)
                        {
                            name = ((ColumnAttribute)a).Name;
                        }
                        else if ((a as ReadOnlyAttribute) != null)
                        {
                            readOnly = ((ReadOnlyAttribute)a).ReadOnly;
                        }
                    }

                    //success! add the property.
                    if (ignore == false && (name.Equals(fieldName, StringComparison.OrdinalIgnoreCase) || originalName.Equals(fieldName, StringComparison.OrdinalIgnoreCase)))
                    {
                        info = propertyInfo;

                        //add the lookup by name from the attribute (the item we searched for)
                        //or the name of the property as defined in code (the class member)
                        //
                        //this way if we didn't set a name override in the attribute we can still find it

                        if(!_propertyCache.ContainsKey(name))
                        {
                            try
                            {
                                _propertyCache[name] = new FieldCacheEntry(new ReadOnlyAttribute(readOnly), propertyInfo, GetTargetType(propertyInfo,readOnly));
                            }
                            catch (Exception ex)
                            {
                                log.WarnFormat("Error adding name {0} to property cache. {1}", name, ex.Message);
                                if (log.IsDebugEnabled)
                                {
                                    log.Warn(ex);
                                }
                            }
                        }

                        //precautionary, sometimes the column attribute is used with either no short name, or one name and the property call may
                        //be using a different name.
                        if (!name.Equals(originalName, StringComparison.OrdinalIgnoreCase) && !_propertyCache.ContainsKey(originalName))
                        {
                            try
                            {
                                _propertyCache[originalName] = new FieldCacheEntry(new ReadOnlyAttribute(readOnly), propertyInfo, GetTargetType(propertyInfo, readOnly));
                            }
                            catch (Exception ex)
                            {
                                log.WarnFormat("Error adding original {0} to property cache. {1}",originalName, ex.Message);
                                if (log.IsDebugEnabled)
                                {
                                    log.Warn(ex);
                                }
                            }
                        }
                        // Properties after the match are not scanned, so they are cached only by
                        // later lookups.
                        break;
                    }
                    else
                    {
                        //skip the 'ignore' property for the niche cases where 2 or more
                        //properties might be bound to the same name or if we intentionally
                        //want to assign a field to NULL
                        //
                        //in the real world, BorrowerAddress1 to BAddress1
                        //
                        //make sure we can't get them


                        if(!ignore && !_propertyCache.ContainsKey(name))
                        {
                            try
                            {
                                _propertyCache[name] = new FieldCacheEntry(new ReadOnlyAttribute(readOnly), propertyInfo, GetTargetType(propertyInfo, readOnly));
                            }
                            catch (Exception ex)
                            {
                                log.WarnFormat("Error adding non-matching name {0} to property cache. {1}",name, ex.Message);
                                if (log.IsDebugEnabled)
                                {
                                    log.Warn(ex);
                                }
                            }
                        }
                        //precautionary, same as above
                        if (!ignore && !_propertyCache.ContainsKey(originalName))
                        {
                            try
                            {
                                _propertyCache[originalName] = new FieldCacheEntry(new ReadOnlyAttribute(readOnly), propertyInfo, GetTargetType(propertyInfo, readOnly));
                            }
                            catch (Exception ex)
                            {
                                log.WarnFormat("Error adding non-matchin original {0} to property cache. {1}", originalName,ex.Message);
                                if (log.IsDebugEnabled)
                                {
                                    log.Warn(ex);
                                }
                            }
                        }
                    }
                }

                //if we have a null value, that means we didn't find anything we're not usually
                //supposed to find.
                //
                //cache that it isn't found so we don't report it next time.
                if (info == null && !_propertyCache.ContainsKey(fieldName))
                {
                    log.WarnFormat("Field {0} not found in {1}", fieldName, GetType());

                    try
                    {
                        // Records the miss as a null entry, so the warning above fires once per
                        // cache.
                        _propertyCache[fieldName] = null;
                    }
                    catch (Exception ex)
                    {
                        log.WarnFormat("Error adding missing {0} to property cache. {1}", fieldName, ex.Message);
                        if (log.IsDebugEnabled)
                        {
                            log.Warn(ex);
                        }
                    }
                }


                //Push the data into the static cache so other instances can find it
                //data in the cache is created when this instance was created so if an 
                //instance of another object is created we retrieve from the cache.
                //
                //if no objects of a particular type are created, indexing
                //is never created.
                lock (_globalCacheLock)
                {
                    log.Debug("Updating global cache");
                    // Publishes a copy of this instance's dictionary as the shared one. Another instance
                    // may still be iterating the old dictionary, so the shared entry is swapped
                    // rather than mutated.
                    globalCache[GetType()] = new Dictionary<string, FieldCacheEntry>(_propertyCache, StringComparer.OrdinalIgnoreCase);
                }
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error retrieving property info. {0}",ex.Message);
                if(log.IsDebugEnabled)
                {
                    log.Error(ex);
                }
            }
            return info;
        }

        /// <summary>
        /// Allows for checking if an object has a property before getting or setting the property with the index operator
        /// </summary>
        /// <param name="fieldName">The name of the field you wish to check for.</param>
        /// <returns>true if property name exists, false otherwise</returns>
        public bool HasProperty(string fieldName)
        {
            // Has the side effects of GetProperty: it fills the cache and logs a warning for
            // unknown names.
            return GetProperty(fieldName) != null;
        }


        #region Column Property Cache

        /// <summary>
        /// The field cache entry.
        /// </summary>
        private class FieldCacheEntry
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FieldCacheEntry"/> class.
            /// </summary>
            /// <param name="attribute">
            /// The attribute.
            /// </param>
            /// <param name="property">
            /// The property.
            /// </param>
            /// <param name="propertyTargetType">
            /// The attribute targets type.
            /// </param>
            public FieldCacheEntry(ReadOnlyAttribute attribute, PropertyInfo property, Type propertyTargetType)
            {
                Attribute = attribute;
                Property = property;
                PropertyTargetType = propertyTargetType;
            }

            #region Properties

            /// <summary>
            /// Gets or sets the attribute.
            /// </summary>
            public ReadOnlyAttribute Attribute { get; set; }

            /// <summary>
            /// Gets or sets the property.
            /// </summary>
            public PropertyInfo Property { get; set; }

            /// <summary>
            /// Gets or sets the property target type
            /// </summary>
            public Type PropertyTargetType { get; set; }

            #endregion
        }

        /// <summary>
        /// OD ReadOnlyAttribute attribute.
        /// </summary>
        [AttributeUsage (AttributeTargets.Property,Inherited=true,AllowMultiple=false)]
        public class ReadOnlyAttribute : Attribute
        {
            /// <summary>
            /// The read only.
            /// </summary>
            private bool _readOnly = false;

            /// <summary>
            /// Gets a value indicating whether read only.
            /// </summary>
            public bool ReadOnly
            {
                get { return _readOnly; }
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ReadOnlyAttribute"/> class.
            /// </summary>
            /// <param name="readOnly">
            /// Is the attribute targets field read only
            /// </param>
            public ReadOnlyAttribute(bool readOnly)
            {
                _readOnly = readOnly;
            }
        }

        #endregion

        /// <summary>
        /// A read-only entry gets a null target type. Its entries are never written through the
        /// indexer.
        /// </summary>
        private static Type GetTargetType(PropertyInfo info,bool readOnly)
        {
            //we can ignore this test since we could not get a proper object
            //if we didn't have access
            //
            //here in case the index operator is ever exposed to the end
            //consumer though.
            Type type = null;
            if (!readOnly)
            {
                type = info.PropertyType;
            }
            return type;
        }

        private static bool IsNullable(Type type)
        {
            return type.IsGenericType &&
                   type.GetGenericTypeDefinition() ==
                       typeof (Nullable<>).GetGenericTypeDefinition();
        }

        /// <summary>
        /// For numeric strings, nonzero is true, so "2" and "-1" give true and "0" gives false.
        /// Other strings must be "True" or "False" in any case, or a FormatException is raised,
        /// which the indexer setter catches.
        /// </summary>
        private bool ConvertToBool(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            else if (value is string)
            {
                int intValue;
                //turn into a bool
                if (Int32.TryParse((string)value, out intValue))
                {
                    return Convert.ToBoolean(intValue);
                }

                return Convert.ToBoolean((string)value);

            }

            return Convert.ToBoolean(value);
        }
    }
}
