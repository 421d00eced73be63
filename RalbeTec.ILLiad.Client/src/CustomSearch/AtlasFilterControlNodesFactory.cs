using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    /// <summary>
    /// Collection transformer which allow to correct like criteria
    /// </summary>
    public class AtlasFilterControlNodesFactory : INodesFactory
    {
        private INodesFactory _baseFactory;

        public AtlasFilterControlNodesFactory(INodesFactory baseFactory)
        {
            _baseFactory = baseFactory;
        }

        public IClauseNode Create(ClauseType type, OperandProperty firstOperand, ICollection<CriteriaOperator> operands)
        {
            // The base factory builds the node first; only plain ClauseNode results whose
            // operation is Like are rewritten, every other node passes through unchanged.
            var result = _baseFactory.Create(type, firstOperand, operands);
            if (result is ClauseNode && result.Operation == ClauseType.Like)
                CorrectLikeClause(result as ClauseNode);
            return result;
        }

        /// <summary>
        /// filter datatable by %text (i.e value - '%text') throws sql exception,
        /// so correct this operator to Contains (i.e Contains(value, 'text')). if second operand is empty string, operation clause is reseted to containts with null value
        /// </summary>
        /// <param name="node"></param>
        private void CorrectLikeClause(ClauseNode node)
        {
            // No second operand, or a null OperandValue, means no pattern was entered yet, so the
            // clause simply becomes an empty Contains.
            if (node.AdditionalOperands.Count == 0 || (node.AdditionalOperands[0] is OperandValue && (node.AdditionalOperands[0] as OperandValue).Value == null))
            {
                node.Operation = ClauseType.Contains;
            }
            else if (node.AdditionalOperands[0] is ConstantValue)
            {
                var second = node.AdditionalOperands[0] as ConstantValue;
                var strValue = second.Value as string;
                // Only values wrapped in % on both ends are rewritten; "abc%" or "%abc" stay as
                // Like.
                if (!string.IsNullOrEmpty(strValue) && strValue.StartsWith("%") && strValue.EndsWith("%"))
                {
                    node.Operation = ClauseType.Contains;
                    // A value of exactly "%%" holds no search text, so the operand is reset to a
                    // null value instead of an empty string.
                    if (strValue.Length == 2)
                    {
                        node.AdditionalOperands[0] = new OperandValue(null);
                    }
                    else
                        second.Value = strValue.Trim('%');
                }
            }
        }

        public IGroupNode Create(GroupType type, ICollection<INode> subNodes)
        {
            return _baseFactory.Create(type, subNodes);
        }

    }
}
