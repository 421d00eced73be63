using System;
using RalbeTec.ILLiad.DomainObjects.Attributes;
using RalbeTec.ILLiad.DomainObjects.Enumerations;
using RalbeTec.ILLiad.DomainObjects.Enumerations.Extensions;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.DomainObjects
{
    /// <summary>
    /// Represents the Routing table in the ILLiad database.
    /// </summary>
    [TableName("Routing")]
    [PrimaryKey("RuleNo", AutoIncrement = true)]
    public class RoutingRule
    {
        #region Private Fields

        /// <summary>
        /// Instance logger, used when a stored process type fails to parse.
        /// </summary>
        private ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Gets or sets the rule number for this RoutingRule.
        /// </summary>
        [Column("RuleNo")]
        public int RuleNumber { get; set; }

        /// <summary>
        /// Gets or sets the rule active setting for this RoutingRule.
        /// </summary>
        [Column("RuleActive")]
        string RuleActiveString { get; set; }

        /// <summary>
        /// Gets or sets the rule active boolean version for this RoutingRule.
        /// </summary>
        [Ignore]
        public bool RuleActive
        {
            // Only "Yes", in any case, counts as active. Null, empty or any other text reads as
            // false.
            get { return "Yes".Equals(RuleActiveString, StringComparison.OrdinalIgnoreCase); }
            // Always writes "Yes" or "No", the same form the getter accepts.
            set { RuleActiveString = value ? "Yes" : "No"; }
        }

        /// <summary>
        /// Gets or sets the transaction status.
        /// </summary>
        public string TransactionStatus { get; set; }

        /// <summary>
        /// Gets or sets the process type for this RoutingRule.
        /// </summary>
        [Ignore]
        public ProcessType ProcessType { get; set; }

        /// <summary>
        /// Gets or sets the process type string for this RoutingRule.
        /// </summary>
        [Column("ProcessType")]
        public string ProcessTypeString
        {
            // Written back through ConvertToString, the inverse of the ToEnum used in the setter.
            get { return ProcessType.ConvertToString(); }
            set
            {
                // A bad stored value does not throw during loading. The error is logged, the rule
                // is deactivated, and ProcessType keeps its previous or default value.
                try
                {
                    ProcessType = value.ToEnum<ProcessType>();
                }
                catch (Exception)
                {
                    // The log text says NewProcessType even though this setter handles
                    // ProcessType.
                    _log.ErrorFormat("Invalid NewProcessType for Rule {0}. {1}", RuleNumber, value);
                    // Setting RuleActive here overrides the stored active flag only if the
                    // RuleActive column is assigned before this one. If the active flag is
                    // assigned later, it wins.
                    RuleActive = false;
                }
            }
        }
        /// <summary>
        /// Gets or sets the match string for this RoutingRule.
        /// </summary>
        public string MatchString { get; set; }
        /// <summary>
        /// Gets or sets the new transaction status for this RoutingRule.
        /// </summary>
        public string NewTransactionStatus { get; set; }
        /// <summary>
        /// Gets or sets the new process type for this RoutingRule.
        /// </summary>
        [Ignore]
        public ProcessType NewProcessType { get; set; }
        /// <summary>
        /// Gets or sets the new process type string for this RoutingRule.
        /// </summary>
        [Column("NewProcessType")]
        public string NewProcessTypeString
        {
            get { return NewProcessType.ConvertToString(); }
            set
            {
                // Same handling as ProcessTypeString: a failed parse logs the error and turns the
                // rule off instead of throwing.
                try
                {
                    NewProcessType = value.ToEnum<ProcessType>();
                }
                catch (Exception)
                {
                    _log.ErrorFormat("Invalid NewProcessType for Rule {0}. {1}", RuleNumber, value);
                    RuleActive = false;
                }
            }
        }
        /// <summary>
        /// Gets or sets the rule description for this RoutingRule
        /// </summary>
        public string RuleDescription { get; set; }
    }
}
