// Stand-in for PetaPoco's mapping types (IMapper, TableInfo, ColumnInfo, Mappers): only the members
// that RalbeTec.ILLiad uses, written from its callers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace PetaPoco
{
    /// <summary>Table facts of a POCO type: table name, primary key ("A" or "A,B"), auto-number.</summary>
    public class TableInfo
    {
        public string TableName { get; set; }
        public string PrimaryKey { get; set; }
        public bool AutoIncrement { get; set; }
        public string SequenceName { get; set; }
    }

    /// <summary>Column facts of a POCO property; a ResultColumn is read but never written.</summary>
    public class ColumnInfo
    {
        public string ColumnName { get; set; }
        public bool ResultColumn { get; set; }
        public bool ForceToUtc { get; set; }
    }

    /// <summary>Maps POCO types and properties to tables and columns. A null ColumnInfo leaves a property unmapped.</summary>
    public interface IMapper
    {
        TableInfo GetTableInfo(Type pocoType);
        ColumnInfo GetColumnInfo(PropertyInfo pocoProperty);
        Func<object, object> GetFromDbConverter(PropertyInfo TargetProperty, Type SourceType);
        Func<object, object> GetToDbConverter(PropertyInfo SourceProperty);
    }

    /// <summary>Process-wide registry of mappers, by type or by assembly.</summary>
    public static class Mappers
    {
        private static readonly Dictionary<object, IMapper> _mappers = new Dictionary<object, IMapper>();

        public static void Register(Assembly assembly, IMapper mapper) { Add(assembly, mapper); }

        public static void Register(Type type, IMapper mapper) { Add(type, mapper); }

        private static void Add(object key, IMapper mapper)
        {
            lock (_mappers)
            {
                _mappers[key] = mapper;
            }
            PocoData.FlushCache();
        }

        /// <summary>The mapper registered for the type, else for its assembly, else the convention mapper.</summary>
        public static IMapper GetMapper(Type type)
        {
            lock (_mappers)
            {
                IMapper mapper;
                if (_mappers.TryGetValue(type, out mapper) || _mappers.TryGetValue(type.Assembly, out mapper))
                {
                    return mapper;
                }
            }
            return ConventionMapper.Instance;
        }
    }

    /// <summary>Used for unregistered types: table named after the type, key "ID" auto-numbered, every property a column.</summary>
    internal class ConventionMapper : IMapper
    {
        public static readonly ConventionMapper Instance = new ConventionMapper();

        public TableInfo GetTableInfo(Type pocoType)
        {
            return new TableInfo { TableName = pocoType.Name, PrimaryKey = "ID", AutoIncrement = true };
        }

        public ColumnInfo GetColumnInfo(PropertyInfo pocoProperty)
        {
            return new ColumnInfo { ColumnName = pocoProperty.Name };
        }

        public Func<object, object> GetFromDbConverter(PropertyInfo TargetProperty, Type SourceType) { return null; }

        public Func<object, object> GetToDbConverter(PropertyInfo SourceProperty) { return null; }
    }
}
