// Stand-in for NCBI's Entrez E-utilities (esearch with history, esummary) for RalbeTec.Nlm.
// Serves the citations in citations.xml beside it over HTTP on 127.0.0.1.
// Usage: Entrez <port>   then base URL http://127.0.0.1:<port>/entrez/eutils/
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

var port = args.Length > 0 ? int.Parse(args[0]) : 8370;
var citations = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "citations.xml")).Root!.Elements("citation").ToList();
var history = new ConcurrentDictionary<string, List<string>>();

var listener = new HttpListener();
listener.Prefixes.Add($"http://127.0.0.1:{port}/");
listener.Start();
Console.WriteLine($"Entrez stand-in listening on http://127.0.0.1:{port}/entrez/eutils/");

while (true)
{
    var context = listener.GetContext();
    try
    {
        var query = context.Request.QueryString;
        var action = context.Request.Url!.Segments.Last();
        XElement result;
        if (action == "esearch.fcgi") result = Search(query);
        else if (action == "esummary.fcgi") result = Summary(query);
        else { Reply(context, 404, "text/plain", "Not found"); continue; }
        Reply(context, 200, "text/xml", new XDocument(new XDeclaration("1.0", "UTF-8", null), result).Declaration + "\n" + result);
    }
    catch (Exception ex)
    {
        Reply(context, 500, "text/plain", ex.Message);
    }
}

XElement Search(System.Collections.Specialized.NameValueCollection q)
{
    var term = q["term"] ?? "";
    if ((q["db"] ?? "pubmed") != "pubmed") return new XElement("eSearchResult", new XElement("ERROR", $"Invalid db name specified: {q["db"]}"));
    if (term.Trim().Length == 0) return new XElement("eSearchResult", new XElement("ERROR", "Empty term and query_key - nothing todo"));

    // Only uppercase AND joins clauses; OR, NOT, parentheses and automatic term mapping are not
    // handled as the real esearch handles them.
    var clauses = term.Split(" AND ", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
    var ids = citations.Where(c => clauses.All(clause => Matches(c, clause))).Select(c => (string)c.Attribute("id")!).ToList();
    int retStart = Int(q["retstart"], 0), retMax = Int(q["retmax"], 20);

    var result = new XElement("eSearchResult",
        new XElement("Count", ids.Count), new XElement("RetMax", Math.Max(0, Math.Min(retMax, ids.Count - retStart))), new XElement("RetStart", retStart));
    // A WebEnv passed in the request is ignored, so QueryKey is always 1 under a fresh WebEnv,
    // whereas NCBI adds the search to the given WebEnv under the next query key.
    if (q["usehistory"] == "y")
    {
        var webEnv = "MCID_" + Guid.NewGuid().ToString("N");
        history[webEnv] = ids;
        result.Add(new XElement("QueryKey", 1), new XElement("WebEnv", webEnv));
    }
    result.Add(new XElement("IdList", ids.Skip(retStart).Take(retMax).Select(id => new XElement("Id", id))),
        new XElement("QueryTranslation", term));
    return result;
}

XElement Summary(System.Collections.Specialized.NameValueCollection q)
{
    // Only the history form is served; an id list, which the real esummary also accepts, gets this
    // error.
    if (q["WebEnv"] == null || q["query_key"] != "1" || !history.TryGetValue(q["WebEnv"]!, out var ids))
        return new XElement("eSummaryResult", new XElement("ERROR", $"Unable to obtain query #{q["query_key"]}"));
    var page = ids.Skip(Int(q["retstart"], 0)).Take(Int(q["retmax"], 20));
    return new XElement("eSummaryResult", page.Select(id => DocSum(citations.First(c => (string)c.Attribute("id")! == id))));
}

XElement DocSum(XElement c)
{
    XElement Item(string name, string type, object value) => new XElement("Item", new XAttribute("Name", name), new XAttribute("Type", type), value);
    XElement List(string name, string child, string attribute) =>
        Item(name, "List", Split(c, attribute).Select(v => Item(child, "String", v)));
    return new XElement("DocSum", new XElement("Id", (string)c.Attribute("id")!),
        Item("PubDate", "Date", (string)c.Attribute("pubdate")!),
        Item("Source", "String", (string)c.Attribute("source")!),
        List("AuthorList", "Author", "authors"),
        Item("Title", "String", (string)c.Attribute("title")!),
        Item("Volume", "String", (string)c.Attribute("volume")!),
        Item("Issue", "String", (string)c.Attribute("issue")!),
        Item("Pages", "String", (string)c.Attribute("pages")!),
        List("LangList", "Lang", "lang"),
        Item("ISSN", "String", (string)c.Attribute("issn")!),
        List("PubTypeList", "PubType", "pubtype"),
        Item("FullJournalName", "String", (string)c.Attribute("journal")!));
}

// A clause is "text[TAG]" or plain words; plain words must all appear somewhere in the citation.
bool Matches(XElement c, string clause)
{
    var open = clause.LastIndexOf('[');
    var tag = open > 0 && clause.EndsWith(']') ? clause[(open + 1)..^1].ToUpperInvariant() : "";
    var text = (tag.Length > 0 ? clause[..open] : clause).Trim().Trim('"');
    bool Has(string value, string words) => words.Split(' ', StringSplitOptions.RemoveEmptyEntries)
        .All(w => value.Contains(w, StringComparison.OrdinalIgnoreCase));
    switch (tag)
    {
        case "PMID": case "UID": return (string)c.Attribute("id")! == text;
        case "AU": return Split(c, "authors").Any(a => a.StartsWith(text, StringComparison.OrdinalIgnoreCase));
        case "TI": return Has((string)c.Attribute("title")!, text);
        case "TA": return Has(c.Attribute("source") + " " + c.Attribute("journal"), text);
        case "PG": return ((string)c.Attribute("pages")!).StartsWith(text);
        case "VI": return (string)c.Attribute("volume")! == text;
        case "IP": return (string)c.Attribute("issue")! == text;
        case "DP": return DateMatches((string)c.Attribute("pubdate")!, text);
        default: return Has(string.Join(" ", c.Attributes().Select(a => a.Value)), text);
    }
}

// "2019", "2019/05" or "2019 May" against a publication date such as "2019 May".
bool DateMatches(string pubDate, string text)
{
    var wanted = text.Split('/', ' ', '-');
    var have = pubDate.Split(' ');
    if (wanted[0] != have[0]) return false;
    if (wanted.Length < 2) return true;
    if (have.Length < 2) return false;
    var month = DateTime.ParseExact(have[1], "MMM", CultureInfo.InvariantCulture).Month;
    return int.TryParse(wanted[1], out var m) ? m == month : wanted[1].StartsWith(have[1], StringComparison.OrdinalIgnoreCase);
}

static IEnumerable<string> Split(XElement c, string attribute) =>
    ((string)c.Attribute(attribute)!).Split(';', StringSplitOptions.RemoveEmptyEntries);

static int Int(string? value, int fallback) => int.TryParse(value, out var i) ? i : fallback;

static void Reply(HttpListenerContext context, int status, string type, string body)
{
    var bytes = Encoding.UTF8.GetBytes(body);
    context.Response.StatusCode = status;
    context.Response.ContentType = type + "; charset=UTF-8";
    context.Response.OutputStream.Write(bytes);
    context.Response.Close();
}
