/*
 * Models the checkout.invoice.created and checkout.invoice.finalized webhook payloads for
 * System.Text.Json. Both events carry an invoice id and a nested subscription detail object, and
 * the finalized event adds the invoice number. Each class, nested ones included, keeps unmatched
 * JSON properties in its own Extra dictionary, so fields the model lacks survive a read-and-write
 * round trip.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// checkout.invoice.created
/// </summary>
public sealed class InvoiceCreatedEvent : PingPongWebhookEvent
{
    /// <summary>
    /// Set to null behind the null-forgiving operator, so if the payload omits invoice_id the
    /// property stays null despite its non-nullable type.
    /// </summary>
    [JsonPropertyName("invoice_id")]
    [PingPongMaxLength(64)]
    public string InvoiceId { get; set; } = default!;

    /// <summary>
    /// Typed as this event's own nested class, which is a different type from
    /// InvoiceFinalizedEvent.SubscriptionDetailObject even though the JSON shape matches, so values
    /// can't be assigned across events without copying fields.
    /// </summary>
    [JsonPropertyName("subscription_detail")]
    public SubscriptionDetailObject SubscriptionDetail { get; set; } = default!;

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class SubscriptionDetailObject
    {
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string SubscriptionId { get; set; } = default!;

        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string PartnerSubscriptionId { get; set; } = default!;

        /// <summary>
        /// Start and end times stay as raw strings and the serializer does no date parsing, so any
        /// conversion to a date type must happen after deserialization.
        /// </summary>
        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string StartAt { get; set; } = default!;

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string EndAt { get; set; } = default!;

        /// <summary>
        /// Collects properties inside subscription_detail that match none of the four fields above;
        /// the outer Extra never sees them.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}

/// <summary>
/// checkout.invoice.finalized
/// </summary>
public sealed class InvoiceFinalizedEvent : PingPongWebhookEvent
{
    [JsonPropertyName("invoice_id")]
    [PingPongMaxLength(64)]
    public string InvoiceId { get; set; } = default!;

    /// <summary>
    /// Only the finalized event maps invoice_number; an invoice_number sent on a created payload
    /// would land in InvoiceCreatedEvent.Extra instead.
    /// </summary>
    [JsonPropertyName("invoice_number")]
    [PingPongMaxLength(64)]
    public string InvoiceNumber { get; set; } = default!;

    [JsonPropertyName("subscription_detail")]
    public SubscriptionDetailObject SubscriptionDetail { get; set; } = default!;

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class SubscriptionDetailObject
    {
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string SubscriptionId { get; set; } = default!;

        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string PartnerSubscriptionId { get; set; } = default!;

        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string StartAt { get; set; } = default!;

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string EndAt { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
