/*
 * A DevExpress filter control with one added operation that points an existing clause at another
 * property and resets it to a single empty value tested with Contains.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    public class AtlasFilterControl : DevExpress.XtraEditors.FilterControl
    {
        public void ChangeProperty(ClauseNode workingNode, string newPropertyName)
        {
            workingNode.FirstOperand.PropertyName = newPropertyName;
            workingNode.AdditionalOperands.Clear();
            workingNode.AdditionalOperands.Add(new OperandValue(null));
            workingNode.Operation = ClauseType.Contains;
        }

        public AtlasFilterControl()
        {
        }
    }
}
