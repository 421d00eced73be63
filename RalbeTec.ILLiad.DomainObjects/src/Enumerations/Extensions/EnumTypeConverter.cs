namespace RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions
{
    /// <summary>
    /// Used for converting strings to enumerators.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EnumTypeConverter<T> : EnumTypeConverter where T : struct
    {
        /// <summary>
        /// Initializes an instance of the EnumTypeConverter class.
        /// </summary>
        public EnumTypeConverter() : base(typeof(T))
        {
        }
    }

}
