namespace RalbeTec.ILLiad.DataInterfaces
{
    /// <summary>
    /// Names of the customization keys (Customization.CustKey) that the domain logic reads.
    /// </summary>
    public static class CustomizationKeyNames
    {
        public const string BorrowingOverdueNoticeTwoDays = "BorrowingOverdueNoticeTwoDays";
        public const string DeliveryMethodPerItem = "DeliveryMethodPerItem";
    }
}
