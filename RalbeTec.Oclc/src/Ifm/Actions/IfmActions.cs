/*
 * Describes each IFM payment call as a small action object: an HTTP method, a path relative to the
 * service's base address, and an optional body of model type T. The overrides build the request
 * with an XML Accept header, serialize the body as UTF-8 XML, and deserialize the answer back into
 * the same T. The five concrete actions only fix the method, path and body for creating or reading
 * payment tokens and payments, and for reconciling a payment.
 */
namespace RalbeTec.Oclc.Ifm.Actions
{
    using System;
    using System.IO;
    using System.Net.Http;
    using System.Text;
    using System.Xml.Serialization;
    using RalbeTec.Oclc.Ifm.Models;
    using RalbeTec.Oclc.ServiceClient;
    using RalbeTec.Oclc.ServiceClient.Extensions;

    /// <summary>
    /// An IFM call: an XML body (if any) sent to a path under the service's base address, and an
    /// XML answer of the same model type.
    /// </summary>
    internal abstract class IfmXmlAction<T> : OclcODataWebFunctionBase<T> where T : class
    {
        /// <summary>
        /// The field is static inside a generic class, so there is one serializer per T, shared by
        /// every action of that T. The costly XmlSerializer construction therefore happens once per
        /// type.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(T));
        private readonly HttpMethod _method;
        private readonly string _path;
        private readonly T _body;

        protected IfmXmlAction(HttpMethod method, string path, T body)
        {
            _method = method;
            _path = path;
            _body = body;
        }

        public override HttpRequestMessage CreateRequestMessage(Uri baseUrl)
        {
            var message = new HttpRequestMessage(_method, baseUrl.Append(_path));
            // Asks the server for XML, since HandleResponse can only read the XML form of T.
            message.Headers.Accept.ParseAdd("application/xml");
            return message;
        }

        public override HttpContent GetContent()
        {
            var writer = new StringWriter();
            serializer.Serialize(writer, _body);
            // The body goes out as UTF-8 text with an application/xml content type.
            return new StringContent(writer.ToString(), Encoding.UTF8, "application/xml");
        }

        public override T HandleResponse(Stream stream)
        {
            // Throws InvalidOperationException if the stream does not hold a T document.
            return (T)serializer.Deserialize(stream);
        }
    }

    internal class CreatePaymentTokenAction : IfmXmlAction<PaymentTokenType>
    {
        public CreatePaymentTokenAction(PaymentTokenType paymentToken) : base(HttpMethod.Post, "paymentToken", paymentToken) { }
    }

    internal class GetPaymentTokenAction : IfmXmlAction<PaymentTokenType>
    {
        public GetPaymentTokenAction(string paymentToken, string pathFormat)
            : base(HttpMethod.Get, string.Format(pathFormat, Uri.EscapeDataString(paymentToken)), null) { }
    }

    internal class CreatePaymentAction : IfmXmlAction<PaymentType>
    {
        public CreatePaymentAction(PaymentType payment) : base(HttpMethod.Post, "payment", payment) { }
    }

    internal class GetPaymentAction : IfmXmlAction<PaymentType>
    {
        public GetPaymentAction(string paymentToken) : base(HttpMethod.Get, string.Format("payment/data/{0}", Uri.EscapeDataString(paymentToken)), null) { }
    }

    internal class ReconcilePaymentAction : IfmXmlAction<PaymentType>
    {
        /// <summary>
        /// The payment's own Id picks the resource that the PUT replaces, and the payment is also
        /// the body. A null Id makes Uri.EscapeDataString throw ArgumentNullException before any
        /// request is built.
        /// </summary>
        public ReconcilePaymentAction(PaymentType payment) : base(HttpMethod.Put, string.Format("payment/data/{0}", Uri.EscapeDataString(payment.Id)), payment) { }
    }
}
