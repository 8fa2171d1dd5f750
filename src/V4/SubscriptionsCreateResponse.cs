/*
 * Models the JSON body of a subscription-creation response for System.Text.Json, as one outer
 * class with nested classes for each JSON sub-object. The outer type carries the subscription
 * terms (period, price, discount, trial, payment method, goods, customer, device, address) and,
 * after them, response-only fields such as subscription_id, status, action and the result code and
 * message. Every class maps its properties with JsonPropertyName and ends in an Extra dictionary,
 * so unknown keys at any depth are kept when the JSON is read and written back. The
 * PingPongRequired, PingPongMaxLength and PingPongValues attributes only annotate constraints, and
 * no member of these classes checks them.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// Sealed, with settable properties and no constructor, so the serializer creates it through the
/// implicit parameterless constructor and fills properties one at a time; any key absent from the
/// JSON leaves its property at the initial value.
/// </summary>
public sealed class SubscriptionsCreateResponse
{
    /// <summary>
    /// Non-nullable strings marked PingPongRequired start as null through default!, which only
    /// silences the nullable warning; if request_id is missing from the JSON, RequestId is still
    /// null after deserialization.
    /// </summary>
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string RequestId { get; set; } = default!;

    [JsonPropertyName("partner_subscription_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string PartnerSubscriptionId { get; set; } = default!;

    /// <summary>
    /// Capped at two characters by its attribute, so a three-letter value such as "USA" exceeds the
    /// annotated limit.
    /// </summary>
    [JsonPropertyName("country")]
    [PingPongRequired]
    [PingPongMaxLength(2)]
    public string Country { get; set; } = default!;

    [JsonPropertyName("description")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string Description { get; set; } = default!;

    [JsonPropertyName("period")]
    [PingPongRequired]
    public PeriodObject Period { get; set; } = default!;

    /// <summary>
    /// Nullable, so an omitted total_period_count reads as null rather than 0; nothing in this
    /// class relates it to Period.Count.
    /// </summary>
    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    /// <summary>
    /// FlatPrice, Discount and Trial are all optional and are null when the key is missing or holds
    /// JSON null.
    /// </summary>
    [JsonPropertyName("flat_price")]
    public FlatPriceObject? FlatPrice { get; set; }

    [JsonPropertyName("discount")]
    public DiscountObject? Discount { get; set; }

    [JsonPropertyName("trial")]
    public TrialObject? Trial { get; set; }

    [JsonPropertyName("payment_method")]
    [PingPongRequired]
    public PaymentMethodObject PaymentMethod { get; set; } = default!;

    [JsonPropertyName("redirect_url")]
    [PingPongMaxLength(256)]
    public string? RedirectUrl { get; set; }

    /// <summary>
    /// NotifyUrl is the one required URL; RedirectUrl and PaymentNotifyUrl may be omitted, and all
    /// three share the 256-character cap.
    /// </summary>
    [JsonPropertyName("notify_url")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string NotifyUrl { get; set; } = default!;

    [JsonPropertyName("payment_notify_url")]
    [PingPongMaxLength(256)]
    public string? PaymentNotifyUrl { get; set; }

    /// <summary>
    /// StartAt and ExpireAt are kept as strings of up to 64 characters, and no date parsing happens
    /// here, so their format is whatever the JSON carries.
    /// </summary>
    [JsonPropertyName("start_at")]
    [PingPongMaxLength(64)]
    public string? StartAt { get; set; }

    [JsonPropertyName("expire_at")]
    [PingPongMaxLength(64)]
    public string? ExpireAt { get; set; }

    [JsonPropertyName("auto_recovery")]
    public AutoRecoveryObject? AutoRecovery { get; set; }

    /// <summary>
    /// Goods maps to a single JSON object, not an array, so a body that sends goods as a list fails
    /// to bind here.
    /// </summary>
    [JsonPropertyName("goods")]
    [PingPongRequired]
    public GoodsObject Goods { get; set; } = default!;

    [JsonPropertyName("customer_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string CustomerId { get; set; } = default!;

    [JsonPropertyName("device")]
    public DeviceObject? Device { get; set; }

    [JsonPropertyName("address")]
    public AddressObject? Address { get; set; }

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string? Remark { get; set; }

    /// <summary>
    /// With JsonExtensionData, every property that matches no JsonPropertyName goes into this
    /// dictionary on read, and its entries are written back as top-level properties on
    /// serialization.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    /// <summary>
    /// The fields from here down have no PingPong attributes and are all nullable; declaring them
    /// after Extra does not route them into it, because each has its own JsonPropertyName mapping.
    /// </summary>
    [JsonPropertyName("subscription_id")]
    public string? SubscriptionId { get; set; }

    [JsonPropertyName("partner_transaction_id")]
    public string? PartnerTransactionId { get; set; }

    [JsonPropertyName("transaction_id")]
    public string? TransactionId { get; set; }

    /// <summary>
    /// Status has no PingPongValues list, so any string in the JSON is taken as it stands.
    /// </summary>
    [JsonPropertyName("status")]
    public string? Status { get; set; }

    [JsonPropertyName("action")]
    public SubscriptionActionObject? Action { get; set; }

    [JsonPropertyName("result_code")]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    public string? ResultMessage { get; set; }

    /// <summary>
    /// Billing period: a unit plus a count, both marked required.
    /// </summary>
    public sealed class PeriodObject
    {
        /// <summary>
        /// PingPongValues lists the four permitted units; the 16-character cap is well above the
        /// longest of them, five characters.
        /// </summary>
        [JsonPropertyName("unit")]
        [PingPongRequired]
        [PingPongMaxLength(16)]
        [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
        public string Unit { get; set; } = default!;

        /// <summary>
        /// Nullable even though required, so a missing count reads as null and stays distinct from
        /// an explicit 0.
        /// </summary>
        [JsonPropertyName("count")]
        [PingPongRequired]
        public long? Count { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// The amount is a string, not a number, so no floating-point conversion happens on read; under
    /// the 12-character cap "1234567.89" (10 characters) fits, while "12345678901.5" (13) does not.
    /// </summary>
    public sealed class FlatPriceObject
    {
        [JsonPropertyName("amount")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string Amount { get; set; } = default!;

        [JsonPropertyName("currency")]
        [PingPongRequired]
        [PingPongMaxLength(3)]
        public string Currency { get; set; } = default!;

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Type is required, but AmountOff and PercentOff are both optional and nothing here ties
    /// either one to Type, so both may be set or both null; DurationCount is a required nullable
    /// count, like Period.Count.
    /// </summary>
    public sealed class DiscountObject
    {
        [JsonPropertyName("type")]
        [PingPongRequired]
        public string Type { get; set; } = default!;

        [JsonPropertyName("amount_off")]
        public string? AmountOff { get; set; }

        [JsonPropertyName("percent_off")]
        public string? PercentOff { get; set; }

        [JsonPropertyName("duration_count")]
        [PingPongRequired]
        public long? DurationCount { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Every field is optional; the span can come as StartAt and EndAt strings or as PeriodDays,
    /// and nothing in the class reconciles the two.
    /// </summary>
    public sealed class TrialObject
    {
        [JsonPropertyName("start_at")]
        [PingPongMaxLength(64)]
        public string? StartAt { get; set; }

        [JsonPropertyName("end_at")]
        [PingPongMaxLength(64)]
        public string? EndAt { get; set; }

        [JsonPropertyName("period_days")]
        public long? PeriodDays { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Type is required, while CardInfo, ApplePayInfo and GooglePayInfo are independent optional
    /// objects; the class does not enforce that the one that is set matches Type, or that only one
    /// is set.
    /// </summary>
    public sealed class PaymentMethodObject
    {
        [JsonPropertyName("type")]
        [PingPongRequired]
        [PingPongMaxLength(32)]
        public string Type { get; set; } = default!;

        [JsonPropertyName("card_info")]
        public CardInfoObject? CardInfo { get; set; }

        [JsonPropertyName("apple_pay_info")]
        public ApplePayInfoObject? ApplePayInfo { get; set; }

        [JsonPropertyName("google_pay_info")]
        public GooglePayInfoObject? GooglePayInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        public sealed class CardInfoObject
        {
            /// <summary>
            /// All card fields are optional strings, so leading zeros such as a month of "05" are
            /// kept; the caps are 19 for the number, 2 for the month, 4 for the year and 4 for the
            /// CVV.
            /// </summary>
            [JsonPropertyName("card_number")]
            [PingPongMaxLength(19)]
            public string? CardNumber { get; set; }

            [JsonPropertyName("first_name")]
            [PingPongMaxLength(64)]
            public string? FirstName { get; set; }

            [JsonPropertyName("last_name")]
            [PingPongMaxLength(64)]
            public string? LastName { get; set; }

            [JsonPropertyName("expire_month")]
            [PingPongMaxLength(2)]
            public string? ExpireMonth { get; set; }

            [JsonPropertyName("expire_year")]
            [PingPongMaxLength(4)]
            public string? ExpireYear { get; set; }

            [JsonPropertyName("cvv")]
            [PingPongMaxLength(4)]
            public string? Cvv { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// DecryptionType is required, and the token arrives either as a decrypted object or as an
        /// encrypted one; both are optional and nothing here makes them exclusive.
        /// </summary>
        public sealed class ApplePayInfoObject
        {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string DecryptionType { get; set; } = default!;

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            [JsonPropertyName("token_encryption_data")]
            public TokenEncryptionDataObject? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }

            /// <summary>
            /// This class and the one with the same name inside GooglePayInfoObject are separate
            /// types, because nesting gives each its own full name; an unqualified reference inside
            /// each parent resolves to that parent's own nested class.
            /// </summary>
            public sealed class TokenDecryptionDataObject
            {
                [JsonPropertyName("card_token")]
                [PingPongRequired]
                public string CardToken { get; set; } = default!;

                [JsonPropertyName("expiration_date")]
                [PingPongRequired]
                public string ExpirationDate { get; set; } = default!;

                [JsonPropertyName("cardholder_name")]
                public string? CardholderName { get; set; }

                [JsonPropertyName("payment_data_type")]
                [PingPongRequired]
                public string PaymentDataType { get; set; } = default!;

                [JsonPropertyName("payment_data")]
                [PingPongRequired]
                public PaymentDataObject PaymentData { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                /// <summary>
                /// All four payment-data fields are optional strings, null when the key is absent.
                /// </summary>
                public sealed class PaymentDataObject
                {
                    [JsonPropertyName("online_payment_cryptogram")]
                    public string? OnlinePaymentCryptogram { get; set; }

                    [JsonPropertyName("eci_indicator")]
                    public string? EciIndicator { get; set; }

                    [JsonPropertyName("emv_data")]
                    public string? EmvData { get; set; }

                    [JsonPropertyName("encrypted_pin_data")]
                    public string? EncryptedPinData { get; set; }

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }
            }

            /// <summary>
            /// The encrypted form needs all four of version, data, signature and header; header is
            /// its own object with three more required strings.
            /// </summary>
            public sealed class TokenEncryptionDataObject
            {
                [JsonPropertyName("version")]
                [PingPongRequired]
                public string Version { get; set; } = default!;

                [JsonPropertyName("data")]
                [PingPongRequired]
                public string Data { get; set; } = default!;

                [JsonPropertyName("signature")]
                [PingPongRequired]
                public string Signature { get; set; } = default!;

                [JsonPropertyName("header")]
                [PingPongRequired]
                public HeaderObject Header { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                public sealed class HeaderObject
                {
                    [JsonPropertyName("transaction_id")]
                    [PingPongRequired]
                    public string TransactionId { get; set; } = default!;

                    [JsonPropertyName("ephemeral_public_key")]
                    [PingPongRequired]
                    public string EphemeralPublicKey { get; set; } = default!;

                    [JsonPropertyName("public_key_hash")]
                    [PingPongRequired]
                    public string PublicKeyHash { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }
            }
        }

        /// <summary>
        /// Mirrors ApplePayInfoObject in shape but differs in detail: its decrypted-token class has
        /// other fields, and the encrypted token is a plain string.
        /// </summary>
        public sealed class GooglePayInfoObject
        {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string DecryptionType { get; set; } = default!;

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            /// <summary>
            /// A single string, unlike ApplePayInfoObject.TokenEncryptionData, which is an object
            /// with version, data, signature and header.
            /// </summary>
            [JsonPropertyName("token_encryption_data")]
            public string? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }

            public sealed class TokenDecryptionDataObject
            {
                [JsonPropertyName("payment_method")]
                [PingPongRequired]
                public string PaymentMethod { get; set; } = default!;

                [JsonPropertyName("gateway_merchant_id")]
                [PingPongRequired]
                public string GatewayMerchantId { get; set; } = default!;

                [JsonPropertyName("payment_method_details")]
                [PingPongRequired]
                public PaymentMethodDetailsObject PaymentMethodDetails { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                public sealed class PaymentMethodDetailsObject
                {
                    [JsonPropertyName("auth_method")]
                    [PingPongRequired]
                    public string AuthMethod { get; set; } = default!;

                    /// <summary>
                    /// Expiration month and year are nullable ints here, unlike the string fields
                    /// in CardInfoObject; under default serializer options a quoted value such as
                    /// "05" fails to bind to int? and deserialization throws.
                    /// </summary>
                    [JsonPropertyName("expiration_month")]
                    [PingPongRequired]
                    public int? ExpirationMonth { get; set; }

                    [JsonPropertyName("expiration_year")]
                    [PingPongRequired]
                    public int? ExpirationYear { get; set; }

                    [JsonPropertyName("pan")]
                    [PingPongRequired]
                    public string Pan { get; set; } = default!;

                    [JsonPropertyName("cryptogram")]
                    public string? Cryptogram { get; set; }

                    [JsonPropertyName("eci_indicator")]
                    public string? EciIndicator { get; set; }

                    [JsonPropertyName("assurance_details")]
                    public AssuranceDetailsObject? AssuranceDetails { get; set; }

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }

                    /// <summary>
                    /// Both flags are nullable bools, so each of them can be absent, true or false.
                    /// </summary>
                    public sealed class AssuranceDetailsObject
                    {
                        [JsonPropertyName("account_verified")]
                        public bool? AccountVerified { get; set; }

                        [JsonPropertyName("card_holder_authenticated")]
                        public bool? CardHolderAuthenticated { get; set; }

                        [JsonExtensionData]
                        public Dictionary<string, JsonElement>? Extra { get; set; }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Enabled is three-state: null when omitted, or an explicit true or false.
    /// </summary>
    public sealed class AutoRecoveryObject
    {
        [JsonPropertyName("enabled")]
        public bool? Enabled { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Name, Price, Quantity and ImgUrl are required; Description is optional here, unlike the
    /// required top-level Description, and Price has the same 12-character cap as FlatPrice.Amount.
    /// </summary>
    public sealed class GoodsObject
    {
        [JsonPropertyName("description")]
        public string? Description { get; set; }

        [JsonPropertyName("name")]
        [PingPongRequired]
        public string Name { get; set; } = default!;

        [JsonPropertyName("sku")]
        public string? Sku { get; set; }

        [JsonPropertyName("price")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string Price { get; set; } = default!;

        [JsonPropertyName("quantity")]
        [PingPongRequired]
        public long? Quantity { get; set; }

        [JsonPropertyName("img_url")]
        [PingPongRequired]
        [PingPongMaxLength(256)]
        public string ImgUrl { get; set; } = default!;

        /// <summary>
        /// Optional, but when present it is annotated with three permitted values.
        /// </summary>
        [JsonPropertyName("category")]
        [PingPongMaxLength(16)]
        [PingPongValues("DIGITAL", "PHYSICAL", "SERVICE")]
        public string? Category { get; set; }

        [JsonPropertyName("seller_id")]
        public string? SellerId { get; set; }

        [JsonPropertyName("partner_seller_id")]
        public string? PartnerSellerId { get; set; }

        [JsonPropertyName("partner_order_id")]
        public string? PartnerOrderId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// OsType and TerminalType each carry a list of permitted values; the 45-character cap on Ip
    /// fits the longest textual IPv6 form with an embedded IPv4 tail.
    /// </summary>
    public sealed class DeviceObject
    {
        [JsonPropertyName("os_type")]
        [PingPongValues("IOS", "ANDROID", "PC")]
        public string? OsType { get; set; }

        [JsonPropertyName("terminal_type")]
        [PingPongValues("APP", "WAP", "WEB", "WECHAT_MINI_APP")]
        public string? TerminalType { get; set; }

        [JsonPropertyName("ip")]
        [PingPongMaxLength(45)]
        public string? Ip { get; set; }

        [JsonPropertyName("browser_info")]
        public BrowserInfoObject? BrowserInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Screen and color values are kept as short strings rather than numbers; the Accept header
        /// and user agent get the largest caps in the file, 2048 and 1024 characters.
        /// </summary>
        public sealed class BrowserInfoObject
        {
            [JsonPropertyName("screen_height")]
            [PingPongMaxLength(8)]
            public string? ScreenHeight { get; set; }

            [JsonPropertyName("screen_width")]
            [PingPongMaxLength(8)]
            public string? ScreenWidth { get; set; }

            [JsonPropertyName("color_depth")]
            [PingPongMaxLength(3)]
            public string? ColorDepth { get; set; }

            [JsonPropertyName("time_zone_offset")]
            [PingPongMaxLength(6)]
            public string? TimeZoneOffset { get; set; }

            [JsonPropertyName("accept_header")]
            [PingPongMaxLength(2048)]
            public string? AcceptHeader { get; set; }

            [JsonPropertyName("user_agent")]
            [PingPongMaxLength(1024)]
            public string? UserAgent { get; set; }

            [JsonPropertyName("java_enabled")]
            public bool? JavaEnabled { get; set; }

            [JsonPropertyName("java_script_enabled")]
            public bool? JavaScriptEnabled { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// Billing and Shipping have the same fields and limits but are separate types, so changing one
    /// does not change the other.
    /// </summary>
    public sealed class AddressObject
    {
        [JsonPropertyName("billing")]
        public BillingObject? Billing { get; set; }

        [JsonPropertyName("shipping")]
        public ShippingObject? Shipping { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        public sealed class BillingObject
        {
            [JsonPropertyName("country")]
            [PingPongMaxLength(2)]
            public string? Country { get; set; }

            [JsonPropertyName("street")]
            [PingPongMaxLength(128)]
            public string? Street { get; set; }

            [JsonPropertyName("postcode")]
            [PingPongMaxLength(128)]
            public string? Postcode { get; set; }

            [JsonPropertyName("city")]
            [PingPongMaxLength(128)]
            public string? City { get; set; }

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string? State { get; set; }

            [JsonPropertyName("district")]
            [PingPongMaxLength(128)]
            public string? District { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        public sealed class ShippingObject
        {
            [JsonPropertyName("country")]
            [PingPongMaxLength(2)]
            public string? Country { get; set; }

            [JsonPropertyName("street")]
            [PingPongMaxLength(128)]
            public string? Street { get; set; }

            [JsonPropertyName("postcode")]
            [PingPongMaxLength(128)]
            public string? Postcode { get; set; }

            [JsonPropertyName("city")]
            [PingPongMaxLength(128)]
            public string? City { get; set; }

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string? State { get; set; }

            [JsonPropertyName("district")]
            [PingPongMaxLength(128)]
            public string? District { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// Only redirect_url is mapped; any other key inside action goes to this class's Extra
    /// dictionary.
    /// </summary>
    public sealed class SubscriptionActionObject
    {
        [JsonPropertyName("redirect_url")]
        public string? RedirectUrl { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
