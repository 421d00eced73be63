using RalbeTec.ILLiad.DomainObjects.Attributes;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Defines the TransactionFlags table.
    /// </summary>
    [TableName("TransactionFlags")]
    public class TransactionFlag
    {
        /// <summary>
        /// Gets or sets the value for FlagID.
        /// </summary>
        /// <value>The underlying value of the TransactionFlags table's FlagID column.</value>
        public int FlagID { get; set; }

        /// <summary>
        /// Together with FlagID, identifies a flag instance; the pair is the basis of equality
        /// below.
        /// </summary>
        public int TransactionNumber { get; set; }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // Instances of other types, or null, are never equal; a subclass instance can still
            // compare equal, since the check is "is" rather than an exact type match.
            if (obj == null || !(obj is TransactionFlag)) { return false; }

            // Cannot be null here, since the "is" check above already passed.
            var other = obj as TransactionFlag;

            // Two flags are equal when both FlagID and TransactionNumber match, so duplicates
            // within a set collapse on that pair.
            return FlagID == other.FlagID && TransactionNumber == other.TransactionNumber;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // Multiplication binds before XOR, so this is FlagID ^ (TransactionNumber * 7). For
            // example, FlagID 3 and TransactionNumber 2 give 3 ^ 14 = 13. Overflow wraps silently
            // in an unchecked context.
            return FlagID ^ TransactionNumber * 7;
        }
    }
}
