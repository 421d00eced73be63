/*
 * Runs an order through the academic gateway against a running service and checks the fault path.
 * One test places an order detail under a new header, checks its status, cancels it and modifies
 * the header. The other asks for more pages than allowed and expects the service fault as a
 * GatewayException.
 */
using System;
using RalbeTec.Copyright.CCC;
using RalbeTec.Copyright.CCC.Academic;
using Xunit;

namespace RalbeTec.Copyright.CCC.Tests
{
    // Needs the CCC stand-in (stubs/CopyrightClearanceCenter) at CCC_ACADEMIC_URL,
    // default http://127.0.0.1:8371/rightsconnect/academicWS; account illstaff/secret is in its ccc-data.xml.
    public class AcademicGatewayTests
    {
        /// <summary>
        /// The environment variable overrides the local default address, so the tests can point at
        /// another running service.
        /// </summary>
        private static readonly string Url = Environment.GetEnvironmentVariable("CCC_ACADEMIC_URL") ?? "http://127.0.0.1:8371/rightsconnect/academicWS";

        private static AcademicGateway Gateway()
        {
            return new AcademicGateway(Url, CopyrightMode.Demo, "illstaff", "secret");
        }

        private static OrderHeader Header(AcademicGateway gateway)
        {
            return gateway.CreateOrderHeader(new CreateOrderHeaderParameter { Product = CopyrightProduct.TRS, Institution = "Test University", CourseName = "ILL" });
        }

        [Fact]
        public void Order_IsPlacedCheckedCancelledAndModified()
        {
            var gateway = Gateway();
            var header = Header(gateway);
            var detail = gateway.CreateOrderDetail(new CreateOrderDetailParameter
                { OrderHeader = header.Id, WorkInst = 1002, PublicationYear = 2010, Copies = 1, Pages = 10, FromPage = "1", EndPage = "10" });

            Assert.Equal(Right.Granted, detail.Right);
            Assert.Equal(6.50m, detail.Fee);
            // header.Id is cast to long to match the type the detail reports for its header.
            Assert.Equal((long)header.Id, detail.OrderHeader);
            Assert.False(gateway.CheckOrderStatus(detail.Id).Cancelled);

            // Cancelling takes an unsigned id, and the status check after it shows that the cancel
            // persists on the service side.
            Assert.True(gateway.CancelOrder((ulong)detail.Id).Cancelled);
            Assert.True(gateway.CheckOrderStatus(detail.Id).Cancelled);

            var modified = gateway.ModifyOrder(new ModifyOrderHeaderParameter { OrderHeaderId = header.Id, CourseName = "ILL 2", NumberOfStudents = 3 });
            Assert.Equal(header.Id, modified.Id);
        }

        [Fact]
        public void ServiceFault_BecomesGatewayExceptionWithItsErrors()
        {
            var gateway = Gateway();
            var header = Header(gateway);

            // This is the same work and year as the first test, but with 100 pages instead of 10,
            // so the service rejects it with a single error.
            var ex = Assert.Throws<GatewayException>(() => gateway.CreateOrderDetail(new CreateOrderDetailParameter
                { OrderHeader = header.Id, WorkInst = 1002, PublicationYear = 2010, Copies = 1, Pages = 100, FromPage = "1", EndPage = "100" }));

            var error = Assert.Single(ex.Errors);
            Assert.Equal("CCC_217", error.Code);
            Assert.Contains("exceeds the number of pages", error.Detail);
        }
    }
}
