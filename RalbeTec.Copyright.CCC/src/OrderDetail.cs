using System.ComponentModel;
using RalbeTec.Copyright.CCC.Academic;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// A committed order detail and the state the service reports for it.
    /// </summary>
    [TypeConverter(typeof(OrderDetailConverter))]
    public class OrderDetail
    {
        /// <summary>
        /// The order detail id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// The id of the order header the detail belongs to.
        /// </summary>
        public long OrderHeader { get; set; }

        /// <summary>
        /// The work ordered.
        /// </summary>
        public long WorkInst { get; set; }

        /// <summary>
        /// The right granted (or not) for the work.
        /// </summary>
        public Right Right { get; set; }

        /// <summary>
        /// The fee of the permission.
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// The rightsholder's terms.
        /// </summary>
        public string Terms { get; set; }

        /// <summary>
        /// Whether the detail has been cancelled.
        /// </summary>
        public bool Cancelled { get; set; }

        /// <summary>
        /// The parameters the detail was ordered with.
        /// </summary>
        public CreateOrderDetailParameter AcademicRequest { get; set; }
    }

    /// <summary>
    /// The result of cancelling an order detail.
    /// </summary>
    [TypeConverter(typeof(CancelledOrderDetailConverter))]
    public class CancelledOrderDetail
    {
        /// <summary>
        /// The order detail id.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Whether the service cancelled the detail.
        /// </summary>
        public bool Cancelled { get; set; }
    }
}
