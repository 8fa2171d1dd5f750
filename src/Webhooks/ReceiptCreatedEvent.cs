/*
 * Models the checkout.receipt.created webhook payload for System.Text.Json: invoice and receipt
 * identifiers and numbers, plus a nested subscription detail object. Unmatched JSON properties at
 * either level are kept in that level's Extra dictionary and written back on serialization.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// checkout.receipt.created
/// </summary>
public sealed class ReceiptCreatedEvent : PingPongWebhookEvent
{
    [JsonPropertyName("invoice_id")]
    [PingPongMaxLength(64)]
    public string InvoiceId { get; set; } = default!;

    [JsonPropertyName("invoice_number")]
    [PingPongMaxLength(64)]
    public string InvoiceNumber { get; set; } = default!;

    [JsonPropertyName("receipt_id")]
    [PingPongMaxLength(64)]
    public string ReceiptId { get; set; } = default!;

    [JsonPropertyName("receipt_number")]
    [PingPongMaxLength(64)]
    public string ReceiptNumber { get; set; } = default!;

    /// <summary>
    /// The nested type matches the invoice events' subscription_detail in shape but is a separate
    /// class and is not assignable to theirs. A payload without subscription_detail leaves this
    /// property null.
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
        /// StartAt and EndAt stay raw strings, so any text is accepted here without date parsing.
        /// </summary>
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
