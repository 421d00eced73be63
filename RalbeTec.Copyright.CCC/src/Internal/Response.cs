#pragma warning disable 1591
namespace RalbeTec.Copyright.CCC.Internal {
    using System.Xml.Serialization;

    /// <summary>
    /// The answer of an academic or catalog web service call; only the part the call concerns is filled.
    /// </summary>
    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class Response {
        [XmlElement("searchResults")]
        public searchResults SearchResults;
        [XmlElement("price")]
        public price Price;
        [XmlElement("orderHeader")]
        public orderHeader OrderHeader;
        [XmlElement("tempOrderDetail")]
        public tempOrderDetail TempOrderDetail;
        [XmlElement("orderDetail")]
        public orderDetail OrderDetail;
        [XmlElement("cancelledOrderDetail")]
        public cancelledOrderDetail CancelledOrderDetail;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class orderHeader {
        public long id;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class tempOrderDetail {
        public long id;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class orderDetail {
        public long id;
        public long orderHeaderId;
        public long workInst;
        public RIGHTS_TYPE right;
        /// <summary>
        /// Fee is read as decimal, so an amount keeps its exact digits.
        /// </summary>
        public decimal fee;
        public string terms;
        public INVOICED invoiced;
        public CANCELLED cancelled;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class searchResults {
        public int totalMatchCount;
        /// <summary>
        /// XmlElement on an array makes each work a repeated element directly inside searchResults,
        /// with no wrapping element. When no work element is present, the array stays null.
        /// </summary>
        [XmlElement("work")]
        public work[] works;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class work {
        public long workInst;
        public string title;
        public string author;
        public string standardNumber;
        public string edition;
        public string publisher;
        /// <summary>
        /// Permissions likewise appear as repeated permission elements; CatalogGateway maps each
        /// one into a RightsholderPermission.
        /// </summary>
        [XmlElement("permission")]
        public WorkPermission[] permissions;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class price {
        public string right;
        public decimal fee;
        public string terms;
    }

    [XmlType(Namespace = AcademicGateway.Namespace)]
    public class cancelledOrderDetail {
        public long id;
        public CANCELLED cancelled;
    }
}
#pragma warning restore 1591
