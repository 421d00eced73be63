/*
 * Maps an EmailRouting row keyed by process type, NVTGC and name, holding the default to, cc and
 * from addresses, subject, status, and loan and article template names for that route.
 */
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;

namespace RalbeTec.ILLiad.DomainObjects
{
    [TableName("EmailRouting")]
    [PrimaryKey("ProcessType,NVTGC,Name")]
    public class EmailRouting
    {
        [Column("ProcessType")]
        public string ProcessTypeString { get; set; }

        /// <summary>
        /// Not mapped; each read parses ProcessTypeString and each write replaces it, so the string
        /// is the only stored value.
        /// </summary>
        [Ignore]
        public ProcessType ProcessType { get { return ProcessTypeString.ToEnum<ProcessType>(); } set { ProcessTypeString = value.ConvertToString(); } }

        public string NVTGC { get; set; }

        public string Name { get; set; }

        public string DefaultToAddress { get; set; }

        public string DefaultToName { get; set; }

        public string DefaultCCAddress { get; set; }

        public string DefaultSubject { get; set; }

        public string DefaultFromAddress { get; set; }

        public string DefaultFromName { get; set; }

        public string DefaultStatus { get; set; }

        public string LoanTemplate { get; set; }

        public string ArticleTemplate { get; set; }

    }
}
