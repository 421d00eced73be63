namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// Distinguishes between Demo and Production CCC RightsConnect Servers
    /// </summary>
    public enum CopyrightMode
    {
        /// <summary>
        /// Connect to the RightsConnect Demo Servers.
        /// https://rightsconnectdem1.copyright.com/rightsconnect/academicWS
        /// </summary>
        Demo,

        /// <summary>
        /// Connect to the RightsConnect Production Servers.
        /// https://rightsconnect.copyright.com/rightsconnect/academicWS
        /// </summary>
        Production,

        /// <summary>
        /// The catalog's and order processor's name for <see cref="Demo"/>.
        /// </summary>
        Test = Demo,

        /// <summary>
        /// The catalog's name for <see cref="Production"/>.
        /// </summary>
        Normal = Production
    }

    /// <summary>
    ///  Distinguishes which access key to use.
    /// </summary>
    public enum AccessKeyType
    {
        /// <summary>
        /// Selects which access key to use; the gateway constructors shown take a mode or explicit
        /// keys instead.
        /// </summary>
        Ares,
        ILLiad,
        Catalog
    }

    /// <summary>
    ///  Distinguishes the CCC Product being used.
    /// </summary>
    public enum CopyrightProduct
    {
        /// <summary>
        /// Member names are sent as text through ToString, so renaming one changes the wire value.
        /// </summary>
        APS,
        ARS,
        ECC,
        TRS,
        RightFAX,
        XMLOrders
    }
}
