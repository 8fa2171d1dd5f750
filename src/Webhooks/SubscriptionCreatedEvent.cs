/*
 * Models the subscription-created webhook payload for System.Text.Json with the same keys as the
 * activated event: ids and status, nested price and period objects, counters and timestamps,
 * billed-period records and previous_attributes. Members are nullable, so missing keys leave null,
 * and each class keeps undeclared keys in its own Extra dictionary. Only the order of
 * payment_records and previous_attributes differs from the activated event. The nested types are
 * separate classes, so a FlatPriceObject from one cannot be used where the other's is expected.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class SubscriptionCreatedEvent : PingPongWebhookEvent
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

    /// <summary>
    /// Timestamps, including update_at, start_at, end_at and cancel_at, are kept as text capped by
    /// attribute at 64 characters. Nothing here parses them, so their format is left to the
    /// consumer.
    /// </summary>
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

    /// <summary>
    /// A missing cancel_at_period_end leaves null, which is distinct from an explicit false.
    /// </summary>
    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem>? PaymentRecords { get; set; }

    [JsonPropertyName("previous_attributes")]
    public PreviousAttributesObject? PreviousAttributes { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

        /// <summary>
        /// Capped by attribute at 3 characters, one fewer than the cap on the top-level currency
        /// fields of the payment and refund events.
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

    public sealed class PaymentRecordsItem
    {
        /// <summary>
        /// A JSON integer read as long?. A fraction or a value beyond the Int64 range fails
        /// deserialization instead of leaving null.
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

    public sealed class PreviousAttributesObject
    {
        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
