namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The kinds of followup flag a request can carry.
    /// </summary>
    public enum TransactionFlagType
    {
        None,
        Followup,
        LenderConflict
    }

    /// <summary>
    /// The followup flag of a request: its kind and a note.
    /// </summary>
    public class TransactionFlag
    {
        public TransactionFlag(TransactionFlagType type, string note)
        {
            Type = type;
            Note = note;
        }

        public TransactionFlagType Type { get; private set; }

        public string Note { get; private set; }
    }
}
