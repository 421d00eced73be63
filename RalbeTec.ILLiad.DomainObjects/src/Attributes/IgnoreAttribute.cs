namespace RalbeTec.ILLiad.DomainObjects.Attributes
{
    /// <summary>
    /// Indicates that the decorated property / field will be ignored when quried from the database and will NEVER be persisted.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property)]
    public class IgnoreAttribute : System.Attribute
    {
    }
}
