// Stand-in for PetaPoco: the per-type column map that Database reads and writes POCOs through.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace PetaPoco
{
    /// <summary>
    /// Reflection-based column map: PocoData is cached per type and lists each writable public
    /// property under the column name its mapper gives, and Map&lt;T&gt; fills a new object from a
    /// record, setting only properties whose column names match case-insensitively. Unlike
    /// PetaPoco, this stub builds no IL mapping delegates and has no dynamic or multi-POCO mapping.
    /// </summary>
    internal class PocoColumn
    {
        public string ColumnName;
        public PropertyInfo Property;
        public bool ResultColumn;
        public bool ForceToUtc;
        public IMapper Mapper;

        public object GetValue(object poco)
        {
            var value = Property.GetValue(poco, null);
            var converter = Mapper.GetToDbConverter(Property);
            return converter != null ? converter(value) : value;
        }

        public void SetValue(object poco, object dbValue)
        {
            if (dbValue == DBNull.Value)
            {
                dbValue = null;
            }
            var converter = dbValue == null ? null : Mapper.GetFromDbConverter(Property, dbValue.GetType());
            var value = converter != null ? converter(dbValue) : PocoData.ChangeType(dbValue, Property.PropertyType);
            if (ForceToUtc && value is DateTime)
            {
                value = DateTime.SpecifyKind((DateTime)value, DateTimeKind.Utc);
            }
            if (value == null && Property.PropertyType.IsValueType && Nullable.GetUnderlyingType(Property.PropertyType) == null)
            {
                return;
            }
            Property.SetValue(poco, value, null);
        }
    }

    internal class PocoData
    {
        private static readonly Dictionary<Type, PocoData> _cache = new Dictionary<Type, PocoData>();

        public Type Type;
        public TableInfo TableInfo;
        public Dictionary<string, PocoColumn> Columns = new Dictionary<string, PocoColumn>(StringComparer.OrdinalIgnoreCase);

        public static void FlushCache()
        {
            lock (_cache)
            {
                _cache.Clear();
            }
        }

        public static PocoData ForType(Type type)
        {
            lock (_cache)
            {
                PocoData pd;
                if (!_cache.TryGetValue(type, out pd))
                {
                    pd = new PocoData(type);
                    _cache.Add(type, pd);
                }
                return pd;
            }
        }

        private PocoData(Type type)
        {
            Type = type;
            var mapper = Mappers.GetMapper(type);
            TableInfo = mapper.GetTableInfo(type);
            foreach (var pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers and read-only properties hold no column.
                if (pi.GetIndexParameters().Length > 0 || pi.GetSetMethod(true) == null)
                {
                    continue;
                }
                var ci = mapper.GetColumnInfo(pi);
                if (ci == null || Columns.ContainsKey(ci.ColumnName))
                {
                    continue;
                }
                Columns.Add(ci.ColumnName, new PocoColumn { ColumnName = ci.ColumnName, Property = pi, ResultColumn = ci.ResultColumn, ForceToUtc = ci.ForceToUtc, Mapper = mapper });
            }
        }

        /// <summary>Key column names, split from "A" or "A,B".</summary>
        public string[] PrimaryKeys
        {
            get
            {
                return (TableInfo.PrimaryKey ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(k => k.Trim()).ToArray();
            }
        }

        public bool IsPrimaryKey(string columnName)
        {
            return PrimaryKeys.Any(k => string.Equals(k, columnName, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<PocoColumn> QueryColumns
        {
            get { return Columns.Values.Where(c => !c.ResultColumn); }
        }

        /// <summary>Builds a T from the current row: a scalar from the first column, else a POCO by column names.</summary>
        public static T Map<T>(System.Data.IDataRecord record)
        {
            var type = typeof(T);
            if (IsScalar(type))
            {
                return (T)ChangeType(record.GetValue(0), type);
            }
            var pd = ForType(type);
            // Asking for object gives a plain object with no properties set, unlike PetaPoco,
            // which returns an ExpandoObject holding every column.
            var poco = (T)Activator.CreateInstance(type, true);
            for (int i = 0; i < record.FieldCount; i++)
            {
                PocoColumn column;
                if (pd.Columns.TryGetValue(record.GetName(i), out column))
                {
                    column.SetValue(poco, record.GetValue(i));
                }
            }
            return poco;
        }

        public static bool IsScalar(Type type)
        {
            return type.IsValueType || type == typeof(string) || type == typeof(byte[]);
        }

        /// <summary>Converts a database value to the target type (nullables, enums by name or number, Guid).</summary>
        public static object ChangeType(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target.IsEnum)
            {
                var s = value as string;
                return s != null ? Enum.Parse(target, s, true) : Enum.ToObject(target, value);
            }
            if (target == typeof(Guid))
            {
                return new Guid(value.ToString());
            }
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
