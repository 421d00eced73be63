using System.Windows.Forms;
using RalbeTec.ILLiad.DomainLogic;
using RalbeTec.ILLiad.DomainObjects;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using log4net;
using log4net.Core;

namespace RalbeTec.ILLiad.Client
{
    public partial class FormOclcRequest
    {
    }
}
