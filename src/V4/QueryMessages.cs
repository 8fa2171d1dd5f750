/*
 * Defines the JSON shapes for querying the payment records under a subscription: a request that
 * identifies the subscription by partner id or platform id, and a response with a result code and
 * message plus a list of payment records. Each record nests a payment method, which in turn nests
 * card details, so deserializing a response fills a three-level tree of classes. Every class
 * collects unmapped JSON members in its own Extra dictionary. As a result, fields this model does
 * not name survive a read and are written back out on serialization.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// RequestId is the only member marked required. The two subscription ids carry only length limits,
/// and PartnerTransactionId has neither marker.
/// </summary>
public sealed class SubscriptionsPaymentsQueryRequest
{
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string RequestId { get; set; } = default!;

    [JsonPropertyName("partner_subscription_id")]
    [PingPongMaxLength(64)]
    public string PartnerSubscriptionId { get; set; } = default!;

    [JsonPropertyName("subscription_id")]
    [PingPongMaxLength(64)]
    public string SubscriptionId { get; set; } = default!;

    [JsonPropertyName("partner_transaction_id")]
    public string PartnerTransactionId { get; set; } = default!;

    /// <summary>
    /// Any JSON member not mapped to a property above is stored here on deserialization and emitted
    /// again on serialization. The empty-dictionary initializer keeps Extra non-null even when no
    /// extra members arrive.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement> Extra { get; set; } = new();
}

public sealed class SubscriptionsPaymentsQueryResponse
{
    [JsonPropertyName("request_id")]
    public string RequestId { get; set; } = default!;

    [JsonPropertyName("partner_subscription_id")]
    [PingPongMaxLength(64)]
    public string PartnerSubscriptionId { get; set; } = default!;

    [JsonPropertyName("subscription_id")]
    public string SubscriptionId { get; set; } = default!;

    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string ResultCode { get; set; } = default!;

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(500)]
    public string ResultMessage { get; set; } = default!;

    /// <summary>
    /// Starts null through default!, so a response without payment_records leaves this null rather
    /// than empty; null-check before iterating.
    /// </summary>
    [JsonPropertyName("payment_records")]
    public List<PaymentRecordsItem> PaymentRecords { get; set; } = default!;

    [JsonExtensionData]
    public Dictionary<string, JsonElement> Extra { get; set; } = new();

    /// <summary>
    /// A separate type from SubscriptionsQueryResponse.PaymentRecordsItem, which holds only a
    /// partner transaction id and a period. Editing one does not change the other.
    /// </summary>
    public sealed class PaymentRecordsItem
    {
        [JsonPropertyName("request_id")]
        [PingPongMaxLength(64)]
        public string RequestId { get; set; } = default!;

        [JsonPropertyName("partner_transaction_id")]
        public string PartnerTransactionId { get; set; } = default!;

        [JsonPropertyName("transaction_id")]
        public string TransactionId { get; set; } = default!;

        /// <summary>
        /// Marked with four allowed values but typed as a plain string. The serializer itself
        /// accepts any text here; only a check that reads the marker can reject an unlisted value.
        /// </summary>
        [JsonPropertyName("status")]
        [PingPongValues("SUCCESS", "FAIL", "PROCESSING", "CLOSE")]
        public string Status { get; set; } = default!;

        /// <summary>
        /// Nullable, so a record without a period reads as null, which stays distinct from a real
        /// 0.
        /// </summary>
        [JsonPropertyName("period")]
        public long? Period { get; set; }

        [JsonPropertyName("payment_method")]
        public PaymentMethodObject PaymentMethod { get; set; } = default!;

        /// <summary>
        /// Kept as text of at most 12 characters instead of a number, so the amount passes through
        /// without numeric conversion. For example, "1234567.89" uses 10 of the 12.
        /// </summary>
        [JsonPropertyName("amount")]
        [PingPongMaxLength(12)]
        public string Amount { get; set; } = default!;

        [JsonPropertyName("currency")]
        [PingPongMaxLength(3)]
        public string Currency { get; set; } = default!;

        /// <summary>
        /// Both timestamps stay as raw strings and are not parsed here, so their format is whatever
        /// the sender wrote.
        /// </summary>
        [JsonPropertyName("created_at")]
        public string CreatedAt { get; set; } = default!;

        [JsonPropertyName("completed_at")]
        public string CompletedAt { get; set; } = default!;

        [JsonPropertyName("remark")]
        [PingPongMaxLength(255)]
        public string Remark { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement> Extra { get; set; } = new();

        public sealed class PaymentMethodObject
        {
            [JsonPropertyName("type")]
            [PingPongMaxLength(32)]
            public string Type { get; set; } = default!;

            [JsonPropertyName("card_info")]
            public CardInfoObject CardInfo { get; set; } = default!;

            [JsonExtensionData]
            public Dictionary<string, JsonElement> Extra { get; set; } = new();

            public sealed class CardInfoObject
            {
                [JsonPropertyName("first_name")]
                [PingPongMaxLength(64)]
                public string FirstName { get; set; } = default!;

                [JsonPropertyName("last_name")]
                [PingPongMaxLength(64)]
                public string LastName { get; set; } = default!;

                /// <summary>
                /// Only two fragments of the card number are modeled, marked at 6 and 4 characters
                /// respectively.
                /// </summary>
                [JsonPropertyName("first_six_digit")]
                [PingPongMaxLength(6)]
                public string FirstSixDigit { get; set; } = default!;

                [JsonPropertyName("last_four_digit")]
                [PingPongMaxLength(4)]
                public string LastFourDigit { get; set; } = default!;

                [JsonPropertyName("country_code")]
                [PingPongMaxLength(2)]
                public string CountryCode { get; set; } = default!;

                [JsonPropertyName("brand")]
                [PingPongMaxLength(32)]
                [PingPongValues("VISA", "MASTERCARD", "JCB", "AMEX")]
                public string Brand { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement> Extra { get; set; } = new();
            }
        }
    }
}
