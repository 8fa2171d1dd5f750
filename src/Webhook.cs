using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;
using Dravidor.Pay.PingPong.Protocol.Webhooks;

namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>The JSON settings the models are read and written with.</summary>
public static class PingPongJson
{
    /// <summary>
    /// Plain default options: the models carry their wire names in [JsonPropertyName], and
    /// numbers must be JSON numbers.
    /// </summary>
    public static readonly JsonSerializerOptions Options = new();
}

/// <summary>
/// The date formats PingPong's bodies use: ISO-8601 with an offset or `Z`, with or without
/// fractional seconds.
/// </summary>
public static class PingPongTime
{
    /// <summary>
    /// The value is converted to UTC with the fraction dropped. 14:30:00.5 at +02:00 is written as
    /// 12:30:00Z.
    /// </summary>
    public static string Format(DateTimeOffset value) =>
        value.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);

    public static DateTimeOffset? Parse(string? value)
    {
        if (string.IsNullOrWhiteSpace(value)) return null;
        var text = value.Trim();

        // PingPong sometimes writes "+0000", which the "K" specifier does not accept.
        if (text.Length > 5 &&
            (text[^5] == '+' || text[^5] == '-') &&
            text[^4..].All(char.IsDigit))
            text = text[..^2] + ":" + text[^2..];

        // "K" also matches no offset at all, and AssumeUniversal reads such a time as UTC. Text
        // that fits no format gives null.
        return DateTimeOffset.TryParseExact(text, Formats,
            CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var date)
            ? date
            : null;
    }

    /// <summary>
    /// "FFFFFFF" allows zero to seven fractional digits, so each offset style needs only two
    /// patterns.
    /// </summary>
    private static readonly string[] Formats =
    [
        "yyyy-MM-dd'T'HH:mm:ssK",
        "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFK",
        "yyyy-MM-dd'T'HH:mm:sszzz",
        "yyyy-MM-dd'T'HH:mm:ss.FFFFFFFzzz",
    ];
}

/// <summary>
/// The webhook answers: a delivered webhook is answered <see cref="Acknowledge"/>, a refused
/// one <see cref="Reject"/>.
/// </summary>
public static class PingPongWebhook
{
    /// <summary>Acknowledge a webhook — the whole of the body PingPong accepts as delivered.</summary>
    public const string Acknowledge = "success";

    /// <summary>Reject a webhook.</summary>
    public const string Reject = "fail";

    public static PingPongWebhookMessage Read(
        ReadOnlySpan<byte> body, string? signature, PingPongSignType signType, string? pingPongPublicKey)
    {
        // Verification runs on the raw bytes before any parsing. An unverified body is still
        // parsed and returned with Verified false. A missing key throws.
        var signatureOk = PingPongSignature.Verify(signType, pingPongPublicKey, body, signature);

        // A body that is not JSON throws JsonException here.
        using var document = JsonDocument.Parse(body.ToArray());
        // The clone keeps the root usable after the document is disposed.
        var root = document.RootElement.Clone();

        // Some bodies wrap the whole event (event name included) in a JSON string.
        if (root.ValueKind == JsonValueKind.String && Unwrap(root.GetString()) is { } inner)
            root = inner;

        var eventName = Recognize(root);
        // An unknown or unrecognised event leaves Event null, but the full body is still returned.
        PingPongWebhookEvent? data = eventName != null && PingPongWebhookEvents.Types.TryGetValue(eventName, out var contract)
            ? (PingPongWebhookEvent?)JsonSerializer.Deserialize(root, contract, PingPongJson.Options)
            : null;

        return new PingPongWebhookMessage(signatureOk, eventName, data, root);
    }

    /// <summary>The event name from the body itself — so a missing or altered header never points at the wrong class.</summary>
    public static string? Recognize(JsonElement root)
    {
        // Arrays, and strings that did not unwrap to an object, are never recognised.
        if (root.ValueKind != JsonValueKind.Object) return null;

        // These events carry an "event" property.
        if (root.TryGetProperty("event", out var name) &&
            name.ValueKind == JsonValueKind.String &&
            PingPongWebhookEvents.Types.ContainsKey(name.GetString()!))
            return name.GetString()!;

        // The others are recognised by their identifying property.
        if (Has(root, "dispute_id")) return "checkout.dispute";
        // Order matters. A body carrying both refund_id and transaction_id is a refund, because
        // transaction_id is tested only after the more specific ids.
        if (Has(root, "refund_id")) return "checkout.refund";
        if (Has(root, "receipt_id")) return "checkout.receipt.created";
        if (Has(root, "transaction_id")) return "checkout.payment";

        // Draft vs finalised is the invoice number: a draft has none.
        if (Has(root, "invoice_id")) return Has(root, "invoice_number") ? "checkout.invoice.finalized" : "checkout.invoice.created";
        // This is tested last, so a body with any of the ids above is never a customer update.
        if (Has(root, "customer_id")) return "checkout.customer.updated";

        return null;
    }

    private static JsonElement? Unwrap(string? text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        try
        {
            using var document = JsonDocument.Parse(text);
            // Only an object is unwrapped. A string holding an array or number leaves the outer
            // string as the root.
            return document.RootElement.ValueKind == JsonValueKind.Object ? document.RootElement.Clone() : null;
        }
        catch (JsonException) { return null; }
    }

    /// <summary>
    /// An explicit null counts as absent, so {"refund_id": null} does not make a refund.
    /// </summary>
    private static bool Has(JsonElement root, string name) =>
        root.TryGetProperty(name, out var value) && value.ValueKind is not JsonValueKind.Null and not JsonValueKind.Undefined;
}

/// <summary>
/// A webhook body: verified or not, what it was, and its JSON.
/// </summary>
/// <param name="Verified">Whether the signature verified.</param>
/// <param name="EventName">From the body, not the header.</param>
/// <param name="Event">The typed event, if the name is known.</param>
/// <param name="Body">All of it: unknown keys and every `null` survive it.</param>
public sealed record PingPongWebhookMessage(
    bool Verified,
    string? EventName,
    PingPongWebhookEvent? Event,
    JsonElement Body);
