// Stand-in for the ILLiad web platform, the REST service that RalbeTec.ILLiad.WebPlatformInterface calls.
// Written from the client's actions; it keeps what it is given in memory and answers from that.
// Every call except the Article Exchange download must carry the ApiKey, TimeStamp and Signature
// headers of 002's SignatureHeaderProviderBase: Base64(HMAC-SHA1(key "secret&apiKey",
// "url&apiKey&timestamp")), the URL URL-decoded.
// Supplier profiles are read from OCLC's Policies Directory (the OCLC stand-in's) with the WSKey given.
// Usage: WebPlatform <port> [apiKey] [secret] [policiesDirectory]   base URL http://127.0.0.1:<port>/
//   apiKey: the only key accepted (any key when left out); secret: the shared secret
//   (default: the value 002's CommunicationSignature holds); policiesDirectory: the Policies
//   Directory's address (default: the OCLC stand-in's, http://127.0.0.1:18089/illpolicies/).
using System.Collections.Concurrent;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var port = args.Length > 0 ? int.Parse(args[0]) : 8380;
var apiKey = args.Length > 1 && args[1] != "" ? args[1] : null;
var secret = args.Length > 2 ? args[2] : Guid.Empty.ToString();
var policiesDirectory = new HttpClient { BaseAddress = new Uri(args.Length > 3 ? args[3] : "http://127.0.0.1:18089/illpolicies/") };

var externalRequests = new ConcurrentDictionary<int, JsonObject>();
var documents = new ConcurrentDictionary<string, (string Password, string FileName, byte[] Data)>();
var transactionDocuments = new ConcurrentDictionary<int, string>();
var tokens = new ConcurrentDictionary<string, JsonObject>();
var payments = new ConcurrentDictionary<string, JsonObject>();

var builder = WebApplication.CreateBuilder();
builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
builder.Logging.ClearProviders();
var app = builder.Build();

IResult Error(int status, string message) => Results.Json(new { Message = message }, statusCode: status);
string BaseUrl(HttpRequest r) => $"{r.Scheme}://{r.Host}/";
string NewId() => Guid.NewGuid().ToString("N");

// Checks the signature headers before any route runs.
app.Use(async (context, next) =>
{
    if (context.Request.Path.StartsWithSegments("/Oclc/ArticleExchange/Documents")) { await next(); return; }
    var h = context.Request.Headers;
    string key = h["ApiKey"].ToString(), timestamp = h["TimeStamp"].ToString(), signature = h["Signature"].ToString();
    string? problem = null;
    if (key == "" || timestamp == "" || signature == "") problem = "The request is not signed.";
    else if (apiKey != null && !string.Equals(key, apiKey, StringComparison.OrdinalIgnoreCase)) problem = "The API key is not known.";
    else if (!long.TryParse(timestamp, out var seconds) || Math.Abs(DateTimeOffset.UtcNow.ToUnixTimeSeconds() - seconds) > 900) problem = "The request timestamp is out of range.";
    else
    {
        var url = WebUtility.UrlDecode($"{context.Request.Scheme}://{context.Request.Host}{context.Request.Path.ToUriComponent()}{context.Request.QueryString.ToUriComponent()}");
        using var hmac = new HMACSHA1(Encoding.ASCII.GetBytes($"{secret}&{key}"));
        var expected = Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes($"{url}&{key}&{timestamp}")));
        if (expected != signature) problem = "The request signature is not valid.";
    }
    if (problem != null) { await Error(401, problem).ExecuteAsync(context); return; }
    await next();
});

