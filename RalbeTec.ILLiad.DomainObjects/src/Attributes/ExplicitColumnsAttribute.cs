using System;

namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates that the class should be treated like a database table. The members of the table will only be persisted / retrieved if they are decorated with the Column attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExplicitColumnsAttribute : Attribute
    {
    }
}
