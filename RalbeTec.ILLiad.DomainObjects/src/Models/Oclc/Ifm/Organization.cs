namespace RalbeTec.ILLiad.DomainObjects.Models.Oclc.Ifm
{
    /// <summary>
    /// Represents a copyright holder fee pool provider.
    /// </summary>
    public class Organization
    {
        #region [Properties]
        /// <summary>
        /// OCLC Organization Symbol
        /// </summary>
        public string Symbol { get; set; }
        /// <summary>
        /// Organization Name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Organization Description
        /// </summary>
        public string About { get; set; }
        #endregion
    }
}
