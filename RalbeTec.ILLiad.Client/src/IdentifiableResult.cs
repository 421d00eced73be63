/*
 * Generic holder that pairs an identifier of type T with a value of type U.
 */
namespace RalbeTec.ILLiad.Client
{
    public class IdentifiableResult<T, U>
    {
        private T identifier;
        private U value;

        public T Identifier
        {
            get { return identifier; }
            set { identifier = value; }
        }

        public U Value
        {
            get { return value; }
            // The setter's implicit value parameter hides the field, so the field needs this.
            set { this.value = value; }
        }
    }
}
