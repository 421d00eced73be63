using System;
using System.ComponentModel;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// A step of a gateway call: ProgressPercentage holds the step number.
    /// </summary>
    public class CopyrightProgressChangedEventArgs : ProgressChangedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyrightProgressChangedEventArgs"/> class.
        /// </summary>
        public CopyrightProgressChangedEventArgs(int step, string status, object userState) : base(step, userState)
        {
            Status = status;
        }

        /// <summary>
        /// The text of the step.
        /// </summary>
        public string Status { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous order header creation.
    /// </summary>
    public class CreateOrderHeaderEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateOrderHeaderEventArgs"/> class.
        /// </summary>
        public CreateOrderHeaderEventArgs(OrderHeader orderHeader, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            OrderHeader = orderHeader;
        }

        /// <summary>
        /// The created order header.
        /// </summary>
        public OrderHeader OrderHeader { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous order detail creation.
    /// </summary>
    public class CreateOrderDetailEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CreateOrderDetailEventArgs"/> class.
        /// </summary>
        public CreateOrderDetailEventArgs(OrderDetail orderDetail, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            OrderDetail = orderDetail;
        }

        /// <summary>
        /// The committed order detail.
        /// </summary>
        public OrderDetail OrderDetail { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous order status check.
    /// </summary>
    public class CheckOrderDetailEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CheckOrderDetailEventArgs"/> class.
        /// </summary>
        public CheckOrderDetailEventArgs(OrderDetail orderDetail, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            OrderDetail = orderDetail;
        }

        /// <summary>
        /// The order detail and its state.
        /// </summary>
        public OrderDetail OrderDetail { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous order detail cancellation.
    /// </summary>
    public class CancelledOrderDetailEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CancelledOrderDetailEventArgs"/> class.
        /// </summary>
        public CancelledOrderDetailEventArgs(CancelledOrderDetail cancelledOrderDetail, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            CancelledOrderDetail = cancelledOrderDetail;
        }

        /// <summary>
        /// The cancelled order detail.
        /// </summary>
        public CancelledOrderDetail CancelledOrderDetail { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous catalog search.
    /// </summary>
    public class SearchCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchCompletedEventArgs"/> class.
        /// </summary>
        public SearchCompletedEventArgs(SearchResults results, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            Results = results;
        }

        /// <summary>
        /// The works found.
        /// </summary>
        public SearchResults Results { get; private set; }
    }

    /// <summary>
    /// The end of an asynchronous quick price.
    /// </summary>
    public class QuickPriceCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="QuickPriceCompletedEventArgs"/> class.
        /// </summary>
        public QuickPriceCompletedEventArgs(PricePermission permission, Exception error, bool cancelled, object userState) : base(error, cancelled, userState)
        {
            Permission = permission;
        }

        /// <summary>
        /// The priced permission.
        /// </summary>
        public PricePermission Permission { get; private set; }
    }
}
