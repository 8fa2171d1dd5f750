/*
 * Defines classes that System.Text.Json reads and writes for five subscription webhook payloads.
 * Each class derives from PingPongWebhookEvent and binds its properties to snake_case JSON keys
 * through JsonPropertyName. Nested classes model the price, period, pending-update,
 * previous-attribute and record-list sub-objects. Every declared property is nullable, so a key
 * missing from the payload leaves null rather than a default value. Every class, nested ones
 * included, keeps unmatched keys in an Extra dictionary so they survive a read-then-write round
 * trip. The classes hold no logic: timestamps, amounts and statuses stay as the raw values they
 * arrive as.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// Carries the subscription's current terms at the top level. A pending_update object holds a
/// second set of terms with its own effective mode, effective time, price, period, period count and
/// end time. Its nested types are separate from the same-named nested types of the other event
/// classes, even where their members match. Copying a price or period from one event class to
/// another therefore needs a field-by-field mapping rather than an assignment.
/// </summary>
public sealed class SubscriptionPlanChangeScheduledEvent : PingPongWebhookEvent
{
    /// <summary>
    /// Each string property here passes a number to PingPongMaxLength. Most identifiers and
    /// timestamps pass 64, while status passes 16. Changing a number changes only what the
    /// attribute carries; the JSON binding is unaffected.
    /// </summary>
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
    /// The JSON key is update_at exactly as written. The C# property can be renamed freely, but
    /// editing the attribute string changes the key that is read from and written to the payload.
    /// </summary>
    [JsonPropertyName("update_at")]
    [PingPongMaxLength(64)]
    public string? UpdateAt { get; set; }

    /// <summary>
    /// StartAt, EndAt and the other timestamp properties are kept as unparsed strings. Comparing or
    /// ordering them needs a parse step by whoever consumes the event.
    /// </summary>
    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string? StartAt { get; set; }

    [JsonPropertyName("end_at")]
    [PingPongMaxLength(64)]
    public string? EndAt { get; set; }

    /// <summary>
    /// Inside this class the name FlatPriceObject resolves to the nested class declared within it,
    /// not to any other event's class of the same name.
    /// </summary>
    [JsonPropertyName("flat_price")]
    public FlatPriceObject? FlatPrice { get; set; }

    [JsonPropertyName("period")]
    public PeriodObject? Period { get; set; }

    /// <summary>
    /// Counts are long? so an absent key, which gives null, stays distinguishable from an explicit
    /// 0.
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

    /// <summary>
    /// A nullable bool keeps three states: true, false, and null when the payload omits the key. A
    /// null check must come before treating the value as false.
    /// </summary>
    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    /// <summary>
    /// PendingUpdate is null when the payload has no pending_update key.
    /// </summary>
    [JsonPropertyName("pending_update")]
    public PendingUpdateObject? PendingUpdate { get; set; }

    /// <summary>
    /// JsonExtensionData gathers every key of this object that matches no declared property, whole
    /// nested values included. It stays null when every key matches. When the object is serialized,
    /// the entries are written back as ordinary properties beside the declared ones.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        /// <summary>
        /// The amount is declared as a string, so no numeric conversion happens in this class. Any
        /// arithmetic on it needs an explicit parse.
        /// </summary>
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string? Currency { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Pairs a numeric count with a unit string. The unit is free text with no check against a set
    /// of allowed values.
    /// </summary>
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

    /// <summary>
    /// Declares its own FlatPriceObject and PeriodObject, which hide the enclosing event's classes
    /// of the same names. C# name lookup finds the nearest enclosing declaration first.
    /// </summary>
    public sealed class PendingUpdateObject
    {
        [JsonPropertyName("effective_mode")]
        [PingPongMaxLength(16)]
        public string? EffectiveMode { get; set; }

        [JsonPropertyName("effective_at")]
        [PingPongMaxLength(64)]
        public string? EffectiveAt { get; set; }

        /// <summary>
        /// Here FlatPriceObject means the nested PendingUpdateObject.FlatPriceObject. It has the
        /// same members as the event-level class but is a different type, so an instance of one
        /// cannot be assigned to a property of the other.
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// This end time belongs to the pending terms and is held apart from the event's top-level
        /// EndAt.
        /// </summary>
        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Has the same shape as the event-level price class but is its own type, reached only
        /// through PendingUpdate.FlatPrice.
        /// </summary>
        public sealed class FlatPriceObject
        {
            [JsonPropertyName("amount")]
            [PingPongMaxLength(32)]
            public string? Amount { get; set; }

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
    }
}

/// <summary>
/// Repeats every top-level property of the scheduled plan-change event, then adds a result code, a
/// result message and two record lists. Its nested types are still its own, so neither event's
/// objects can be passed where the other's are expected.
/// </summary>
public sealed class SubscriptionPlanChangeFailedEvent : PingPongWebhookEvent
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

    [JsonPropertyName("pending_update")]
    public PendingUpdateObject? PendingUpdate { get; set; }

    /// <summary>
    /// ResultCode passes 64 to PingPongMaxLength and ResultMessage passes 256, the largest number
    /// in this file.
    /// </summary>
    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(256)]
    public string? ResultMessage { get; set; }

    /// <summary>
    /// The list is null when the key is absent and empty when the payload sends an empty array;
    /// code iterating it has to handle both.
    /// </summary>
    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem>? PaymentRecords { get; set; }

    [JsonPropertyName("refund_records")]
    public List<RefundRecordsItem>? RefundRecords { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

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

    public sealed class PendingUpdateObject
    {
        [JsonPropertyName("effective_mode")]
        [PingPongMaxLength(16)]
        public string? EffectiveMode { get; set; }

        [JsonPropertyName("effective_at")]
        [PingPongMaxLength(64)]
        public string? EffectiveAt { get; set; }

        /// <summary>
        /// As in the other pending-update class, FlatPriceObject and PeriodObject here resolve to
        /// the classes nested inside this PendingUpdateObject.
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        public sealed class FlatPriceObject
        {
            [JsonPropertyName("amount")]
            [PingPongMaxLength(32)]
            public string? Amount { get; set; }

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
    }

    /// <summary>
    /// The key period is a plain number here, while the event's own period key holds an object with
    /// count and unit. The same key has a different shape at each nesting level, so the two cannot
    /// share a type.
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
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Declares only three identifiers. Any other key a refund record carries lands in its Extra
    /// dictionary.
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
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}

/// <summary>
/// Drops pending_update and adds previous_attributes, cancel_reason and refund_records. A payload
/// that still contains a pending_update key gets that key kept in Extra rather than failing to
/// deserialize.
/// </summary>
public sealed class SubscriptionCancelledEvent : PingPongWebhookEvent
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

    /// <summary>
    /// Null when the payload has no previous_attributes key.
    /// </summary>
    [JsonPropertyName("previous_attributes")]
    public PreviousAttributesObject? PreviousAttributes { get; set; }

    /// <summary>
    /// The cancel reason is free text passing 64 to PingPongMaxLength, with no fixed set of values
    /// enforced here.
    /// </summary>
    [JsonPropertyName("cancel_reason")]
    [PingPongMaxLength(64)]
    public string? CancelReason { get; set; }

    [JsonPropertyName("refund_records")]
    public List<RefundRecordsItem>? RefundRecords { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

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

    /// <summary>
    /// Declares only status. Any other prior value the payload lists ends up in this object's Extra
    /// dictionary.
    /// </summary>
    public sealed class PreviousAttributesObject
    {
        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Same members as the failed plan-change event's refund record, but a separate type, so lists
    /// of one cannot be assigned to the other.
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
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}

/// <summary>
/// Declares the top-level subscription fields with no pending update, no result fields and no
/// record lists. Any such keys present in a payload are kept in Extra.
/// </summary>
public sealed class SubscriptionCancellationScheduledEvent : PingPongWebhookEvent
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

    /// <summary>
    /// Null when the key is omitted, so a missing flag is not the same as false.
    /// </summary>
    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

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
}

/// <summary>
/// Declares exactly the same JSON keys as the scheduled-cancellation event. Because the JSON shape
/// alone cannot tell the two apart, the class to deserialize into has to be chosen before reading
/// the payload.
/// </summary>
public sealed class SubscriptionCancellationRevokedEvent : PingPongWebhookEvent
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

    /// <summary>
    /// Null when the key is omitted, which differs from an explicit false.
    /// </summary>
    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_at")]
    [PingPongMaxLength(64)]
    public string? CancelAt { get; set; }

    /// <summary>
    /// Any key this class does not declare, such as a pending update or refund records, is kept
    /// here.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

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
}
