/*
 * Models the JSON body returned when querying a single subscription: a result code and message,
 * status and cancellation details, the billing period and price, trial, goods and start and end
 * times, plus lists of payment and refund records. The nested objects are classes inside
 * SubscriptionsQueryResponse, so they share no types with the same-named nested classes of
 * SubscriptionsSessionsCreateRequest, even where the fields match. No member here carries the
 * required marker, so any field may be absent. In that case reference members stay null and
 * nullable numbers and flags stay null. Each class keeps unmapped JSON members in its own Extra
 * dictionary.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

public sealed class SubscriptionsQueryResponse
{
    /// <summary>
    /// Carries a 64-character limit, unlike RequestId in SubscriptionsPaymentsQueryResponse, which
    /// has no length marker.
    /// </summary>
    [JsonPropertyName("request_id")]
    [PingPongMaxLength(64)]
    public string RequestId { get; set; } = default!;

    [JsonPropertyName("partner_subscription_id")]
    [PingPongMaxLength(64)]
    public string PartnerSubscriptionId { get; set; } = default!;

    [JsonPropertyName("subscription_id")]
    [PingPongMaxLength(64)]
    public string SubscriptionId { get; set; } = default!;

    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string ResultCode { get; set; } = default!;

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(500)]
    public string ResultMessage { get; set; } = default!;

    /// <summary>
    /// A string restricted by marker to five values. CancelAtPeriodEnd and CancelReason below are
    /// independent fields, and nothing in this class ties them to a CANCELLED status.
    /// </summary>
    [JsonPropertyName("status")]
    [PingPongMaxLength(32)]
    [PingPongValues("PENDING", "IN_TRIAL", "ACTIVE", "PAST_DUE", "CANCELLED")]
    public string Status { get; set; } = default!;

    /// <summary>
    /// CurrentPeriod and TotalPeriodCount are nullable longs, so a missing value reads as null and
    /// stays distinguishable from 0.
    /// </summary>
    [JsonPropertyName("current_period")]
    public long? CurrentPeriod { get; set; }

    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    [JsonPropertyName("cancel_reason")]
    [PingPongMaxLength(32)]
    [PingPongValues("USER_REQUESTED", "MERCHANT_REQUESTED", "PAYMENT_RETRY_EXHAUSTED", "PLAN_ENDED")]
    public string CancelReason { get; set; } = default!;

    [JsonPropertyName("description")]
    [PingPongMaxLength(256)]
    public string Description { get; set; } = default!;

    /// <summary>
    /// Period, FlatPrice, Trial, AutoRecovery and Goods use default!, so each is null at runtime
    /// when the JSON omits it, despite the non-nullable declaration. Null-check them before reading
    /// their members.
    /// </summary>
    [JsonPropertyName("period")]
    public PeriodObject Period { get; set; } = default!;

    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    [JsonPropertyName("flat_price")]
    public FlatPriceObject FlatPrice { get; set; } = default!;

    [JsonPropertyName("trial")]
    public TrialObject Trial { get; set; } = default!;

    [JsonPropertyName("notify_url")]
    [PingPongMaxLength(256)]
    public string NotifyUrl { get; set; } = default!;

    /// <summary>
    /// StartAt and EndAt are raw strings of up to 64 characters and are not parsed into dates here.
    /// </summary>
    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string StartAt { get; set; } = default!;

    [JsonPropertyName("end_at")]
    [PingPongMaxLength(64)]
    public string EndAt { get; set; } = default!;

    [JsonPropertyName("auto_recovery")]
    public AutoRecoveryObject AutoRecovery { get; set; } = default!;

    [JsonPropertyName("goods")]
    public GoodsObject Goods { get; set; } = default!;

    /// <summary>
    /// PaymentRecords and RefundRecords both stay null, not empty, when the response omits them.
    /// </summary>
    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem> PaymentRecords { get; set; } = default!;

    [JsonPropertyName("refund_records")]
    public List<RefundRecordsItem> RefundRecords { get; set; } = default!;

    [JsonExtensionData]
    public Dictionary<string, JsonElement> Extra { get; set; } = new();

    /// <summary>
    /// Has the same fields and limits as SubscriptionsSessionsCreateRequest.PeriodObject, but
    /// without its required markers on Unit and Count.
    /// </summary>
    public sealed class PeriodObject
    {
        [JsonPropertyName("unit")]
        [PingPongMaxLength(16)]
        [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
        public string Unit { get; set; } = default!;

        [JsonPropertyName("count")]
        public long? Count { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongMaxLength(12)]
        public string Amount { get; set; } = default!;

        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string Currency { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    public sealed class TrialObject
    {
        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string StartAt { get; set; } = default!;

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string EndAt { get; set; } = default!;

        /// <summary>
        /// Sits beside StartAt and EndAt as a separate field; nothing here checks that the day
        /// count agrees with the two timestamps.
        /// </summary>
        [JsonPropertyName("period_days")]
        public long? PeriodDays { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    public sealed class AutoRecoveryObject
    {
        [JsonPropertyName("enabled")]
        public bool? Enabled { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    public sealed class GoodsObject
    {
        [JsonPropertyName("description")]
        public string Description { get; set; } = default!;

        [JsonPropertyName("name")]
        public string Name { get; set; } = default!;

        [JsonPropertyName("sku")]
        public string Sku { get; set; } = default!;

        /// <summary>
        /// Text of at most 12 characters, like FlatPrice.Amount, rather than a parsed number.
        /// </summary>
        [JsonPropertyName("price")]
        [PingPongMaxLength(12)]
        public string Price { get; set; } = default!;

        [JsonPropertyName("quantity")]
        public long? Quantity { get; set; }

        [JsonPropertyName("img_url")]
        [PingPongMaxLength(256)]
        public string ImgUrl { get; set; } = default!;

        [JsonPropertyName("category")]
        [PingPongMaxLength(16)]
        [PingPongValues("DIGITAL", "PHYSICAL", "SERVICE")]
        public string Category { get; set; } = default!;

        [JsonPropertyName("seller_id")]
        public string SellerId { get; set; } = default!;

        [JsonPropertyName("partner_seller_id")]
        public string PartnerSellerId { get; set; } = default!;

        [JsonPropertyName("partner_order_id")]
        public string PartnerOrderId { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    /// <summary>
    /// Holds only a partner transaction id and a period per record. The fuller record shape, with
    /// status, amount and payment method, is SubscriptionsPaymentsQueryResponse.PaymentRecordsItem.
    /// </summary>
    public sealed class PaymentRecordsItem
    {
        [JsonPropertyName("partner_transaction_id")]
        [PingPongMaxLength(64)]
        public string PartnerTransactionId { get; set; } = default!;

        [JsonPropertyName("period")]
        public long? Period { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    /// <summary>
    /// Pairs a partner refund id with an original partner transaction id. Both carry the same
    /// 64-character marker as PaymentRecordsItem.PartnerTransactionId, so the values can be
    /// compared as plain strings.
    /// </summary>
    public sealed class RefundRecordsItem
    {
        [JsonPropertyName("partner_refund_id")]
        [PingPongMaxLength(64)]
        public string PartnerRefundId { get; set; } = default!;

        [JsonPropertyName("original_partner_transaction_id")]
        [PingPongMaxLength(64)]
        public string OriginalPartnerTransactionId { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }
}
