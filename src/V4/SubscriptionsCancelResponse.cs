/*
 * Holds the outcome of a cancellation: the result code and message, the subscription's
 * identifiers, its new status, and the timing and reason of the cancel. It also snapshots the plan
 * as a billing period, a total period count, a flat price and an auto-recovery setting. Unlike the
 * dispute responses above, every string field here declares a length cap, and several also declare
 * allowed values. Each nested object keeps its own Extra dictionary for unknown JSON fields.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// SubscriptionsService/CancelSubscription response
/// </summary>
public sealed class SubscriptionsCancelResponse
{
    [JsonPropertyName("request_id")]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("partner_subscription_id")]
    [PingPongMaxLength(64)]
    public string? PartnerSubscriptionId { get; set; }

    [JsonPropertyName("subscription_id")]
    [PingPongMaxLength(64)]
    public string? SubscriptionId { get; set; }

    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(500)]
    public string? ResultMessage { get; set; }

    /// <summary>
    /// Limited by PingPongValues to five statuses. The longest, CANCELLED, uses 9 of the 32 allowed
    /// characters.
    /// </summary>
    [JsonPropertyName("status")]
    [PingPongMaxLength(32)]
    [PingPongValues("PENDING", "IN_TRIAL", "ACTIVE", "PAST_DUE", "CANCELLED")]
    public string? Status { get; set; }

    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    /// <summary>
    /// Limited to four listed reasons. The longest, PAYMENT_RETRY_EXHAUSTED, is 23 characters and
    /// fits the 64 cap.
    /// </summary>
    [JsonPropertyName("cancel_reason")]
    [PingPongMaxLength(64)]
    [PingPongValues("USER_REQUESTED", "PARTNER_REQUESTED", "PAYMENT_RETRY_EXHAUSTED", "PLAN_ENDED")]
    public string? CancelReason { get; set; }

    [JsonPropertyName("description")]
    [PingPongMaxLength(256)]
    public string? Description { get; set; }

    /// <summary>
    /// Period, TotalPeriodCount and FlatPrice describe the plan being cancelled. The counts are
    /// longs with no declared range.
    /// </summary>
    [JsonPropertyName("period")]
    public PeriodObject? Period { get; set; }

    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    [JsonPropertyName("flat_price")]
    public FlatPriceObject? FlatPrice { get; set; }

    [JsonPropertyName("notify_url")]
    [PingPongMaxLength(256)]
    public string? NotifyUrl { get; set; }

    /// <summary>
    /// StartAt, EndAt and CancelAt are strings capped at 64 characters, and no date format is
    /// parsed here.
    /// </summary>
    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string? StartAt { get; set; }

    [JsonPropertyName("end_at")]
    [PingPongMaxLength(64)]
    public string? EndAt { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    [JsonPropertyName("auto_recovery")]
    public AutoRecoveryObject? AutoRecovery { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class PeriodObject
    {
        /// <summary>
        /// Limited to DAY, WEEK, MONTH or YEAR, and read together with Count in the same object.
        /// </summary>
        [JsonPropertyName("unit")]
        [PingPongMaxLength(16)]
        [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
        public string? Unit { get; set; }

        [JsonPropertyName("count")]
        public long? Count { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class FlatPriceObject
    {
        /// <summary>
        /// The amount is text of up to 12 characters, paired with a currency of at most 3.
        /// </summary>
        [JsonPropertyName("amount")]
        [PingPongMaxLength(12)]
        public string? Amount { get; set; }

        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string? Currency { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class AutoRecoveryObject
    {
        /// <summary>
        /// Nullable, so an absent flag reads as null rather than false.
        /// </summary>
        [JsonPropertyName("enabled")]
        public bool? Enabled { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
