/*
 * Models the JSON body sent to create a subscription session: who subscribes, what is sold, the
 * billing period and flat price, plus an optional discount, trial, device, address and callback
 * URLs. Required markers appear both on the top class and inside nested objects. For example,
 * Discount itself is not marked required, yet its Type and DurationCount are. All nested classes
 * belong to this type, so editing PeriodObject or GoodsObject here leaves the same-named classes
 * in SubscriptionsQueryResponse unchanged. Unmapped JSON members are kept in each class's Extra
 * dictionary and written back on serialization.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

public sealed class SubscriptionsSessionsCreateRequest
{
    /// <summary>
    /// Ten top-level members carry the required marker: RequestId, PartnerSubscriptionId,
    /// PartnerUserId, Country, Description, Period, FlatPrice, NotifyUrl, Goods and CustomerId.
    /// Each starts null through default!, so every one must be assigned before the request is sent.
    /// </summary>
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string RequestId { get; set; } = default!;

    [JsonPropertyName("partner_subscription_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string PartnerSubscriptionId { get; set; } = default!;

    [JsonPropertyName("partner_user_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string PartnerUserId { get; set; } = default!;

    [JsonPropertyName("country")]
    [PingPongRequired]
    [PingPongMaxLength(2)]
    public string Country { get; set; } = default!;

    [JsonPropertyName("description")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string Description { get; set; } = default!;

    /// <summary>
    /// A required object whose own Unit and Count are also marked required. A caller therefore has
    /// to fill both the object and its members.
    /// </summary>
    [JsonPropertyName("period")]
    [PingPongRequired]
    public PeriodObject Period { get; set; } = default!;

    /// <summary>
    /// Optional and nullable; left unset, it stays null rather than becoming 0.
    /// </summary>
    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    [JsonPropertyName("flat_price")]
    [PingPongRequired]
    public FlatPriceObject FlatPrice { get; set; } = default!;

    [JsonPropertyName("discount")]
    public DiscountObject Discount { get; set; } = default!;

    [JsonPropertyName("trial")]
    public TrialObject Trial { get; set; } = default!;

    /// <summary>
    /// A single string rather than a list. No marker constrains its length or values, and its
    /// format is not defined in this class.
    /// </summary>
    [JsonPropertyName("payment_methods")]
    public string PaymentMethods { get; set; } = default!;

    [JsonPropertyName("redirect_url")]
    [PingPongMaxLength(256)]
    public string RedirectUrl { get; set; } = default!;

    /// <summary>
    /// NotifyUrl is required, while RedirectUrl, PaymentNotifyUrl and CancelUrl are optional. All
    /// four are limited to 256 characters.
    /// </summary>
    [JsonPropertyName("notify_url")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string NotifyUrl { get; set; } = default!;

    [JsonPropertyName("payment_notify_url")]
    [PingPongMaxLength(256)]
    public string PaymentNotifyUrl { get; set; } = default!;

    [JsonPropertyName("cancel_url")]
    [PingPongMaxLength(256)]
    public string CancelUrl { get; set; } = default!;

    /// <summary>
    /// StartAt and ExpireAt are free-form strings of up to 64 characters; nothing here parses or
    /// compares them.
    /// </summary>
    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string StartAt { get; set; } = default!;

    [JsonPropertyName("auto_recovery")]
    public AutoRecoveryObject AutoRecovery { get; set; } = default!;

    [JsonPropertyName("goods")]
    [PingPongRequired]
    public GoodsObject Goods { get; set; } = default!;

    [JsonPropertyName("customer_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string CustomerId { get; set; } = default!;

    [JsonPropertyName("device")]
    public DeviceObject Device { get; set; } = default!;

    [JsonPropertyName("address")]
    public AddressObject Address { get; set; } = default!;

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string Remark { get; set; } = default!;

    [JsonPropertyName("expire_at")]
    [PingPongMaxLength(64)]
    public string ExpireAt { get; set; } = default!;

    /// <summary>
    /// Unknown members read from JSON land here and are written back out, so a round-tripped
    /// request keeps fields this class does not name.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> Extra { get; set; } = new();

    public sealed class PeriodObject
    {
        [JsonPropertyName("unit")]
        [PingPongRequired]
        [PingPongMaxLength(16)]
        [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
        public string Unit { get; set; } = default!;

        /// <summary>
        /// Marked required but typed long?, so an unset count stays null instead of defaulting to
        /// 0. That keeps a missing value distinguishable from an explicit zero.
        /// </summary>
        [JsonPropertyName("count")]
        [PingPongRequired]
        public long? Count { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    public sealed class FlatPriceObject
    {
        /// <summary>
        /// Text capped at 12 characters. For example, "99.00" uses 5. Keeping it a string avoids
        /// any numeric conversion of the price.
        /// </summary>
        [JsonPropertyName("amount")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string Amount { get; set; } = default!;

        [JsonPropertyName("currency")]
        [PingPongRequired]
        [PingPongMaxLength(3)]
        public string Currency { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    /// <summary>
    /// Type and DurationCount are marked required. AmountOff and PercentOff are both optional
    /// strings, and nothing in this class demands that exactly one of them be set.
    /// </summary>
    public sealed class DiscountObject
    {
        [JsonPropertyName("type")]
        [PingPongRequired]
        public string Type { get; set; } = default!;

        [JsonPropertyName("amount_off")]
        public string AmountOff { get; set; } = default!;

        [JsonPropertyName("percent_off")]
        public string PercentOff { get; set; } = default!;

        [JsonPropertyName("duration_count")]
        [PingPongRequired]
        public long? DurationCount { get; set; }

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

    /// <summary>
    /// Marks Name, Price, Quantity and ImgUrl as required. SubscriptionsQueryResponse.GoodsObject
    /// has the same fields with none of them required.
    /// </summary>
    public sealed class GoodsObject
    {
        [JsonPropertyName("description")]
        public string Description { get; set; } = default!;

        [JsonPropertyName("name")]
        [PingPongRequired]
        public string Name { get; set; } = default!;

        [JsonPropertyName("sku")]
        public string Sku { get; set; } = default!;

        [JsonPropertyName("price")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string Price { get; set; } = default!;

        /// <summary>
        /// Nullable although marked required, so an unset quantity is null rather than 0.
        /// </summary>
        [JsonPropertyName("quantity")]
        [PingPongRequired]
        public long? Quantity { get; set; }

        [JsonPropertyName("img_url")]
        [PingPongRequired]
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
    /// OsType and TerminalType carry allowed-value markers but no length marker. Ip has a
    /// 45-character limit and no format check.
    /// </summary>
    public sealed class DeviceObject
    {
        [JsonPropertyName("os_type")]
        [PingPongValues("IOS", "ANDROID", "PC")]
        public string OsType { get; set; } = default!;

        [JsonPropertyName("terminal_type")]
        [PingPongValues("APP", "WAP", "WEB", "WECHAT_MINI_APP")]
        public string TerminalType { get; set; } = default!;

        [JsonPropertyName("ip")]
        [PingPongMaxLength(45)]
        public string Ip { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();
    }

    /// <summary>
    /// Billing and Shipping have the same six fields with the same limits but are separate classes.
    /// A change to one is not picked up by the other.
    /// </summary>
    public sealed class AddressObject
    {
        [JsonPropertyName("billing")]
        public BillingObject Billing { get; set; } = default!;

        [JsonPropertyName("shipping")]
        public ShippingObject Shipping { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();

        public sealed class BillingObject
        {
            /// <summary>
            /// Country is limited to 2 characters. Street, postcode, city, state and district are
            /// each limited to 128.
            /// </summary>
            [JsonPropertyName("country")]
            [PingPongMaxLength(2)]
            public string Country { get; set; } = default!;

            [JsonPropertyName("street")]
            [PingPongMaxLength(128)]
            public string Street { get; set; } = default!;

            [JsonPropertyName("postcode")]
            [PingPongMaxLength(128)]
            public string Postcode { get; set; } = default!;

            [JsonPropertyName("city")]
            [PingPongMaxLength(128)]
            public string City { get; set; } = default!;

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string State { get; set; } = default!;

            [JsonPropertyName("district")]
            [PingPongMaxLength(128)]
            public string District { get; set; } = default!;

            [JsonExtensionData]
            public Dictionary<string, JsonElement> Extra { get; set; } = new();
        }

        public sealed class ShippingObject
        {
            [JsonPropertyName("country")]
            [PingPongMaxLength(2)]
            public string Country { get; set; } = default!;

            [JsonPropertyName("street")]
            [PingPongMaxLength(128)]
            public string Street { get; set; } = default!;

            [JsonPropertyName("postcode")]
            [PingPongMaxLength(128)]
            public string Postcode { get; set; } = default!;

            [JsonPropertyName("city")]
            [PingPongMaxLength(128)]
            public string City { get; set; } = default!;

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string State { get; set; } = default!;

            [JsonPropertyName("district")]
            [PingPongMaxLength(128)]
            public string District { get; set; } = default!;

            [JsonExtensionData]
            public Dictionary<string, JsonElement> Extra { get; set; } = new();
        }
    }
}
