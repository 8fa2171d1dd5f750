/*
 * Models a payment webhook payload for System.Text.Json: top-level transaction fields, nested
 * objects for the payment method and card, lists of orders and captures, and an optional
 * subscription block. Every member is nullable, so missing keys leave null and the caller decides
 * which fields are required. Each class, down to the innermost nested one, has its own
 * extension-data dictionary, so unknown keys are kept at the level where they appear. Amounts and
 * timestamps arrive and stay as strings.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class PaymentEvent : PingPongWebhookEvent
{
    [JsonPropertyName("request_id")]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("transaction_id")]
    [PingPongMaxLength(64)]
    public string? TransactionId { get; set; }

    [JsonPropertyName("partner_transaction_id")]
    [PingPongMaxLength(64)]
    public string? PartnerTransactionId { get; set; }

    [JsonPropertyName("partner_attempt_id")]
    [PingPongMaxLength(64)]
    public string? PartnerAttemptId { get; set; }

    [JsonPropertyName("attempt_id")]
    [PingPongMaxLength(64)]
    public string? AttemptId { get; set; }

    /// <summary>
    /// There are two amount and currency pairs: Amount with Currency, and ProcessAmount with
    /// ProcessCurrency. Each amount is raw text with a cap attribute of 32 and each currency a cap
    /// of 4; nothing here parses or converts them.
    /// </summary>
    [JsonPropertyName("amount")]
    [PingPongMaxLength(32)]
    public string? Amount { get; set; }

    [JsonPropertyName("currency")]
    [PingPongMaxLength(4)]
    public string? Currency { get; set; }

    [JsonPropertyName("process_amount")]
    [PingPongMaxLength(32)]
    public string? ProcessAmount { get; set; }

    [JsonPropertyName("process_currency")]
    [PingPongMaxLength(4)]
    public string? ProcessCurrency { get; set; }

    /// <summary>
    /// This binds to the nested PaymentMethodObject, not to a string as the dispute event's
    /// payment_method does, so the two payment_method fields cannot be copied across directly.
    /// </summary>
    [JsonPropertyName("payment_method")]
    public PaymentMethodObject? PaymentMethod { get; set; }

    [JsonPropertyName("status")]
    [PingPongMaxLength(16)]
    public string? Status { get; set; }

    /// <summary>
    /// Both lists stay null when the key is absent and become empty lists for a JSON empty array.
    /// Check for null and for zero items separately.
    /// </summary>
    [JsonPropertyName("orders")]
    public List<OrdersItem>? Orders { get; set; }

    [JsonPropertyName("capture_infos")]
    public List<CaptureInfosItem>? CaptureInfos { get; set; }

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string? Remark { get; set; }

    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(256)]
    public string? ResultMessage { get; set; }

    [JsonPropertyName("business_code")]
    [PingPongMaxLength(64)]
    public string? BusinessCode { get; set; }

    [JsonPropertyName("business_message")]
    [PingPongMaxLength(256)]
    public string? BusinessMessage { get; set; }

    [JsonPropertyName("created_at")]
    [PingPongMaxLength(64)]
    public string? CreatedAt { get; set; }

    [JsonPropertyName("completed_at")]
    [PingPongMaxLength(64)]
    public string? CompletedAt { get; set; }

    [JsonPropertyName("invoice_id")]
    [PingPongMaxLength(64)]
    public string? InvoiceId { get; set; }

    [JsonPropertyName("subscription_detail")]
    public SubscriptionDetailObject? SubscriptionDetail { get; set; }

    /// <summary>
    /// Binds the key requestId, a different JSON name from request_id above, so a payload may fill
    /// either, both or neither. Neither this nor TokenValue below carries a length cap attribute.
    /// </summary>
    [JsonPropertyName("requestId")]
    public string? RequestIdValue { get; set; }

    [JsonPropertyName("token_value")]
    public string? TokenValue { get; set; }

    /// <summary>
    /// Collects top-level keys that have no matching JsonPropertyName. On serialization its entries
    /// are written back as properties of the same object, so a round trip keeps them.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class PaymentMethodObject
    {
        [JsonPropertyName("type")]
        [PingPongMaxLength(64)]
        public string? Type { get; set; }

        [JsonPropertyName("card_info")]
        public CardInfoObject? CardInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Holds partial card digits, the cardholder name, country code and brand, each capped by
        /// attribute. FirstSixDigits and LastFourDigits both carry a cap of 8.
        /// </summary>
        public sealed class CardInfoObject
        {
            [JsonPropertyName("first_six_digits")]
            [PingPongMaxLength(8)]
            public string? FirstSixDigits { get; set; }

            [JsonPropertyName("last_four_digits")]
            [PingPongMaxLength(8)]
            public string? LastFourDigits { get; set; }

            [JsonPropertyName("first_name")]
            [PingPongMaxLength(64)]
            public string? FirstName { get; set; }

            [JsonPropertyName("last_name")]
            [PingPongMaxLength(64)]
            public string? LastName { get; set; }

            [JsonPropertyName("country_code")]
            [PingPongMaxLength(8)]
            public string? CountryCode { get; set; }

            [JsonPropertyName("brand")]
            [PingPongMaxLength(64)]
            public string? Brand { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// One instance per element of the orders array. OrderId and PartnerOrderId are separate keys,
    /// as are SellerId and PartnerSellerId, and either one of each pair may be null.
    /// </summary>
    public sealed class OrdersItem
    {
        [JsonPropertyName("seller_id")]
        [PingPongMaxLength(64)]
        public string? SellerId { get; set; }

        [JsonPropertyName("seller_country")]
        [PingPongMaxLength(8)]
        public string? SellerCountry { get; set; }

        [JsonPropertyName("partner_seller_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSellerId { get; set; }

        [JsonPropertyName("partner_order_id")]
        [PingPongMaxLength(64)]
        public string? PartnerOrderId { get; set; }

        [JsonPropertyName("order_amount")]
        [PingPongMaxLength(32)]
        public string? OrderAmount { get; set; }

        [JsonPropertyName("order_id")]
        [PingPongMaxLength(64)]
        public string? OrderId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// One instance per element of capture_infos. Each has its own status, result code and message,
    /// so a capture's values are held apart from the parent's Status and result fields.
    /// </summary>
    public sealed class CaptureInfosItem
    {
        [JsonPropertyName("request_id")]
        [PingPongMaxLength(64)]
        public string? RequestId { get; set; }

        [JsonPropertyName("partner_capture_id")]
        [PingPongMaxLength(64)]
        public string? PartnerCaptureId { get; set; }

        [JsonPropertyName("capture_id")]
        [PingPongMaxLength(64)]
        public string? CaptureId { get; set; }

        [JsonPropertyName("amount")]
        [PingPongMaxLength(32)]
        public string? Amount { get; set; }

        [JsonPropertyName("currency")]
        [PingPongMaxLength(4)]
        public string? Currency { get; set; }

        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonPropertyName("result_code")]
        [PingPongMaxLength(64)]
        public string? ResultCode { get; set; }

        [JsonPropertyName("result_message")]
        [PingPongMaxLength(256)]
        public string? ResultMessage { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Stays null when subscription_detail is absent, so every access to its members needs a null
    /// check.
    /// </summary>
    public sealed class SubscriptionDetailObject
    {
        [JsonPropertyName("partner_subscription_id")]
        [PingPongMaxLength(64)]
        public string? PartnerSubscriptionId { get; set; }

        [JsonPropertyName("request_id")]
        [PingPongMaxLength(64)]
        public string? RequestId { get; set; }

        [JsonPropertyName("subscription_id")]
        [PingPongMaxLength(64)]
        public string? SubscriptionId { get; set; }

        /// <summary>
        /// Period and attempt counters are JSON integers read as long?. A value with a fraction or
        /// outside the Int64 range fails deserialization, while an absent key leaves null.
        /// </summary>
        [JsonPropertyName("current_period")]
        public long? CurrentPeriod { get; set; }

        [JsonPropertyName("original_amount")]
        [PingPongMaxLength(32)]
        public string? OriginalAmount { get; set; }

        [JsonPropertyName("discount_amount")]
        [PingPongMaxLength(32)]
        public string? DiscountAmount { get; set; }

        [JsonPropertyName("discount_applied")]
        public bool? DiscountApplied { get; set; }

        /// <summary>
        /// Nested again as AutoRecoveryObject, so the flag is read as AutoRecovery?.Enabled, where
        /// null means either the block or the flag was absent.
        /// </summary>
        [JsonPropertyName("auto_recovery")]
        public AutoRecoveryObject? AutoRecovery { get; set; }

        [JsonPropertyName("status")]
        [PingPongMaxLength(16)]
        public string? Status { get; set; }

        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string? StartAt { get; set; }

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        [JsonPropertyName("next_attempt_at")]
        [PingPongMaxLength(64)]
        public string? NextAttemptAt { get; set; }

        [JsonPropertyName("attempt_count")]
        public long? AttemptCount { get; set; }

        [JsonPropertyName("max_attempts")]
        public long? MaxAttempts { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        public sealed class AutoRecoveryObject
        {
            [JsonPropertyName("enabled")]
            public bool? Enabled { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }
}
