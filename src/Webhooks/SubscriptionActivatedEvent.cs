/*
 * Models a subscription webhook payload for System.Text.Json. It holds the subscription ids and
 * status, the price and billing period as nested objects, period counters and timestamps, the
 * earlier status in previous_attributes, and a list linking each billed period to its transaction.
 * Every member is nullable, and each class, nested ones included, keeps unknown keys in its own
 * Extra dictionary. Its members and nested types match the subscription-created event's one for
 * one, yet they are distinct types, so values pass between the two classes only by copying field
 * by field.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class SubscriptionActivatedEvent : PingPongWebhookEvent
{
    [JsonPropertyName("event")]
    [PingPongMaxLength(64)]
    public string? Event { get; set; }

    [JsonPropertyName("notify_type")]
    [PingPongMaxLength(64)]
    public string? NotifyType { get; set; }

    [JsonPropertyName("partner_subscription_id")]
    [PingPongMaxLength(64)]
    public string? PartnerSubscriptionId { get; set; }

    [JsonPropertyName("request_id")]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("subscription_id")]
    [PingPongMaxLength(64)]
    public string? SubscriptionId { get; set; }

    [JsonPropertyName("status")]
    [PingPongMaxLength(16)]
    public string? Status { get; set; }

    [JsonPropertyName("update_at")]
    [PingPongMaxLength(64)]
    public string? UpdateAt { get; set; }

    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string? StartAt { get; set; }

    [JsonPropertyName("end_at")]
    [PingPongMaxLength(64)]
    public string? EndAt { get; set; }

    [JsonPropertyName("flat_price")]
    public FlatPriceObject? FlatPrice { get; set; }

    [JsonPropertyName("period")]
    public PeriodObject? Period { get; set; }

    /// <summary>
    /// Both counters are JSON integers read as long?. A fraction or an out-of-range number fails
    /// deserialization, and a missing key leaves null.
    /// </summary>
    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    [JsonPropertyName("current_period")]
    public long? CurrentPeriod { get; set; }

    [JsonPropertyName("current_period_start_at")]
    [PingPongMaxLength(64)]
    public string? CurrentPeriodStartAt { get; set; }

    [JsonPropertyName("current_period_end_at")]
    [PingPongMaxLength(64)]
    public string? CurrentPeriodEndAt { get; set; }

    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    /// <summary>
    /// Declares a single key, status, which sits alongside Status on the outer object. Any other
    /// keys in this block go to its own Extra.
    /// </summary>
    [JsonPropertyName("previous_attributes")]
    public PreviousAttributesObject? PreviousAttributes { get; set; }

    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem>? PaymentRecords { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

        /// <summary>
        /// The currency cap attribute here is 3, while the top-level currency fields of the payment
        /// and refund events carry 4.
        /// </summary>
        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string? Currency { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class PeriodObject
    {
        [JsonPropertyName("count")]
        public long? Count { get; set; }

        [JsonPropertyName("unit")]
        [PingPongMaxLength(64)]
        public string? Unit { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class PreviousAttributesObject
    {
        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class PaymentRecordsItem
    {
        /// <summary>
        /// A JSON integer read as long?, pairing a period number with that period's transaction
        /// ids.
        /// </summary>
        [JsonPropertyName("period")]
        public long? Period { get; set; }

        [JsonPropertyName("transaction_id")]
        [PingPongMaxLength(64)]
        public string? TransactionId { get; set; }

        [JsonPropertyName("partner_transaction_id")]
        [PingPongMaxLength(64)]
        public string? PartnerTransactionId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
