namespace RalbeTec.ILLiad.WebPlatformInterface.Models.V1.UserModels
{
    /// <summary>
    /// The cleared state of a patron, as the User table's Cleared column holds it.
    /// </summary>
    public enum UserCleared
    {
        Yes,
        No,
        B,
        DIS
    }
}
