using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class SubscriptionPlanChangedEvent : PingPongWebhookEvent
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

    /// <summary>
    /// Binds to the outer FlatPriceObject. The previous price inside PreviousAttributes uses the
    /// inner class, so moving data between the two needs a field-by-field copy.
    /// </summary>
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

    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    /// <summary>
    /// Here the prior values are terms rather than a status: price, period, total count and end
    /// date. Each one pairs with its top-level counterpart; for example,
    /// PreviousAttributes.Period.Count against Period.Count shows an interval change from, say, 1
    /// to 3.
    /// </summary>
    [JsonPropertyName("previous_attributes")]
    public PreviousAttributesObject? PreviousAttributes { get; set; }

    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem>? PaymentRecords { get; set; }

    /// <summary>
    /// Null when the key is absent. Each item carries two refund ids and an original partner
    /// transaction id, all bounded to 64.
    /// </summary>
    [JsonPropertyName("refund_records")]
    public List<RefundRecordsItem>? RefundRecords { get; set; }

    /// <summary>
    /// Unmatched top-level members collect here and are written back on serialization, so unknown
    /// fields are not lost.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string? Currency { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }

    public sealed class PeriodObject
    {
        [JsonPropertyName("count")]
        public long? Count { get; set; }

        [JsonPropertyName("unit")]
        [PingPongMaxLength(64)]
        public string? Unit { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Inside this class, FlatPriceObject and PeriodObject resolve to the nested declarations
    /// below, which hide the outer ones of the same name under C# lookup rules. Naming the outer
    /// type from here needs SubscriptionPlanChangedEvent.FlatPriceObject.
    /// </summary>
    public sealed class PreviousAttributesObject
    {
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        /// <summary>
        /// Null when the key is absent, and equally null for an explicit JSON null; a reader cannot
        /// tell those two apart.
        /// </summary>
        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// Kept as a string with the same 64 bound as the top-level end_at, so old and new end
        /// dates compare only as text unless parsed.
        /// </summary>
        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

        public sealed class FlatPriceObject
        {
            [JsonPropertyName("amount")]
            [PingPongMaxLength(32)]
            public string? Amount { get; set; }

            [JsonPropertyName("currency")]
            [PingPongMaxLength(3)]
            public string? Currency { get; set; }

            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// Declares unit before count, the reverse of the outer PeriodObject. Reading matches by
        /// key name, so the order of keys in the input does not matter.
        /// </summary>
        public sealed class PeriodObject
        {
            [JsonPropertyName("unit")]
            [PingPongMaxLength(64)]
            public string? Unit { get; set; }

            [JsonPropertyName("count")]
            public long? Count { get; set; }

            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// Period is a long, so a fractional or out-of-range JSON number makes deserialization throw.
    /// </summary>
    public sealed class PaymentRecordsItem
    {
        [JsonPropertyName("period")]
        public long? Period { get; set; }

        [JsonPropertyName("transaction_id")]
        [PingPongMaxLength(64)]
        public string? TransactionId { get; set; }

        [JsonPropertyName("partner_transaction_id")]
        [PingPongMaxLength(64)]
        public string? PartnerTransactionId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Each refund entry has its own Extra, so refund fields not mapped here are kept per item
    /// rather than dropped.
    /// </summary>
    public sealed class RefundRecordsItem
    {
        [JsonPropertyName("refund_id")]
        [PingPongMaxLength(64)]
        public string? RefundId { get; set; }

        [JsonPropertyName("partner_refund_id")]
        [PingPongMaxLength(64)]
        public string? PartnerRefundId { get; set; }

        [JsonPropertyName("original_partner_transaction_id")]
        [PingPongMaxLength(64)]
        public string? OriginalPartnerTransactionId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }
}
