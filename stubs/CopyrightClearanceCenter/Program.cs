// Stand-in for the Copyright Clearance Center academic order and catalog web services (SOAP) for RalbeTec.Copyright.CCC.
// Accounts and works come from ccc-data.xml beside it; orders and their states are kept in orders.xml beside it.
// Usage: CopyrightClearanceCenter <port>   then academic URL http://127.0.0.1:<port>/rightsconnect/academicWS,
// catalog URL http://127.0.0.1:<port>/rightsconnect/catalogWS (both answer every call; the operation picks the service).
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

var port = args.Length > 0 ? int.Parse(args[0]) : 8371;
XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", ns = "http://rightsconnect.copyright.com";
var dir = AppContext.BaseDirectory;
var data = XDocument.Load(Path.Combine(dir, "ccc-data.xml")).Root;
var ordersFile = Path.Combine(dir, "orders.xml");
var orders = File.Exists(ordersFile) ? XDocument.Load(ordersFile).Root : new XElement("orders", new XAttribute("next", 1));
var gate = new object();
const int MaxResults = 25; // the most works one search returns; totalMatchCount still counts them all

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"Copyright Clearance Center stand-in on http://127.0.0.1:{port}/rightsconnect/academicWS and /rightsconnect/catalogWS");

while (true)
{
    var context = listener.GetContext();
    try
    {
        var envelope = XDocument.Load(context.Request.InputStream);
        var call = envelope.Root.Element(soap + "Body").Elements().First();
        string P(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        XElement result;
        lock (gate)
        {
            var operation = call.Name.LocalName;
            if (operation is "search" or "quickPrice")
                result = Catalog(operation, P);
            else if (!data.Elements("account").Any(a => (string)a.Attribute("username") == P("username") && (string)a.Attribute("password") == P("password")))
                throw new Fault("CCC_002", "Invalid username or password.");
            else
                result = Academic(operation, P);
            orders.Save(ordersFile);
        }
        Reply(context, 200, new XElement(ns + (call.Name.LocalName + "Response"), new XElement(ns + "response", result)));
    }
    catch (Fault f)
    {
        Reply(context, 500, new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", f.Message),
            new XElement("detail", new XElement(ns + "errors", new XElement(ns + "error", new XElement(ns + "code", f.Code), new XElement(ns + "detail", f.Message))))));
    }
    catch (Exception ex)
    {
        Reply(context, 500, new XElement(soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message),
            new XElement("detail", new XElement(ns + "errors", new XElement(ns + "error", new XElement(ns + "code", "CCC_001"), new XElement(ns + "detail", ex.Message))))));
    }
}

XElement Academic(string operation, Func<string, string> p)
{
    switch (operation)
    {
        case "createOrderHeader":
        case "modifyOrderHeader":
        {
            var header = operation == "createOrderHeader" ? Add("header") : Find("header", p("orderHeaderId"), "CCC_101", "Order header not found.");
            foreach (var field in new[] { "product", "institution", "courseName", "startOfTerm", "instructorName", "courseNumber", "acctReferenceNumber", "enteredBy", "customerReferenceNumber", "numberOfStudents" })
                if (operation == "createOrderHeader" || field != "product") header.SetAttributeValue(field, p(field));
            return new XElement(ns + "orderHeader", new XElement(ns + "id", (string)header.Attribute("id")));
        }
        case "createOrderDetail":
        {
            Find("header", p("orderHeaderId"), "CCC_101", "Order header not found.");
            var (right, fee, terms) = Price(long.Parse(p("workInst")), int.Parse(p("publicationYear")), int.Parse(p("pages")), int.Parse(p("copies")));
            var detail = Add("detail");
            detail.Add(new XAttribute("state", "temp"), new XAttribute("orderHeaderId", p("orderHeaderId")), new XAttribute("workInst", p("workInst")),
                new XAttribute("right", right), new XAttribute("fee", fee), new XAttribute("terms", terms), new XAttribute("cancelled", "N"));
            return new XElement(ns + "tempOrderDetail", new XElement(ns + "id", (string)detail.Attribute("id")));
        }
        case "commitOrderDetail":
        {
            var detail = Find("detail", p("tempOrderDetailId"), "CCC_102", "Temporary order detail not found.");
            if ((string)detail.Attribute("state") != "temp") throw new Fault("CCC_103", "Order detail has already been committed.");
            detail.SetAttributeValue("state", "committed");
            return Detail(detail);
        }
        case "checkOrderDetailStatus":
            return Detail(Committed(p("orderDetailId")));
        case "cancelOrderDetail":
        {
            var detail = Committed(p("orderDetailId"));
            if ((string)detail.Attribute("cancelled") == "Y") throw new Fault("CCC_105", "Order detail is already cancelled.");
            detail.SetAttributeValue("cancelled", "Y");
            return new XElement(ns + "cancelledOrderDetail", new XElement(ns + "id", (string)detail.Attribute("id")), new XElement(ns + "cancelled", "Y"));
        }
        default:
            throw new Fault("CCC_001", $"Unknown operation {operation}.");
    }
}

