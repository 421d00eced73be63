/*
 * Tells PetaPoco how to map classes and properties to tables and columns using the project's own
 * attribute types, which are aliased here so they take the place of PetaPoco's attributes of the
 * same names. GetColumnInfo decides for each property whether it is mapped and under which column
 * name. GetTableInfo supplies the table name and key settings, with fallbacks. The converter
 * methods add no custom value conversion.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;
using PetaPoco;
using System;
using System.Linq;
using System.Reflection;
using ColumnAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.ColumnAttribute;
using ExplicitColumnsAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.ExplicitColumnsAttribute;
using IgnoreAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.IgnoreAttribute;
using PrimaryKeyAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.PrimaryKeyAttribute;
using ResultColumnAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.ResultColumnAttribute;
using TableNameAttribute = RalbeTec.ILLiad.DomainObjects.Attributes.TableNameAttribute;

namespace RalbeTec.ILLiad.PetaData
{
    internal class DomainAttributeMapper : IMapper
    {
        public ColumnInfo GetColumnInfo(PropertyInfo pocoProperty)
        {
            // Attributes are looked up with inherit set to true, so markers declared on base
            // classes also count.
            var forceExplicitColumns = pocoProperty.DeclaringType.GetCustomAttributes(typeof(ExplicitColumnsAttribute), true).Any();
            var customAttributes = pocoProperty.GetCustomAttributes(typeof(ColumnAttribute), true);

            // With ExplicitColumns on the class, only properties that carry a column attribute are
            // mapped, and the ignore attribute is not checked. Without it, every property is
            // mapped unless it is marked ignore, even one that also carries a column attribute.
            if (forceExplicitColumns)
            {
                if (!customAttributes.Any())
                {
                    return null;
                }
            }
            else
            {
                if (pocoProperty.GetCustomAttributes(typeof(IgnoreAttribute), true).Any())
                {
                    return null;
                }
            }

            var ci = new ColumnInfo();

            if (customAttributes.Any())
            {
                var columnAttribute = (ColumnAttribute)customAttributes[0];
                // Only the first column attribute found is used. If it has no Name, the property
                // name is kept.
                ci.ColumnName = columnAttribute.Name ?? pocoProperty.Name;
                ci.ForceToUtc = columnAttribute.ForceToUtc;

                // Is it a result column and not a real column?
                if (columnAttribute is ResultColumnAttribute)
                {
                    // A result column is read into the object but left out of the inserts and
                    // updates that PetaPoco builds.
                    ci.ResultColumn = true;
                }
            }
            else
            {
                ci.ColumnName = pocoProperty.Name;
                ci.ForceToUtc = false;
                ci.ResultColumn = false;
            }

            return ci;
        }


        public TableInfo GetTableInfo(Type pocoType)
        {
            var ti = new TableInfo();

            // Table info
            var attributes = pocoType.GetCustomAttributes(typeof(TableNameAttribute), true);
            // Without the attributes, the table name is the class name and the key is a column
            // named ID, with no sequence and no auto-increment.
            ti.TableName = attributes.Any() ? (attributes[0] as TableNameAttribute).Value : pocoType.Name;

            // Primary Key
            attributes = pocoType.GetCustomAttributes(typeof(PrimaryKeyAttribute), true);
            ti.PrimaryKey = attributes.Any() ? (attributes[0] as PrimaryKeyAttribute).Value : "ID";
            ti.SequenceName = attributes.Any() ? (attributes[0] as PrimaryKeyAttribute).SequenceName : null;
            ti.AutoIncrement = attributes.Any() && (attributes[0] as PrimaryKeyAttribute).AutoIncrement;

            return ti;
        }

#pragma warning disable 1591
        public Func<object, object> GetToDbConverter(PropertyInfo SourceProperty)
#pragma warning restore 1591
        {
            // Returning null means PetaPoco applies no extra conversion for this property; the
            // same holds for reads below.
            return null;
        }

#pragma warning disable 1591
        public Func<object, object> GetFromDbConverter(PropertyInfo TargetProperty, Type SourceType)
#pragma warning restore 1591
        {
            return null;
        }
    }
}
