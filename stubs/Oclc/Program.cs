// Stand-in for the OCLC web services (Resource Sharing SOAP, WorldCat SRW search and scan SOAP,
// Policies Directory, IFM payments, Article Exchange, item availability), for running and testing
// RalbeTec.Oclc on this machine. It serves HTTP on 127.0.0.1 at the port given on its command line,
// reads libraries, records, holdings and the copies not on the shelf from data/ beside it, and keeps
// what it is sent (requests, profiles, constant data, custom holdings, payments, uploads) for as long
// as it runs.
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
var server = new OclcStandIn(Path.Combine(AppContext.BaseDirectory, "data"), port);
var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"OCLC stand-in listening on http://127.0.0.1:{port}/");
while (true)
{
    var context = listener.GetContext();
    _ = Task.Run(() => server.Handle(context));
}

class Library
{
    public string symbol { get; set; }
    public int institutionId { get; set; }
    public string name { get; set; }
    public string state { get; set; }
    public string country { get; set; }
    public string group { get; set; }
    public string authorization { get; set; }
    public string password { get; set; }
    public bool supplier { get; set; }
    public int loanDaysToRespond { get; set; }
    public int copyDaysToRespond { get; set; }
    public JsonArray copyFeeRange { get; set; }
    public JsonArray loanFeeRange { get; set; }
}

class Fault : Exception
{
    public string Type;
    public XElement[] Errors;
    public Fault(string type, string message, params XElement[] errors) : base(message) { Type = type; Errors = errors; }
}