// Catalog: a search matches works on every field given (title and publisher in part, standard number whole,
// case and hyphens aside); a quick price prices a permission of one work like an order detail.
XElement Catalog(string operation, Func<string, string> p)
{
    if (operation == "quickPrice")
    {
        if (!data.Elements("work").Any(w => (string)w.Attribute("workInst") == p("workInst"))) throw new Fault("CCC_201", "Work not found.");
        if (int.Parse(p("publicationYear")) <= 0) throw new Fault("CCC_202", "Invalid publication year.");
        var (right, fee, terms) = Price(long.Parse(p("workInst")), int.Parse(p("publicationYear")), int.Parse(p("pages")), int.Parse(p("copies")));
        return new XElement(ns + "price", new XElement(ns + "right", right), new XElement(ns + "fee", fee), new XElement(ns + "terms", terms));
    }
    static string Norm(string s) => (s ?? "").Replace("-", "").Trim().ToUpperInvariant();
    bool Part(XElement w, string field) => p(field) == "" || ((string)w.Attribute(field)).Contains(p(field).Trim(), StringComparison.OrdinalIgnoreCase);
    var found = data.Elements("work").Where(w => Part(w, "title") && Part(w, "publisher")
        && (p("standardNumber") == "" || Norm((string)w.Attribute("standardNumber")) == Norm(p("standardNumber")))).ToList();
    return new XElement(ns + "searchResults", new XElement(ns + "totalMatchCount", found.Count), found.Take(MaxResults).Select(w =>
        new XElement(ns + "work", new[] { "workInst", "title", "author", "standardNumber", "edition", "publisher" }.Select(f => new XElement(ns + f, (string)w.Attribute(f))),
            w.Elements("permission").Select(r => new XElement(ns + "permission", new XElement(ns + "rightsHolder", (string)r.Attribute("rightsHolder")),
                new XElement(ns + "year", (string)r.Attribute("year")), new XElement(ns + "right", (string)r.Attribute("right")),
                new XElement(ns + "terms_flag", (string)r.Attribute("terms") == "" ? "N" : "Y"))))));
}

XElement Committed(string id)
{
    var detail = Find("detail", id, "CCC_104", "Order detail not found.");
    if ((string)detail.Attribute("state") != "committed") throw new Fault("CCC_104", "Order detail not found.");
    return detail;
}

XElement Detail(XElement d) => new XElement(ns + "orderDetail",
    new XElement(ns + "id", (string)d.Attribute("id")), new XElement(ns + "orderHeaderId", (string)d.Attribute("orderHeaderId")),
    new XElement(ns + "workInst", (string)d.Attribute("workInst")), new XElement(ns + "right", (string)d.Attribute("right")),
    new XElement(ns + "fee", (string)d.Attribute("fee")), new XElement(ns + "terms", (string)d.Attribute("terms")),
    new XElement(ns + "invoiced", "N"), new XElement(ns + "cancelled", (string)d.Attribute("cancelled")));

// The right and fee of a work for a publication year; a manual order (work 0 or unknown work) is left pending.
(string, string, string) Price(long workInst, int year, int pages, int copies)
{
    var work = data.Elements("work").FirstOrDefault(w => (long)w.Attribute("workInst") == workInst);
    var permission = work?.Elements("permission").FirstOrDefault(p => Covers((string)p.Attribute("year"), year));
    if (permission == null) return ("PENDING", "0", "");
    var right = (string)permission.Attribute("right");
    if (right == "GRANTED" && pages > (int)permission.Attribute("maxPages"))
        throw new Fault("CCC_217", "The request exceeds the number of pages authorized by the rightsholder.");
    var fee = right == "GRANTED" ? (decimal)permission.Attribute("baseFee") + (decimal)permission.Attribute("perPage") * pages * copies : 0m;
    return (right, fee.ToString(CultureInfo.InvariantCulture), (string)permission.Attribute("terms"));
}

// Years are "yyyy", "yyyy-" (from), "-yyyy" (until) or "yyyy-yyyy".
static bool Covers(string years, int year)
{
    var parts = years.Split('-');
    if (parts.Length == 1) return int.Parse(parts[0]) == year;
    return (parts[0] == "" || int.Parse(parts[0]) <= year) && (parts[1] == "" || year <= int.Parse(parts[1]));
}

XElement Add(string kind)
{
    var id = (int)orders.Attribute("next");
    orders.SetAttributeValue("next", id + 1);
    var element = new XElement(kind, new XAttribute("id", id));
    orders.Add(element);
    return element;
}

XElement Find(string kind, string id, string code, string message) =>
    orders.Elements(kind).FirstOrDefault(e => (string)e.Attribute("id") == id) ?? throw new Fault(code, message);

void Reply(HttpListenerContext context, int status, XElement body)
{
    var xml = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body)));
    var bytes = Encoding.UTF8.GetBytes(xml.Declaration + xml.ToString(SaveOptions.DisableFormatting));
    context.Response.StatusCode = status;
    context.Response.ContentType = "text/xml; charset=utf-8";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}

class Fault(string code, string message) : Exception(message)
{
    public string Code { get; } = code;
}
