using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// subscriptions.preview（预约计费）Request model.
/// </summary>
public sealed class SubscriptionsPreviewRequest
    {
        /// <summary>
        /// request_id: String(64) — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("request_id")]
        [PingPongRequired]
        [PingPongMaxLength(64)]
        public string RequestId { get; set; } = default!;

        /// <summary>
        /// partner_subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        /// <summary>
        /// subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string? SubscriptionId { get; set; }

        /// <summary>
        /// description: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("description")]
        [PingPongMaxLength(256)]
        public string? Description { get; set; }

        /// <summary>
        /// period: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        /// <summary>
        /// total_period_count: Long
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// flat_price: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        /// <summary>
        /// effective_mode: String(64)
        /// enum: IMMEDIATE, NEXT_CYCLE
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("effective_mode")]
        [PingPongMaxLength(64)]
        [PingPongValues("IMMEDIATE", "NEXT_CYCLE")]
        public string? EffectiveMode { get; set; }

        /// <summary>
        /// billing_action: String(64)
        /// enum: IMMEDIATE_CHARGE_AND_KEEP_CYCLE, IMMEDIATE_CHARGE_AND_RESET_CYCLE, NEXT_CYCLE_CHARGE_KEEP_CYCLE
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("billing_action")]
        [PingPongMaxLength(64)]
        [PingPongValues("IMMEDIATE_CHARGE_AND_KEEP_CYCLE", "IMMEDIATE_CHARGE_AND_RESET_CYCLE", "NEXT_CYCLE_CHARGE_KEEP_CYCLE")]
        public string? BillingAction { get; set; }

        /// <summary>
        /// proration_mode: String(64)
        /// enum: PRORATED, NONE
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("proration_mode")]
        [PingPongMaxLength(64)]
        [PingPongValues("PRORATED", "NONE")]
        public string? ProrationMode { get; set; }

        /// <summary>
        /// redirect_url: String(256) — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("redirect_url")]
        [PingPongRequired]
        [PingPongMaxLength(256)]
        public string RedirectUrl { get; set; } = default!;

        /// <summary>
        /// goods: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("goods")]
        public GoodsObject? Goods { get; set; }

        /// <summary>
        /// expire_at: String(10)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("expire_at")]
        public string? ExpireAt { get; set; }

        /// <summary>
        /// Unknown fields accepted by the spec (additionalProperties: true).
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

        /// <summary>
        /// Period for the preview request, declared separately from the response and update
        /// PeriodObject types even though the members match, so instances are not interchangeable.
        /// Unit must be one of DAY, WEEK, MONTH or YEAR, within 16 characters. Count is a nullable
        /// long with no range attribute, so zero or negative counts are passed through as written.
        /// Both members are optional, and an instance with neither set serializes with only null or
        /// extension members.
        /// </summary>
        public sealed class PeriodObject
        {
            /// <summary>
            /// unit: String(16)
            /// enum: DAY, WEEK, MONTH, YEAR
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("unit")]
            [PingPongMaxLength(16)]
            [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
            public string? Unit { get; set; }

            /// <summary>
            /// count: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("count")]
            public long? Count { get; set; }

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// Same shape and rules as the update request's FlatPriceObject, but declared as its own
        /// nested type, so a preview price cannot be reused as an update price without copying its
        /// fields. Amount and Currency start as null through default! and are marked only by
        /// PingPongRequired. Amount is capped at 12 characters including the decimal point, so
        /// "123456789.00" just fits.
        /// </summary>
        public sealed class FlatPriceObject
        {
            /// <summary>
            /// amount: String(12) — required
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("amount")]
            [PingPongRequired]
            [PingPongMaxLength(12)]
            public string Amount { get; set; } = default!;

            /// <summary>
            /// currency: String(3) — required
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("currency")]
            [PingPongRequired]
            [PingPongMaxLength(3)]
            public string Currency { get; set; } = default!;

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// In the preview request goods is optional, while the update request marks its goods as
        /// required. A request built from one type and then reused for the other must account for
        /// that difference. Only price, img_url and category carry length limits, and category is
        /// restricted to DIGITAL, PHYSICAL or SERVICE within 16 characters. Unknown JSON members on
        /// goods are collected in Extra rather than dropped.
        /// </summary>
        public sealed class GoodsObject
        {
            /// <summary>
            /// description: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("description")]
            public string? Description { get; set; }

            /// <summary>
            /// name: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("name")]
            public string? Name { get; set; }

            /// <summary>
            /// sku: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("sku")]
            public string? Sku { get; set; }

            /// <summary>
            /// price: String(12)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("price")]
            [PingPongMaxLength(12)]
            public string? Price { get; set; }

            /// <summary>
            /// quantity: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("quantity")]
            public long? Quantity { get; set; }

            /// <summary>
            /// img_url: String(256)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("img_url")]
            [PingPongMaxLength(256)]
            public string? ImgUrl { get; set; }

            /// <summary>
            /// category: String(16)
            /// enum: DIGITAL, PHYSICAL, SERVICE
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("category")]
            [PingPongMaxLength(16)]
            [PingPongValues("DIGITAL", "PHYSICAL", "SERVICE")]
            public string? Category { get; set; }

            /// <summary>
            /// seller_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("seller_id")]
            public string? SellerId { get; set; }

            /// <summary>
            /// partner_seller_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("partner_seller_id")]
            public string? PartnerSellerId { get; set; }

            /// <summary>
            /// partner_order_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("partner_order_id")]
            public string? PartnerOrderId { get; set; }

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
    }