// External requests: stored with PUT, read by status, cancelled.
app.MapPut("/ExternalRequests/{id:int}", async (int id, HttpRequest r) =>
{
    var node = (await JsonNode.ParseAsync(r.Body))!.AsObject();
    node["ID"] = id;
    node["StatusDetails"] ??= new JsonArray();
    externalRequests[id] = node;
    return Results.Json(node);
});
app.MapGet("/ExternalRequests/Status", (string? ids) =>
{
    var wanted = (ids ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(int.Parse);
    return Results.Json(wanted.Where(externalRequests.ContainsKey).Select(i => externalRequests[i]).ToList());
});
app.MapPost("/ExternalRequests/{id:int}/Cancel", (int id) =>
{
    if (!externalRequests.TryGetValue(id, out var request)) return Error(404, $"External request {id} was not found.");
    var details = request["StatusDetails"]!.AsArray();
    lock (details)
    {
        if (details.Any(d => (string?)d?["Type"] == "Cancel")) return Error(409, $"External request {id} is already cancelled.");
        details.Add(new JsonObject { ["Type"] = "Cancel", ["Status"] = "Cancelled by Staff", ["StatusDate"] = DateTime.Now });
    }
    return Results.Ok();
});

// Policies Directory: a supplier's profile, the entry OCLC's Policies Directory gives for its symbol.
app.MapGet("/Oclc/PoliciesDirectory/SupplierProfiles/{symbol}", async (string symbol, string? wskey) =>
{
    if (string.IsNullOrEmpty(wskey)) return Error(400, "A WSKey is required.");
    using var request = new HttpRequestMessage(HttpMethod.Get, $"servicePolicy/servicePolicySupplierProfile/?inst={Uri.EscapeDataString(symbol)}");
    request.Headers.Add("wskey", wskey);
    using var response = (await policiesDirectory.SendAsync(request)).EnsureSuccessStatusCode();
    var profile = (await JsonNode.ParseAsync(await response.Content.ReadAsStreamAsync()))!["entries"]!.AsArray().FirstOrDefault()?["content"];
    return profile != null ? Results.Json(profile) : Error(404, $"No supplier profile for {symbol}.");
});

// Article Exchange: upload a document, fetch it back with its password.
app.MapPost("/Oclc/ArticleExchange/Transactions/{transactionNumber:int}/Document", async (int transactionNumber, HttpRequest r) =>
{
    var form = await r.ReadFormAsync();
    var file = form.Files["file"];
    if (file == null || file.Length == 0) return Error(400, "No document was sent.");
    using var ms = new MemoryStream();
    await file.CopyToAsync(ms);
    var id = NewId();
    var password = RandomNumberGenerator.GetString("abcdefghjkmnpqrstuvwxyz23456789", 8);
    documents[id] = (password, file.FileName, ms.ToArray());
    transactionDocuments[transactionNumber] = id;
    return Results.Json(new { Delivered = true, Exceptions = (object?)null, Url = $"{BaseUrl(r)}Oclc/ArticleExchange/Documents/{id}", Password = password });
});
app.MapGet("/Oclc/ArticleExchange/Documents/{id}", (string id, string? password) =>
    !documents.TryGetValue(id, out var doc) ? Error(404, "The document was not found.")
    : doc.Password != password ? Error(403, "The password is not valid.")
    : Results.File(doc.Data, "application/octet-stream", doc.FileName));

// The document last sent for a transaction, for the tests to see that a delivery arrived.
app.MapGet("/Oclc/ArticleExchange/Transactions/{transactionNumber:int}/Document", (int transactionNumber) =>
    transactionDocuments.TryGetValue(transactionNumber, out var id) ? Results.File(documents[id].Data, "application/octet-stream", documents[id].FileName)
    : Error(404, "No document was sent for this transaction."));

// IFM: a payment token is created, then spent by reconciling it into a payment.
app.MapPost("/Oclc/Ifm/Transactions/{transactionNumber:int}/PaymentTokens", async (int transactionNumber, HttpRequest r) =>
{
    var body = (await JsonNode.ParseAsync(r.Body))!;
    var amount = body["Amount"]!.GetValue<decimal>();
    if (amount <= 0) return Error(400, "The amount must be greater than zero.");
    var id = NewId();
    var token = new JsonObject
    {
        ["Id"] = id, ["Link"] = $"{BaseUrl(r)}Oclc/Ifm/Transactions/{transactionNumber}/PaymentTokens/{id}",
        ["SpendingLimit"] = amount, ["Payee"] = new JsonObject { ["Symbol"] = (string?)body["Payee"] },
        ["Used"] = false, ["Expires"] = DateTime.UtcNow.AddDays(30), ["TransactionNumber"] = transactionNumber
    };
    tokens[id] = token;
    return Results.Json(token);
});
app.MapPost("/Oclc/Ifm/Transactions/{transactionNumber:int}/Payments/{tokenId}", async (int transactionNumber, string tokenId, HttpRequest r) =>
{
    var body = (await JsonNode.ParseAsync(r.Body))!;
    if (!tokens.TryGetValue(tokenId, out var token) || (int)token["TransactionNumber"]! != transactionNumber)
        return Error(404, $"Payment token {tokenId} was not found for transaction {transactionNumber}.");
    lock (token)
    {
        if ((bool)token["Used"]!) return Error(409, $"Payment token {tokenId} has already been used.");
        token["Used"] = true;
    }
    var id = NewId();
    var payment = new JsonObject
    {
        ["Id"] = id, ["Link"] = $"{BaseUrl(r)}Oclc/Ifm/Transactions/{transactionNumber}/Payments/{tokenId}",
        ["paymentToken"] = tokenId, ["Payee"] = token["Payee"]!.DeepClone(), ["TotalPayment"] = token["SpendingLimit"]!.DeepClone(),
        ["Items"] = new JsonArray(), ["PayeeOrderNumber"] = transactionNumber.ToString(), ["VendorCustomerId"] = (string?)body["Username"]
    };
    payments[tokenId] = payment;
    return Results.Json(payment);
});
app.MapGet("/Oclc/Ifm/Transactions/{transactionNumber:int}/Payments/{tokenId}", (int transactionNumber, string tokenId) =>
    payments.TryGetValue(tokenId, out var payment) && (string?)payment["PayeeOrderNumber"] == transactionNumber.ToString()
        ? Results.Json(payment) : Error(404, $"No payment was made with token {tokenId} for transaction {transactionNumber}."));

app.MapFallback(() => Error(404, "No such route."));

Console.WriteLine($"WebPlatform stand-in listening on http://127.0.0.1:{port}/");
app.Run();
