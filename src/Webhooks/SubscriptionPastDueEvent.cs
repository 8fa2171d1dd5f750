using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class SubscriptionPastDueEvent : PingPongWebhookEvent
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

    [JsonPropertyName("previous_attributes")]
    public PreviousAttributesObject? PreviousAttributes { get; set; }

    /// <summary>
    /// A missing key leaves this null, while an empty JSON array gives an empty list. Each element
    /// carries a period number plus transaction_id and partner_transaction_id.
    /// </summary>
    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem>? PaymentRecords { get; set; }

    /// <summary>
    /// Its RedirectUrl has the widest length bound in the file, 256, against 64 for ids and
    /// timestamps.
    /// </summary>
    [JsonPropertyName("action")]
    public ActionObject? Action { get; set; }

    /// <summary>
    /// Unmatched top-level members collect here and are written back on serialization; the
    /// dictionary stays null when every key was mapped.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

    /// <summary>
    /// Nested types belong to this event, so this FlatPriceObject is a different type from the
    /// same-named class in the other events even though the shapes match. A value cannot be
    /// assigned across events without copying each field.
    /// </summary>
    public sealed class FlatPriceObject
    {
        /// <summary>
        /// Amount is kept as a string, so the text passes through without decimal parsing or
        /// rounding. Its bound is 32, while Currency below has 3.
        /// </summary>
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

    public sealed class PreviousAttributesObject
    {
        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Period is a long, so a fractional JSON number or one outside the long range makes
    /// deserialization throw instead of truncating.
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

    public sealed class ActionObject
    {
        [JsonPropertyName("redirect_url")]
        [PingPongMaxLength(256)]
        public string? RedirectUrl { get; set; }

        /// <summary>
        /// Expiry is kept as raw text, so comparing it with a clock needs a parse first.
        /// </summary>
        [JsonPropertyName("action_expired_at")]
        [PingPongMaxLength(64)]
        public string? ActionExpiredAt { get; set; }

        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }
}