/// <summary>
/// subscriptions.preview（预约计费）Response model.
/// </summary>
public sealed class SubscriptionsPreviewResponse
    {
        /// <summary>
        /// partner_subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        /// <summary>
        /// preview_quote_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("preview_quote_id")]
        [PingPongMaxLength(64)]
        public string? PreviewQuoteId { get; set; }

        /// <summary>
        /// result_code: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("result_code")]
        [PingPongMaxLength(64)]
        public string? ResultCode { get; set; }

        /// <summary>
        /// result_message: String(500)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("result_message")]
        [PingPongMaxLength(500)]
        public string? ResultMessage { get; set; }

        /// <summary>
        /// current_period: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("current_period")]
        public CurrentPeriodObject? CurrentPeriod { get; set; }

        /// <summary>
        /// description: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("description")]
        [PingPongMaxLength(256)]
        public string? Description { get; set; }

        /// <summary>
        /// period: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        /// <summary>
        /// total_period_count: Long
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// flat_price: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        /// <summary>
        /// proration_mode: String(32)
        /// enum: PRORATED, NONE
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("proration_mode")]
        [PingPongMaxLength(32)]
        [PingPongValues("PRORATED", "NONE")]
        public string? ProrationMode { get; set; }

        /// <summary>
        /// prorated_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("prorated_amount")]
        [PingPongMaxLength(12)]
        public string? ProratedAmount { get; set; }

        /// <summary>
        /// prorated_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("prorated_currency")]
        [PingPongMaxLength(3)]
        public string? ProratedCurrency { get; set; }

        /// <summary>
        /// charge_direction: String(16)
        /// enum: CHARGE, REFUND
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_direction")]
        [PingPongMaxLength(16)]
        [PingPongValues("CHARGE", "REFUND")]
        public string? ChargeDirection { get; set; }

        /// <summary>
        /// charge_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_amount")]
        [PingPongMaxLength(12)]
        public string? ChargeAmount { get; set; }

        /// <summary>
        /// charge_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_currency")]
        [PingPongMaxLength(3)]
        public string? ChargeCurrency { get; set; }

        /// <summary>
        /// start_at: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string? StartAt { get; set; }

        /// <summary>
        /// end_at: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        /// <summary>
        /// current_description: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("current_description")]
        [PingPongMaxLength(256)]
        public string? CurrentDescription { get; set; }

        /// <summary>
        /// current_flat_price: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("current_flat_price")]
        public CurrentFlatPriceObject? CurrentFlatPrice { get; set; }

        /// <summary>
        /// expire_at: String(10)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("expire_at")]
        public string? ExpireAt { get; set; }

        /// <summary>
        /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

        /// <summary>
        /// Holds the preview response's current_period as an object with the same unit and count
        /// shape as PeriodObject below. It is declared as a separate type, so values cannot be
        /// assigned between the two without copying each field. The update response's
        /// current_period is a plain long, not this object, so code reading both responses cannot
        /// share handling for that field.
        /// </summary>
        public sealed class CurrentPeriodObject
        {
            /// <summary>
            /// unit: String(16)
            /// enum: DAY, WEEK, MONTH, YEAR
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("unit")]
            [PingPongMaxLength(16)]
            [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
            public string? Unit { get; set; }

            /// <summary>
            /// count: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("count")]
            public long? Count { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
        /// <summary>
        /// Period as returned by the preview response, with the same members as CurrentPeriodObject
        /// above but a separate type. Neither member is required, so either may be null after
        /// deserialization. Callers must check both before using the period.
        /// </summary>
        public sealed class PeriodObject
        {
            /// <summary>
            /// unit: String(16)
            /// enum: DAY, WEEK, MONTH, YEAR
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("unit")]
            [PingPongMaxLength(16)]
            [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
            public string? Unit { get; set; }

            /// <summary>
            /// count: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("count")]
            public long? Count { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
        /// <summary>
        /// Unlike the request-side FlatPriceObject, amount and currency here are both nullable and
        /// carry no required marker, so a response may omit either one. Code that copies a response
        /// price into a request must supply both values itself. The request type declares them
        /// non-nullable, and a null would otherwise travel through unnoticed.
        /// </summary>
        public sealed class FlatPriceObject
        {
            /// <summary>
            /// amount: String(12)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("amount")]
            [PingPongMaxLength(12)]
            public string? Amount { get; set; }

            /// <summary>
            /// currency: String(3)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("currency")]
            [PingPongMaxLength(3)]
            public string? Currency { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
        /// <summary>
        /// Holds the preview response's current_flat_price, with the same nullable amount and
        /// currency as the FlatPriceObject beside it, but as a separate type. Either member may be
        /// missing in a response, so both need null checks before use.
        /// </summary>
        public sealed class CurrentFlatPriceObject
        {
            /// <summary>
            /// amount: String(12)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("amount")]
            [PingPongMaxLength(12)]
            public string? Amount { get; set; }

            /// <summary>
            /// currency: String(3)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("currency")]
            [PingPongMaxLength(3)]
            public string? Currency { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
    }

/// <summary>
/// subscriptions.update（变更订阅）Request model.
/// </summary>
public sealed class SubscriptionsUpdateRequest
    {
        /// <summary>
        /// request_id: String(64) — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("request_id")]
        [PingPongRequired]
        [PingPongMaxLength(64)]
        public string RequestId { get; set; } = default!;

        /// <summary>
        /// partner_subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        /// <summary>
        /// subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string? SubscriptionId { get; set; }

        /// <summary>
        /// preview_quote_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("preview_quote_id")]
        [PingPongMaxLength(64)]
        public string? PreviewQuoteId { get; set; }

        /// <summary>
        /// cancel_at_period_end: Boolean
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("cancel_at_period_end")]
        public bool? CancelAtPeriodEnd { get; set; }

        /// <summary>
        /// description: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("description")]
        [PingPongMaxLength(256)]
        public string? Description { get; set; }

        /// <summary>
        /// period: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        /// <summary>
        /// total_period_count: Long
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// flat_price: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        /// <summary>
        /// effective_mode: String(64)
        /// enum: IMMEDIATE, NEXT_PERIOD
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("effective_mode")]
        [PingPongMaxLength(64)]
        [PingPongValues("IMMEDIATE", "NEXT_PERIOD")]
        public string? EffectiveMode { get; set; }

        /// <summary>
        /// billing_action: String(64)
        /// enum: IMMEDIATE_CHARGE_AND_KEEP_CYCLE, IMMEDIATE_CHARGE_AND_RESET_CYCLE, NEXT_CYCLE_CHARGE_KEEP_CYCLE
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("billing_action")]
        [PingPongMaxLength(64)]
        [PingPongValues("IMMEDIATE_CHARGE_AND_KEEP_CYCLE", "IMMEDIATE_CHARGE_AND_RESET_CYCLE", "NEXT_CYCLE_CHARGE_KEEP_CYCLE")]
        public string? BillingAction { get; set; }

        /// <summary>
        /// proration_mode: String(64)
        /// enum: PRORATED, NONE, CUSTOM
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("proration_mode")]
        [PingPongMaxLength(64)]
        [PingPongValues("PRORATED", "NONE", "CUSTOM")]
        public string? ProrationMode { get; set; }

        /// <summary>
        /// custom_charge_direction: String(32)
        /// enum: CHARGE, REFUND
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_charge_direction")]
        [PingPongMaxLength(32)]
        [PingPongValues("CHARGE", "REFUND")]
        public string? CustomChargeDirection { get; set; }

        /// <summary>
        /// custom_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_amount")]
        [PingPongMaxLength(12)]
        public string? CustomAmount { get; set; }

        /// <summary>
        /// custom_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_currency")]
        [PingPongMaxLength(3)]
        public string? CustomCurrency { get; set; }

        /// <summary>
        /// redirect_url: String(256) — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("redirect_url")]
        [PingPongRequired]
        [PingPongMaxLength(256)]
        public string RedirectUrl { get; set; } = default!;

        /// <summary>
        /// refund_notify_url: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("refund_notify_url")]
        [PingPongMaxLength(256)]
        public string? RefundNotifyUrl { get; set; }

        /// <summary>
        /// goods: object — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("goods")]
        [PingPongRequired]
        public GoodsObject Goods { get; set; } = default!;

        /// <summary>
        /// expire_at: String(10)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("expire_at")]
        public string? ExpireAt { get; set; }

        /// <summary>
        /// Unknown fields accepted by the spec (additionalProperties: true).
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

        /// <summary>
        /// Period for the update request, with the same members and rules as the preview request's
        /// PeriodObject but declared as a distinct type. Unit is limited to DAY, WEEK, MONTH or
        /// YEAR, and count has no range attribute. When the object is deserialized, JSON members
        /// other than unit and count are collected in Extra.
        /// </summary>
        public sealed class PeriodObject
        {
            /// <summary>
            /// unit: String(16)
            /// enum: DAY, WEEK, MONTH, YEAR
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("unit")]
            [PingPongMaxLength(16)]
            [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
            public string? Unit { get; set; }

            /// <summary>
            /// count: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("count")]
            public long? Count { get; set; }

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// Amount and currency are non-nullable but start as null through default!, so the compiler
        /// gives no warning when a new instance is sent with either one unset. Only the
        /// PingPongRequired attributes mark them as mandatory. Amount is a string limited to 12
        /// characters, and the decimal point counts toward that limit: "123456789.00" is exactly 12
        /// characters, so a thirteenth character such as a third decimal digit exceeds it. Currency
        /// is limited to 3 characters, such as "USD".
        /// </summary>
        public sealed class FlatPriceObject
        {
            /// <summary>
            /// amount: String(12) — required
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("amount")]
            [PingPongRequired]
            [PingPongMaxLength(12)]
            public string Amount { get; set; } = default!;

            /// <summary>
            /// currency: String(3) — required
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("currency")]
            [PingPongRequired]
            [PingPongMaxLength(3)]
            public string Currency { get; set; } = default!;

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// The update request declares goods as required and initializes it with default!, so a
        /// newly constructed request holds null here until a GoodsObject is assigned. Within this
        /// object only price, img_url and category carry length limits. Name, description, sku and
        /// the seller and order identifiers have no length attribute at all. Price is a string
        /// capped at 12 characters, while quantity is a nullable long with no range attribute.
        /// </summary>
        public sealed class GoodsObject
        {
            /// <summary>
            /// description: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("description")]
            public string? Description { get; set; }

            /// <summary>
            /// name: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("name")]
            public string? Name { get; set; }

            /// <summary>
            /// sku: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("sku")]
            public string? Sku { get; set; }

            /// <summary>
            /// price: String(12)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("price")]
            [PingPongMaxLength(12)]
            public string? Price { get; set; }

            /// <summary>
            /// quantity: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("quantity")]
            public long? Quantity { get; set; }

            /// <summary>
            /// img_url: String(256)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("img_url")]
            [PingPongMaxLength(256)]
            public string? ImgUrl { get; set; }

            /// <summary>
            /// category: String(16)
            /// enum: DIGITAL, PHYSICAL, SERVICE
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("category")]
            [PingPongMaxLength(16)]
            [PingPongValues("DIGITAL", "PHYSICAL", "SERVICE")]
            public string? Category { get; set; }

            /// <summary>
            /// seller_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("seller_id")]
            public string? SellerId { get; set; }

            /// <summary>
            /// partner_seller_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("partner_seller_id")]
            public string? PartnerSellerId { get; set; }

            /// <summary>
            /// partner_order_id: String
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("partner_order_id")]
            public string? PartnerOrderId { get; set; }

            /// <summary>
            /// Unknown fields accepted by the spec (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
    }

/// <summary>
/// subscriptions.update（变更订阅）Response model.
/// </summary>
public sealed class SubscriptionsUpdateResponse
    {
        /// <summary>
        /// request_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("request_id")]
        [PingPongMaxLength(64)]
        public string? RequestId { get; set; }

        /// <summary>
        /// partner_subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        /// <summary>
        /// subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string? SubscriptionId { get; set; }

        /// <summary>
        /// result_code: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("result_code")]
        [PingPongMaxLength(64)]
        public string? ResultCode { get; set; }

        /// <summary>
        /// result_message: String(500)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("result_message")]
        [PingPongMaxLength(500)]
        public string? ResultMessage { get; set; }

        /// <summary>
        /// status: String(32)
        /// enum: PENDING, IN_TRIAL, ACTIVE, PAST_DUE, CANCELLED
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("status")]
        [PingPongMaxLength(32)]
        [PingPongValues("PENDING", "IN_TRIAL", "ACTIVE", "PAST_DUE", "CANCELLED")]
        public string? Status { get; set; }

        /// <summary>
        /// action: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("action")]
        public ActionObject? Action { get; set; }

        /// <summary>
        /// current_period: Long
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("current_period")]
        public long? CurrentPeriod { get; set; }

        /// <summary>
        /// cancel_at_period_end: Boolean
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("cancel_at_period_end")]
        public bool? CancelAtPeriodEnd { get; set; }

        /// <summary>
        /// description: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("description")]
        [PingPongMaxLength(256)]
        public string? Description { get; set; }

        /// <summary>
        /// period: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("period")]
        public PeriodObject? Period { get; set; }

        /// <summary>
        /// total_period_count: Long
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("total_period_count")]
        public long? TotalPeriodCount { get; set; }

        /// <summary>
        /// flat_price: object
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("flat_price")]
        public FlatPriceObject? FlatPrice { get; set; }

        /// <summary>
        /// proration_mode: String(32)
        /// enum: PRORATED, NONE, CUSTOM
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("proration_mode")]
        [PingPongMaxLength(32)]
        [PingPongValues("PRORATED", "NONE", "CUSTOM")]
        public string? ProrationMode { get; set; }

        /// <summary>
        /// custom_charge_direction: String(32)
        /// enum: CHARGE, REFUND
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_charge_direction")]
        [PingPongValues("CHARGE", "REFUND")]
        public string? CustomChargeDirection { get; set; }

        /// <summary>
        /// custom_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_amount")]
        [PingPongMaxLength(12)]
        public string? CustomAmount { get; set; }

        /// <summary>
        /// custom_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("custom_currency")]
        [PingPongMaxLength(3)]
        public string? CustomCurrency { get; set; }

        /// <summary>
        /// prorated_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("prorated_amount")]
        [PingPongMaxLength(12)]
        public string? ProratedAmount { get; set; }

        /// <summary>
        /// prorated_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("prorated_currency")]
        [PingPongMaxLength(3)]
        public string? ProratedCurrency { get; set; }

        /// <summary>
        /// charge_direction: String(16)
        /// enum: CHARGE, REFUND
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_direction")]
        [PingPongMaxLength(16)]
        [PingPongValues("CHARGE", "REFUND")]
        public string? ChargeDirection { get; set; }

        /// <summary>
        /// charge_amount: String(12)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_amount")]
        [PingPongMaxLength(12)]
        public string? ChargeAmount { get; set; }

        /// <summary>
        /// charge_currency: String(3)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_currency")]
        [PingPongMaxLength(3)]
        public string? ChargeCurrency { get; set; }

        /// <summary>
        /// charge_result: String(32)
        /// enum: SUCCESS, FAIL, NOT_REQUIRED, PENDING
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("charge_result")]
        [PingPongMaxLength(32)]
        [PingPongValues("SUCCESS", "FAIL", "NOT_REQUIRED", "PENDING")]
        public string? ChargeResult { get; set; }

        /// <summary>
        /// notify_url: String(256)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("notify_url")]
        [PingPongMaxLength(256)]
        public string? NotifyUrl { get; set; }

        /// <summary>
        /// start_at: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string? StartAt { get; set; }

        /// <summary>
        /// end_at: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        /// <summary>
        /// updates_at: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("updates_at")]
        [PingPongMaxLength(64)]
        public string? UpdatesAt { get; set; }

        /// <summary>
        /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }

        /// <summary>
        /// Both URLs in the update response's action object are optional and may be absent
        /// together, unlike the request's redirect_url, which is marked required. Each is capped at
        /// 256 characters. Members this type does not model are collected in Extra by
        /// System.Text.Json during deserialization.
        /// </summary>
        public sealed class ActionObject
        {
            /// <summary>
            /// redirect_url: String(256)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("redirect_url")]
            [PingPongMaxLength(256)]
            public string? RedirectUrl { get; set; }

            /// <summary>
            /// js_sdk_url: String(256)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("js_sdk_url")]
            [PingPongMaxLength(256)]
            public string? JsSdkUrl { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
        /// <summary>
        /// Period as returned by the update response. Unit and count are both optional here, and
        /// count has no range attribute. Unrecognized members are collected in Extra, so a round
        /// trip through this type keeps them.
        /// </summary>
        public sealed class PeriodObject
        {
            /// <summary>
            /// unit: String(16)
            /// enum: DAY, WEEK, MONTH, YEAR
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("unit")]
            [PingPongMaxLength(16)]
            [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
            public string? Unit { get; set; }

            /// <summary>
            /// count: Long
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("count")]
            public long? Count { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
        /// <summary>
        /// Price as returned by the update response, with amount and currency both nullable and
        /// unmarked as required, in contrast to the update request's FlatPriceObject. Amount stays
        /// a string capped at 12 characters, so any numeric parsing and rounding is left to the
        /// caller.
        /// </summary>
        public sealed class FlatPriceObject
        {
            /// <summary>
            /// amount: String(12)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("amount")]
            [PingPongMaxLength(12)]
            public string? Amount { get; set; }

            /// <summary>
            /// currency: String(3)
            /// additionalProperties: false
            /// </summary>
            [JsonPropertyName("currency")]
            [PingPongMaxLength(3)]
            public string? Currency { get; set; }

            /// <summary>
            /// Catch-all for fields that are allowed by the spec but not modeled yet (additionalProperties: true).
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
        }
    }

/// <summary>
/// subscriptions.query（订阅查询）Request model.
/// </summary>
public sealed class SubscriptionsQueryRequest
    {
        /// <summary>
        /// request_id: String(64) — required
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("request_id")]
        [PingPongRequired]
        [PingPongMaxLength(64)]
        public string RequestId { get; set; } = default!;

        /// <summary>
        /// partner_subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        /// <summary>
        /// subscription_id: String(64)
        /// additionalProperties: false
        /// </summary>
        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string? SubscriptionId { get; set; }

        /// <summary>
        /// Unknown fields accepted by the spec (additionalProperties: true).
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, System.Text.Json.JsonElement>? Extra { get; set; }
    }
