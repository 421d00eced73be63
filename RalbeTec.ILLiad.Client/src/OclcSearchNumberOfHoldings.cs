using System.Collections.Generic;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// A limit on how many libraries hold a record: its caption and the value of the WorldCat
    /// holdings count index (cg).
    /// </summary>
    public class OclcSearchNumberOfHolding
    {
        public OclcSearchNumberOfHolding(string name, string code)
        {
            Name = name;
            Code = code;
        }

        public string Name { get; private set; }

        public string Code { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The holdings counts offered in the WorldCat search limits; the first, All, sets no limit.
    /// </summary>
    public static class OclcSearchNumberOfHoldings
    {
        private static readonly List<OclcSearchNumberOfHolding> numberOfHoldings = new List<OclcSearchNumberOfHolding>
        {
            new OclcSearchNumberOfHolding("All", string.Empty),
            new OclcSearchNumberOfHolding("1 - 5 libraries", "1-5"),
            new OclcSearchNumberOfHolding("6 - 50 libraries", "6-50"),
            new OclcSearchNumberOfHolding("More than 50 libraries", "51+")
        };

        public static List<OclcSearchNumberOfHolding> NumberOfHoldings
        {
            get { return numberOfHoldings; }
        }
    }
}