class OclcStandIn
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Rs = "https://webservices.oclc.org/resourcesharing/OclcResourceSharing_v2_0";
    static readonly XNamespace RsBinding = "https://webservices.oclc.org/resourcesharing/wsdl/OclcResourceSharing_v2_0";
    static readonly XNamespace Srw = "http://www.loc.gov/zing/srw/";
    static readonly XNamespace Marc = "http://www.loc.gov/MARC21/slim";
    static readonly XNamespace Ifm = "http://worldcat.org/xmlschemas/IFM";
    static readonly XNamespace Aq = "info:worldcat/local/xmlSchemas/aqResponse/v3";
    static readonly string[] StopWords = { "a", "an", "the", "and", "of", "or", "in", "on", "for", "to", "by", "with", "at", "from" };

    readonly List<Library> libraries;
    readonly List<XElement> records;
    readonly Dictionary<string, List<string>> holdings;
    // Copies that are not on the shelf: their status by holding library, by OCLC number (the rest are available).
    readonly Dictionary<string, Dictionary<string, string>> unavailable;
    readonly object gate = new object();
    // Resource Sharing: requests by id, the queue each request is in, result sets, and the named
    // objects (constantData, profile, customHoldingsGroup, customHoldingsPath) by kind and name.
    readonly Dictionary<int, XElement> requests = new();
    readonly Dictionary<int, List<int>> resultSets = new();
    readonly Dictionary<string, Dictionary<string, XElement>> named = new();
    readonly Dictionary<string, XElement> tokens = new();
    readonly Dictionary<string, XElement> payments = new();
    readonly Dictionary<string, byte[]> uploads = new();
    int nextId = 1;
    readonly int port;

    public OclcStandIn(string dataDir, int port)
    {
        this.port = port;
        libraries = JsonSerializer.Deserialize<List<Library>>(File.ReadAllText(Path.Combine(dataDir, "libraries.json")));
        records = XDocument.Load(Path.Combine(dataDir, "records.xml")).Root.Elements(Marc + "record").ToList();
        holdings = JsonSerializer.Deserialize<Dictionary<string, List<string>>>(File.ReadAllText(Path.Combine(dataDir, "holdings.json")));
        unavailable = JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(Path.Combine(dataDir, "unavailable.json")));
        // The service always holds a DEFAULT constant data record: it is edited, not made.
        named["constantData"] = new Dictionary<string, XElement> { ["DEFAULT"] = new XElement("constantData", new XElement(Rs + "id", nextId++), new XElement(Rs + "name", "DEFAULT")) };
    }

    public void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var response = context.Response;
        try
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            if (request.HttpMethod == "POST" && (request.ContentType ?? "").Contains("xml") && path.IndexOf("/payment", StringComparison.OrdinalIgnoreCase) < 0)
                HandleSoap(context);
            else if (path.EndsWith("/servicePolicySupplierProfile", StringComparison.OrdinalIgnoreCase))
                SupplierProfiles(context);
            else if (path.EndsWith("/institutionsearch", StringComparison.OrdinalIgnoreCase))
                DaysToRespond(context);
            else if (path.IndexOf("/paymentToken", StringComparison.OrdinalIgnoreCase) >= 0)
                PaymentTokens(context, path);
            else if (path.IndexOf("/payment", StringComparison.OrdinalIgnoreCase) >= 0)
                Payments(context, path);
            else if (path.EndsWith("/articleexchange", StringComparison.OrdinalIgnoreCase) && request.HttpMethod == "POST")
                Upload(context);
            else if (path.StartsWith("/articleexchange/document/", StringComparison.OrdinalIgnoreCase))
                Download(context, path);
            else if (path.EndsWith("/mvcservice", StringComparison.OrdinalIgnoreCase))
                Availability(context);
            else
                Send(response, 404, "text/plain", "no such route");
        }
        catch (Exception e)
        {
            try { Send(response, 500, "text/plain", e.Message); } catch { }
        }
    }

    static void Send(HttpListenerResponse response, int status, string type, string body)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(body);
        response.StatusCode = status;
        response.ContentType = type;
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes, 0, bytes.Length);
        response.Close();
    }

    static string Read(HttpListenerRequest request)
    {
        using var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8);
        return reader.ReadToEnd();
    }

    Library ByAuthorization(string authorization, string password) =>
        libraries.FirstOrDefault(l => l.authorization == authorization && l.password == password);

    // ------------------------------------------------------------------ SOAP

    void HandleSoap(HttpListenerContext context)
    {
        // Both SOAP services sign on with the OCLC authorization and password as HTTP Basic credentials.
        Library caller = null;
        string header = context.Request.Headers["Authorization"];
        if (header != null && header.StartsWith("Basic "))
        {
            string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(':', 2);
            caller = ByAuthorization(pair[0], pair.Length > 1 ? pair[1] : "");
        }
        if (caller == null)
        {
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"OCLC\"");
            Send(context.Response, 401, "text/plain", "authorization required");
            return;
        }
        var body = XDocument.Parse(Read(context.Request)).Root.Element(Soap + "Body").Elements().First();
        XElement result;
        var headers = new List<XElement>();
        try
        {
            if (body.Name.Namespace == Srw)
                result = body.Name.LocalName == "scanRequest" ? Scan(body) : SearchRetrieve(body, caller);
            else
                result = ResourceSharing(body, caller, headers);
        }
        catch (Fault fault)
        {
            var detail = new XElement(Rs + fault.Type, new XElement(Rs + "message", fault.Message), fault.Errors);
            var faultEnvelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", new XElement(Soap + "Fault",
                new XElement("faultcode", "soap:Client"), new XElement("faultstring", fault.Message), new XElement("detail", detail))));
            Send(context.Response, 500, "text/xml; charset=utf-8", faultEnvelope.ToString(SaveOptions.DisableFormatting));
            return;
        }
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
            headers.Count > 0 ? new XElement(Soap + "Header", headers) : null, new XElement(Soap + "Body", result));
        Send(context.Response, 200, "text/xml; charset=utf-8", envelope.ToString(SaveOptions.DisableFormatting));
    }

    // ------------------------------------------------------------------ Resource Sharing

    static string Param(XElement call, string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
    static XElement ParamElement(XElement call, string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
    static string Field(XElement item, string name) => item.Element(Rs + name)?.Value ?? "";

    static void SetField(XElement item, string name, string value)
    {
        var field = item.Element(Rs + name);
        if (field == null) item.Add(field = new XElement(Rs + name));
        field.RemoveAttributes();
        field.Value = value;
    }

    /// <summary>A stored object, copied under the name of the element it is sent back as.</summary>
    static XElement As(string name, XElement stored) => new XElement(name, stored.Elements());

    static XElement Return(string op, object content) => new XElement(Rs + (op + "Response"), new XElement(op + "Return", content));

    /// <summary>The category a request is counted under: the one it was sent with, else the one its status gives.</summary>
    static string CategoryOf(XElement request)
    {
        if (Field(request, "category") != "") return Field(request, "category");
        if (Field(request, "wsIllStatus") == "CLOSED" && Field(request, "status") != "UNFILLED") return "";
        return Field(request, "status") switch
        {
            "WORKFORM" or "" => "",
            "COND_PEND" => "CONDITIONAL_PENDING",
            "RETRY_PEND" => "RETRY_PENDING",
            "REVIEW_SAVE" => "SAVE",
            string status => status,
        };
    }

    static string Camel(string name) =>
        string.Concat(name.ToLowerInvariant().Split('_').Select((w, i) => i == 0 ? w : char.ToUpperInvariant(w[0]) + w.Substring(1)));

    XElement ResourceSharing(XElement call, Library caller, List<XElement> headers)
    {
        string op = call.Name.LocalName;
        lock (gate)
        {
            switch (op)
            {
                case "logoff":
                case "keepAlive":
                    return new XElement(Rs + (op + "Response"));
                case "createRequest": return Return(op, CreateRequest(ParamElement(call, "itemRequest"), Param(call, "createType"), caller).Elements());
                case "retrieveRequest": return Return(op, FindRequest(Param(call, "requestId")).Elements());
                case "retrieveBriefRequest": return Return(op, FindRequest(Param(call, "requestId")).Elements());
                case "retrieveWorldshareStatus": return Return(op, Field(FindRequest(Param(call, "requestId")), "wsIllStatus"));
                case "updateRequest": return Return(op, UpdateRequest(ParamElement(call, "itemRequest"), Param(call, "updateType")).Elements());
                case "searchRequestsByKey": return Return(op, Search(r => MatchesKey(r, Param(call, "searchType"), Param(call, "key") ?? "")));
                case "searchRequestsByCategory": return Return(op, Search(r => CategoryOf(r) == Param(call, "category")));
                case "searchRequestsByQueueType": return Return(op, Search(r => QueueOf(r) == Param(call, "queueType")));
                case "retrieveResults":
                {
                    int id = int.Parse(Param(call, "resultId"));
                    if (!resultSets.TryGetValue(id, out var ids)) throw new Fault("RequestNotFound", $"No result set {id}");
                    int start = int.Parse(Param(call, "start")), count = int.Parse(Param(call, "count"));
                    return Return(op, ids.Skip(start - 1).Take(count).Select(i => As("item", requests[i])));
                }
                case "messageFile":
                {
                    // The counts per category go back in the MessageFileResult header, one element per category.
                    var counts = requests.Values.GroupBy(r => CategoryOf(r)).Where(g => g.Key != "").ToDictionary(g => g.Key, g => g.Count());
                    string[] categories = { "ALERT", "BORROWER_RETURNED", "CONDITIONAL", "CONDITIONAL_PENDING", "DIRECT_DELIVERED", "DIRECT_PRODUCED", "EXPIRED", "IN_PROCESS",
                        "LENDER_DIRECT_DELIVERED", "LENDER_SHIPPED", "NO_RENEWAL", "ONLINE_PRODUCED", "PENDING", "RECALLED", "RECEIVED", "RENEWAL_OK", "RENEWAL_REQUEST",
                        "RETRY", "RETRY_PENDING", "RETURNED", "REVIEW", "REVIEW_IN_PROCESS", "SAVE", "SHIPPED", "SPECIAL_MESSAGES_BORROWER", "SPECIAL_MESSAGES_LENDER", "UNFILLED", "WILL_SUPPLY" };
                    // The header element is named after its type, in the binding's namespace; its counts are in the service's.
                    headers.Add(new XElement(RsBinding + "MessageFileResult", categories.Select(c => new XElement(Rs + (c == "SAVE" ? "reviewSave" : Camel(c)), counts.TryGetValue(c, out int n) ? n : 0))));
                    return new XElement(Rs + "messageFileResponse", new XElement("messageFileReturn",
                        new XElement(Rs + "requestIdentifier", requests.Count.ToString())));
                }
                case "customHoldings": return Return(op, CustomHoldings(Param(call, "customHoldingsPath"), ParamElement(call, "symbols")));
            }
            // summarize / retrieve / save / delete of the named kinds
            var kinds = new[] { ("ConstantData", "constantData"), ("CustomHoldingsGroups", "customHoldingsGroup"), ("CustomHoldingsGroup", "customHoldingsGroup"),
                ("CustomHoldingsPaths", "customHoldingsPath"), ("CustomHoldingsPath", "customHoldingsPath"), ("Profiles", "profile"), ("Profile", "profile") };
            foreach (var (suffix, kind) in kinds)
            {
                if (!op.EndsWith(suffix)) continue;
                if (!named.TryGetValue(kind, out var store)) named[kind] = store = new Dictionary<string, XElement>();
                string verb = op.Substring(0, op.Length - suffix.Length);
                switch (verb)
                {
                    case "summarize":
                        return Return(op, store.Values.Select(v => As("item", v)));
                    case "retrieve":
                    {
                        string name = Param(call, "name") ?? "";
                        if (!store.TryGetValue(name, out var found)) throw new Fault("RequestNotFound", $"{kind} {name} not found");
                        return Return(op, found.Elements());
                    }
                    case "save":
                    {
                        var sent = new XElement(ParamElement(call, kind));
                        string name = Field(sent, "name");
                        if (name == "") throw new Fault("DataValidationError", "A name must be given", Error("name", "MISSING", "A name must be given"));
                        if (Field(sent, "id") == "") SetField(sent, "id", (store.TryGetValue(name, out var old) ? Field(old, "id") : (nextId++).ToString()));
                        SetField(sent, "dateModified", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"));
                        store[name] = sent;
                        return Return(op, sent.Elements());
                    }
                    case "delete":
                    {
                        string name = Param(call, "name") ?? "";
                        if (!store.Remove(name)) throw new Fault("RequestNotFound", $"{kind} {name} not found");
                        return new XElement(Rs + (op + "Response"));
                    }
                }
            }
            throw new Fault("NotDefined", $"Operation {op} is not served by this stand-in");
        }
    }

    static XElement Error(string field, string type, string message) =>
        new XElement(Rs + "error", new XElement(Rs + "field", field), new XElement(Rs + "errorType", type), new XElement(Rs + "message", message));

    XElement CreateRequest(XElement sent, string createType, Library caller)
    {
        var item = new XElement(sent);
        if (Field(item, "title") == "")
            throw new Fault("DataValidationError", "The request has no title", Error("title", "MISSING", "A title must be given"));
        // Requests sent to review wait in the review queue; the others go out to the lenders, so they must name one.
        bool review = createType == "DIRECT_TO_REVIEW" || createType == "REVIEW_SAVE";
        if (!review && Field(item, "lenders") == "")
            throw new Fault("DataValidationError", "The request has no lenders", Error("lenders", "MISSING", "At least one lender must be given"));
        int id = nextId++;
        SetField(item, "id", id.ToString());
        if (Field(item, "borrower") == "") SetField(item, "borrower", caller.symbol);
        SetField(item, "requestDate", DateTime.UtcNow.ToString("yyyy-MM-dd"));
        SetField(item, "wsIllStatus", review ? "REVIEW" : "SUBMITTING");
        SetField(item, "status", review ? "WORKFORM" : "PENDING");
        requests[id] = item;
        return item;
    }

    XElement FindRequest(string id)
    {
        if (!int.TryParse(id, out int number) || !requests.TryGetValue(number, out var item))
            throw new Fault("RequestNotFound", $"Request {id} was not found");
        return item;
    }

    /// <summary>The update's action moves the request on; the fields sent replace the stored ones.</summary>
    XElement UpdateRequest(XElement sent, string updateType)
    {
        var stored = FindRequest(Field(sent, "id"));
        var item = new XElement(sent);
        string ws = updateType switch
        {
            "YES" or "SHIPPED" => "SHIPPED",
            "CONDITIONAL" => "CONDITIONAL",
            "NO" => "CLOSED",
            "RECEIVE" => "RECEIVED",
            "RETURN" => "RETURNED",
            "COMPLETE" => "CLOSED",
            "DELETE" => "CLOSED",
            "RECALL" => "RECALLED",
            "UNDO_SHIPPED" => "CONSIDERING",
            "PRODUCE" => "SUBMITTING",
            _ => Field(stored, "wsIllStatus"),
        };
        SetField(item, "wsIllStatus", ws);
        // The action also moves the request's status (and so its category); the others keep the stored one.
        string status = updateType switch
        {
            "YES" or "SHIPPED" => "SHIPPED",
            "CONDITIONAL" => "CONDITIONAL",
            "COMPLY_YES" or "UNDO_SHIPPED" => "PENDING",
            "NO" or "COMPLY_NO" => "UNFILLED",
            "RECEIVE" => "RECEIVED",
            "RETURN" => "RETURNED",
            "RECALL" => "RECALLED",
            "RENEWAL_REQUEST" => "RENEWAL_REQUEST",
            "RENEW_YES" => "RENEWAL_OK",
            "RENEW_NO" => "NO_RENEWAL",
            _ => Field(stored, "status"),
        };
        SetField(item, "status", status);
        requests[int.Parse(Field(stored, "id"))] = item;
        return item;
    }

    static string QueueOf(XElement request) => Field(request, "wsIllStatus") switch
    {
        "REVIEW" or "REVIEWING" => "REQUESTER_REVIEW_NOT_REVIEWED",
        _ => Field(request, "wsIllStatus"),
    };

    static bool MatchesKey(XElement request, string searchType, string key)
    {
        string field = searchType switch
        {
            "AUTHOR" => "author", "BORROWING_LIBRARY" => "borrower", "CALL_NUMBER" => "callNumber", "LENDING_LIBRARY" => "lenders",
            "PATRON_DEPARTMENT" => "patronDepartment", "PATRON_ID" => "patronId", "PATRON_NAME" => "patron", "REFERENCE_ID" => "referenceId", _ => "title",
        };
        return Field(request, field).IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0;
    }

    XElement[] Search(Func<XElement, bool> match)
    {
        var ids = requests.Where(p => match(p.Value)).Select(p => p.Key).OrderBy(i => i).ToList();
        int id = nextId++;
        resultSets[id] = ids;
        return new[] { new XElement(Rs + "id", id), new XElement(Rs + "count", ids.Count) };
    }

    /// <summary>The symbols given that belong to a group of the path, and those groups, in the path's order.</summary>
    object CustomHoldings(string pathName, XElement symbols)
    {
        if (!named.TryGetValue("customHoldingsPath", out var paths) || !paths.TryGetValue(pathName ?? "", out var path))
            throw new Fault("RequestNotFound", $"Custom holdings path {pathName} not found");
        var wanted = symbols?.Elements().Select(e => e.Value).ToList() ?? new List<string>();
        var groups = named.TryGetValue("customHoldingsGroup", out var g) ? g : new Dictionary<string, XElement>();
        var usedGroups = new List<string>();
        var lenders = new List<string>();
        foreach (var groupName in path.Element(Rs + "groups")?.Elements().Select(e => e.Value) ?? Enumerable.Empty<string>())
        {
            if (!groups.TryGetValue(groupName, out var group)) continue;
            usedGroups.Add(groupName);
            foreach (var symbol in Symbols(group))
                if (wanted.Contains(symbol) && !lenders.Contains(symbol)) lenders.Add(symbol);
        }
        return new object[] {
            new XElement(Rs + "customHoldingsGroups", usedGroups.Select(n => new XElement(Rs + "item", groups[n].Elements()))),
            new XElement(Rs + "suggestedLenders", lenders.Select(n => new XElement(Rs + "item", n))) };
    }

    /// <summary>The symbols of a custom holdings group's institutions.</summary>
    static IEnumerable<string> Symbols(XElement group) =>
        group.Element(Rs + "institutions")?.Elements().Select(e => e.Element(Rs + "symbol")?.Value ?? "") ?? Enumerable.Empty<string>();

    // ------------------------------------------------------------------ SRW

    static string Sub(XElement record, string tag, string codes) =>
        string.Join(" ", record.Elements(Marc + "datafield").Where(d => (string)d.Attribute("tag") == tag).Take(1)
            .SelectMany(d => d.Elements(Marc + "subfield")).Where(s => codes.Contains((string)s.Attribute("code"))).Select(s => s.Value.Trim()));

    static string OclcNumber(XElement record) =>
        record.Elements(Marc + "controlfield").First(c => (string)c.Attribute("tag") == "001").Value.TrimStart('o', 'c', 'm', 'n', ' ');

    static List<string> Words(string text) => Regex.Split(text.ToLowerInvariant(), @"[^\p{L}\p{N}]+").Where(w => w.Length > 0).ToList();

    static string Derived(string title)
    {
        int[] lengths = { 3, 2, 2, 1 };
        var words = Words(title).Where(w => !StopWords.Contains(w)).Take(4).ToList();
        return string.Join(",", words.Select((w, i) => w.Substring(0, Math.Min(lengths[i], w.Length))));
    }

    static string Title(XElement record) => Sub(record, "245", "ab");

    /// <summary>The format code a record's leader gives (type of record, bibliographic level): bks, ser, map, sco, rec, vis, com, mix.</summary>
    static string Format(XElement record)
    {
        string leader = record.Element(Marc + "leader")?.Value ?? "";
        char type = leader.Length > 6 ? leader[6] : 'a', level = leader.Length > 7 ? leader[7] : 'm';
        return type switch
        {
            'a' or 't' => level == 's' ? "ser" : "bks",
            'e' or 'f' => "map",
            'c' or 'd' => "sco",
            'i' or 'j' => "rec",
            'g' or 'k' or 'o' or 'r' => "vis",
            'm' => "com",
            _ => "mix",
        };
    }

    static bool Matches(XElement record, string index, string relation, string value)
    {
        string text = index switch
        {
            "no" => OclcNumber(record),
            "bn" => Sub(record, "020", "a"),
            "sn" => Sub(record, "022", "a"),
            "ti" => Title(record),
            "au" or "nd" or "pd" or "cd" => Sub(record, "100", "a") + " " + Sub(record, "110", "a") + " " + Sub(record, "111", "a"),
            "td" => Derived(Title(record)),
            "dc.format" => Format(record),
            _ => string.Join(" ", record.Descendants(Marc + "subfield").Select(s => s.Value)),
        };
        if (index == "td") return text.StartsWith(value.ToLowerInvariant());
        // Every relation other than exact, "any" included, passes only when all the words of the
        // value appear in the field. CQL's "any" passes when at least one of them does.
        if (relation == "exact") return string.Join(" ", Words(text)) == string.Join(" ", Words(value));
        var words = Words(text);
        return Words(value).All(words.Contains);
    }

    /// <summary>Evaluates a CQL query's clauses joined by and, or, not and parentheses, left to right, for one record.</summary>
    static bool Evaluate(XElement record, List<Match> tokens)
    {
        int at = 0;
        bool Expression()
        {
            bool value = Term();
            while (at < tokens.Count && tokens[at].Groups[4].Success)
            {
                string op = tokens[at++].Value.ToLowerInvariant();
                bool right = Term();
                value = op == "and" ? value && right : op == "or" ? value || right : value && !right;
            }
            return value;
        }
        bool Term()
        {
            if (at >= tokens.Count) return false;
            var token = tokens[at++];
            if (token.Value != "(") return token.Groups[1].Success && Matches(record, token.Groups[1].Value, token.Groups[2].Value, token.Groups[3].Value);
            bool value = Expression();
            if (at < tokens.Count && tokens[at].Value == ")") at++;
            return value;
        }
        return Expression();
    }

    XElement SearchRetrieve(XElement request, Library caller)
    {
        string query = request.Element(Srw + "query")?.Value ?? "";
        int start = int.TryParse(request.Element(Srw + "startRecord")?.Value, out var s) && s > 0 ? s : 1;
        int maximum = int.TryParse(request.Element(Srw + "maximumRecords")?.Value, out var m) && m > 0 ? m : 25;
        var extra = request.Element(Srw + "extraRequestData");
        string elementSet = extra?.Element(Srw + "elementSet")?.Value ?? "fi";
        string customPath = extra?.Element(Srw + "customHoldingsPath")?.Value;

        // Only clauses with a quoted term and one of the relations =, exact, all or any become
        // tokens. CQL also allows an unquoted one-word term, but a clause written that way is not
        // recognised here. A query with no recognised clause just gets no hits, where an SRU
        // server would answer with a diagnostic.
        var tokens = Regex.Matches(query, "([\\w.]+)\\s*(=|exact|all|any)\\s*\"([^\"]*)\"|\\(|\\)|\\b(and|or|not)\\b", RegexOptions.IgnoreCase).Cast<Match>().ToList();
        var hits = records.Where(r => tokens.Any(t => t.Groups[1].Success) && Evaluate(r, tokens)).ToList();
        var page = hits.Skip(start - 1).Take(maximum).ToList();
        // When no records follow the page, nextRecordPosition is sent as 0. SRU leaves the element
        // out in that case.
        int next = start - 1 + page.Count < hits.Count ? start + page.Count : 0;
        return new XElement(Srw + "searchRetrieveResponse",
            new XElement(Srw + "numberOfRecords", hits.Count),
            new XElement(Srw + "records", page.Select((r, i) => RecordElement(r, start + i, elementSet, customPath, caller))),
            new XElement(Srw + "nextRecordPosition", next),
            new XElement(Srw + "echoedSearchRetrieveRequest", new XElement(Srw + "query", query), new XElement(Srw + "startRecord", start)));
    }

    /// <summary>
    /// The holdings an element set asks for: none for "fi", all for "ub" and "dl=&lt;a&gt;",
    /// one state for "hr=&lt;XX&gt;", one group for "pg=&lt;NAME&gt;", the groups of a custom path.
    /// </summary>
    List<Library> HoldingsFor(string oclc, string elementSet, string customPath)
    {
        var held = holdings.TryGetValue(oclc, out var symbols) ? symbols.Select(sym => libraries.First(l => l.symbol == sym)).ToList() : new List<Library>();
        if (elementSet == "fi") return new List<Library>();
        var region = Regex.Match(elementSet, "hr=<([^>]*)>");
        if (region.Success) return held.Where(l => l.state == region.Groups[1].Value || l.country == region.Groups[1].Value).ToList();
        var group = Regex.Match(elementSet, "pg=<([^>]*)>");
        if (group.Success) return held.Where(l => l.group == group.Groups[1].Value).ToList();
        if (!string.IsNullOrEmpty(customPath))
        {
            lock (gate)
            {
                var inPath = named.TryGetValue("customHoldingsPath", out var paths) && paths.TryGetValue(customPath, out var path)
                    ? (path.Element(Rs + "groups")?.Elements().Select(e => e.Value) ?? Enumerable.Empty<string>())
                        .SelectMany(g => named.TryGetValue("customHoldingsGroup", out var groups) && groups.TryGetValue(g, out var grp)
                            ? Symbols(grp) : Enumerable.Empty<string>()).ToList()
                    : new List<string>();
                return held.Where(l => inPath.Contains(l.symbol)).ToList();
            }
        }
        return held;
    }

    XElement RecordElement(XElement record, int position, string elementSet, string customPath, Library caller)
    {
        string oclc = OclcNumber(record);
        var all = holdings.TryGetValue(oclc, out var symbols) ? symbols : new List<string>();
        var shown = HoldingsFor(oclc, elementSet, customPath);
        string leader = record.Element(Marc + "leader")?.Value ?? "";
        string type = leader.Length > 7 && leader[7] == 's' ? "Serial" : "Book";
        var marc = new XElement(Marc + "record", new XAttribute("xmlns", Marc.NamespaceName), record.Elements());
        return new XElement(Srw + "record",
            new XElement(Srw + "recordSchema", "MARC"),
            new XElement(Srw + "recordPacking", "string"),
            new XElement(Srw + "recordData", marc.ToString(SaveOptions.DisableFormatting)),
            new XElement(Srw + "recordPosition", position),
            new XElement(Srw + "extraRecordData",
                new XElement(Srw + "primaryDocumentType", type),
                new XElement(Srw + "owned", all.Contains(caller.symbol) ? "true" : "false"),
                new XElement(Srw + "holdingsCount", all.Count),
                new XElement(Srw + "l", shown.Count(l => l.supplier)),
                new XElement(Srw + "holdings", shown.Select(l => new XElement(Srw + "holding",
                    new XAttribute("symbol", l.symbol), new XAttribute("description", l.name), new XAttribute("group", l.group),
                    new XAttribute("stateProvince", l.state), new XAttribute("countryRegion", l.country), new XAttribute("isSupplier", l.supplier ? "true" : "false")))),
                new XElement(Srw + "suggestedLenders", shown.Where(l => l.supplier && l.symbol != caller.symbol).OrderBy(l => l.loanDaysToRespond).Select(l => new XElement(Srw + "symbol", l.symbol)))));
    }

    /// <summary>Browses the titles in order, placing the scanned term at the response position.</summary>
    XElement Scan(XElement request)
    {
        // Only the quoted term of the scan clause is read, and record titles are always browsed.
        // An SRU scan browses the index that the clause names. An unquoted term, which CQL allows,
        // is read here as an empty term, so the list starts at the first title.
        var clause = Regex.Match(request.Element(Srw + "scanClause")?.Value ?? "", "\"([^\"]*)\"");
        string term = string.Join(" ", Words(clause.Groups[1].Value));
        int maximum = int.TryParse(request.Element(Srw + "maximumTerms")?.Value, out var m) && m > 0 ? m : 20;
        int position = int.TryParse(request.Element(Srw + "responsePosition")?.Value, out var p) && p > 0 ? p : 1;
        var terms = records.GroupBy(r => string.Join(" ", Words(Title(r)))).OrderBy(g => g.Key, StringComparer.Ordinal).ToList();
        int at = terms.FindIndex(g => string.CompareOrdinal(g.Key, term) >= 0);
        if (at < 0) at = terms.Count;
        int first = Math.Max(0, at - (position - 1));
        var window = terms.Skip(first).Take(maximum).ToList();
        return new XElement(Srw + "scanResponse",
            new XElement(Srw + "terms", window.Select((g, i) => new XElement(Srw + "term",
                new XElement(Srw + "value", g.Key), new XElement(Srw + "numberOfRecords", g.Count()),
                new XElement(Srw + "displayTerm", Title(g.First())),
                new XElement(Srw + "whereInList", window.Count == 1 ? "only" : i == 0 ? "first" : i == window.Count - 1 ? "last" : "inner")))),
            new XElement(Srw + "echoedScanRequest", new XElement(Srw + "scanClause", request.Element(Srw + "scanClause")?.Value)));
    }

    // ------------------------------------------------------------------ Policies Directory

    static void SendFeed(HttpListenerResponse response, IEnumerable<JsonObject> contents)
    {
        var feed = new JsonObject { ["id"] = "urn:oclc:feed", ["title"] = "results", ["updated"] = DateTime.UtcNow.ToString("o"),
            ["entries"] = new JsonArray(contents.Select(c => (JsonNode)new JsonObject { ["content"] = c }).ToArray()) };
        Send(response, 200, "application/atom+json", feed.ToJsonString());
    }

    void SupplierProfiles(HttpListenerContext context)
    {
        var wanted = (context.Request.QueryString["inst"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
        SendFeed(context.Response, libraries.Where(l => wanted.Contains(l.symbol)).Select(l => new JsonObject
        {
            ["name"] = l.name, ["institutionId"] = l.institutionId, ["primarySymbol"] = l.symbol,
            ["institutionSymbols"] = new JsonArray(JsonValue.Create(l.symbol)), ["supplier"] = l.supplier,
            ["loanDaysToRespond"] = l.loanDaysToRespond.ToString(), ["copyDaysToRespond"] = l.copyDaysToRespond.ToString(),
            ["copyFeeRange"] = l.copyFeeRange?.DeepClone(), ["loanFeeRange"] = l.loanFeeRange?.DeepClone(),
            ["affiliates"] = new JsonArray(new JsonObject { ["name"] = l.group, ["symbol"] = l.group }),
        }));
    }

    void DaysToRespond(HttpListenerContext context)
    {
        var q = Regex.Match(context.Request.QueryString["q"] ?? "", "^(loan|copy)DaysToRespond:(\\d+)$");
        if (!q.Success) { Send(context.Response, 400, "text/plain", "bad query"); return; }
        int days = int.Parse(q.Groups[2].Value);
        bool copy = q.Groups[1].Value == "copy";
        SendFeed(context.Response, libraries.Where(l => (copy ? l.copyDaysToRespond : l.loanDaysToRespond) <= days).Select(l => new JsonObject
        {
            ["institutionId"] = l.institutionId, ["name"] = l.name, ["symbol"] = l.symbol, ["supplier"] = l.supplier, ["country"] = l.country,
            ["loanDaysToRespond"] = l.loanDaysToRespond, ["copyDaysToRespond"] = l.copyDaysToRespond,
        }));
    }

    // ------------------------------------------------------------------ IFM

    static void SendXml(HttpListenerResponse response, XElement element) =>
        Send(response, 200, "application/xml", element.ToString(SaveOptions.DisableFormatting));

    void PaymentTokens(HttpListenerContext context, string path)
    {
        lock (gate)
        {
            if (context.Request.HttpMethod == "POST")
            {
                var token = XElement.Parse(Read(context.Request));
                string id = Guid.NewGuid().ToString("N");
                SetIfm(token, "id", id);
                SetIfm(token, "status", "UNUSED");
                SetIfm(token, "expires", DateTimeOffset.UtcNow.AddDays(30).ToUnixTimeSeconds().ToString());
                foreach (var org in new[] { "payee", "payer" })
                {
                    var element = token.Element(Ifm + org);
                    var library = libraries.FirstOrDefault(l => l.symbol == element?.Element(Ifm + "instSymbol")?.Value);
                    if (library == null) { Send(context.Response, 400, "application/xml", $"<error><code>400</code><message>Unknown {org}</message></error>"); return; }
                    SetIfm(element, "name", library.name);
                }
                SetLink(token, $"paymentToken/data/{id}");
                tokens[id] = token;
                SendXml(context.Response, token);
                return;
            }
            string key = path.Substring(path.LastIndexOf('/') + 1);
            if (tokens.TryGetValue(key, out var found)) SendXml(context.Response, found);
            else Send(context.Response, 404, "application/xml", "<error><code>404</code><message>Payment token not found</message></error>");
        }
    }

    void Payments(HttpListenerContext context, string path)
    {
        lock (gate)
        {
            string method = context.Request.HttpMethod;
            if (method == "POST")
            {
                var payment = XElement.Parse(Read(context.Request));
                string tokenId = (string)payment.Element(Ifm + "paymentToken")?.Attribute(XName.Get("about", "http://www.w3.org/1999/02/22-rdf-syntax-ns#")) ?? "";
                if (!tokens.TryGetValue(tokenId, out var token)) { Send(context.Response, 404, "application/xml", "<error><code>404</code><message>Payment token not found</message></error>"); return; }
                decimal total = decimal.Parse(payment.Element(Ifm + "totalAmount")?.Value ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                decimal limit = decimal.Parse(token.Element(Ifm + "spendingLimit")?.Value ?? "0", System.Globalization.CultureInfo.InvariantCulture);
                if (token.Element(Ifm + "status")?.Value == "USED" || total > limit)
                { Send(context.Response, 400, "application/xml", "<error><code>400</code><message>Token used or amount over the spending limit</message></error>"); return; }
                string id = Guid.NewGuid().ToString("N");
                SetIfm(payment, "id", id);
                SetIfm(payment, "status", "UNRECONCILED");
                SetLink(payment, $"payment/data/{id}");
                SetIfm(token, "status", "USED");
                payments[id] = payment;
                SendXml(context.Response, payment);
                return;
            }
            string key = path.Substring(path.LastIndexOf('/') + 1);
            // A payment is found by its id or by the token it was made with.
            var stored = payments.Values.FirstOrDefault(p => p.Element(Ifm + "id")?.Value == key
                || (string)p.Element(Ifm + "paymentToken")?.Attribute(XName.Get("about", "http://www.w3.org/1999/02/22-rdf-syntax-ns#")) == key);
            if (stored == null) { Send(context.Response, 404, "application/xml", "<error><code>404</code><message>Payment not found</message></error>"); return; }
            if (method == "PUT")
            {
                var sent = XElement.Parse(Read(context.Request));
                string status = sent.Element(Ifm + "status")?.Value;
                if (status == "RECONCILED")
                {
                    SetIfm(stored, "status", "RECONCILED");
                    SetIfm(stored, "transactionNumber", sent.Element(Ifm + "transactionNumber")?.Value ?? "");
                }
            }
            SendXml(context.Response, stored);
        }
    }

    static void SetIfm(XElement element, string name, string value)
    {
        var field = element.Element(Ifm + name);
        if (field == null) element.Add(field = new XElement(Ifm + name));
        field.Value = value;
    }

    void SetLink(XElement element, string relative)
    {
        element.Element(Ifm + "link")?.Remove();
        element.Add(new XElement(Ifm + "link", new XAttribute("href", $"http://127.0.0.1:{port}/ILL/{relative}")));
    }

    // ------------------------------------------------------------------ Article Exchange

    void Upload(HttpListenerContext context)
    {
        var query = context.Request.QueryString;
        if (ByAuthorization(query["autho"], query["password"]) == null)
        {
            Send(context.Response, 401, "application/atom+json", "{\"code\":{\"value\":\"401\"},\"message\":\"Not authorized\"}");
            return;
        }
        using var buffer = new MemoryStream();
        context.Request.InputStream.CopyTo(buffer);
        byte[] body = buffer.ToArray();
        // The document is the part after the first blank line, up to the closing boundary.
        string boundary = "--" + Regex.Match(context.Request.ContentType ?? "", "boundary=\"?([^\";]+)\"?").Groups[1].Value;
        string latin = Encoding.Latin1.GetString(body);
        int begin = latin.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4;
        int end = latin.IndexOf("\r\n" + boundary, begin, StringComparison.Ordinal);
        if (begin < 4 || end < 0) { Send(context.Response, 400, "text/plain", "no document"); return; }
        string id = Guid.NewGuid().ToString("N");
        string password = id.Substring(0, 8);
        lock (gate) uploads[id] = body[begin..end];
        var entry = new JsonObject { ["content"] = new JsonObject { ["accessInformation"] = new JsonObject {
            ["url"] = $"http://127.0.0.1:{port}/articleexchange/document/{id}", ["password"] = password } } };
        Send(context.Response, 201, "application/atom+json", entry.ToJsonString());
    }

    void Download(HttpListenerContext context, string path)
    {
        string id = path.Substring(path.LastIndexOf('/') + 1);
        byte[] document;
        lock (gate) uploads.TryGetValue(id, out document);
        if (document == null || context.Request.QueryString["password"] != id.Substring(0, 8)) { Send(context.Response, 404, "text/plain", "not found"); return; }
        context.Response.ContentType = "application/octet-stream";
        context.Response.OutputStream.Write(document);
        context.Response.Close();
    }

    // ------------------------------------------------------------------ Item availability

    void Availability(HttpListenerContext context)
    {
        string oclc = context.Request.QueryString["oclcNumber"] ?? "";
        var held = holdings.TryGetValue(oclc, out var symbols) ? symbols : new List<string>();
        var record = records.FirstOrDefault(r => OclcNumber(r) == oclc);
        var away = unavailable.TryGetValue(oclc, out var statuses) ? statuses : new Dictionary<string, string>();
        // The registry's answer: its availability option lists each holding library with its copies.
        var response = new XElement(Aq + "AvailabilityQueryResponse",
            new XElement(Aq + "aqRecords", new XElement(Aq + "record", new XAttribute("oclcNumber", oclc),
                new XElement(Aq + "holdings", new XElement(Aq + "holding", new XAttribute("registryId", context.Request.QueryString["registryId"] ?? ""),
                    new XElement("ItemAvailabilityResponse", new XElement("resolverResponse", new XElement("availabilityOption",
                        new XElement("holdings", held.Select(symbol => new XElement("holding", new XAttribute("symbol", symbol), new XElement("detail",
                            new XElement("available", away.ContainsKey(symbol) ? "false" : "true"),
                            new XElement("callNumber", record == null ? "" : Sub(record, "050", "ab")),
                            new XElement("status", away.GetValueOrDefault(symbol, "Available"))))))))))))));
        SendXml(context.Response, response);
    }
}
