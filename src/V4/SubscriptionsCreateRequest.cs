/*
 * Describes the JSON body of a request that creates a subscription, as a tree of sealed classes
 * that System.Text.Json reads and writes under the wire names given by JsonPropertyName. The
 * top-level class holds scalar fields and nested objects for the period, price, discount, trial,
 * payment method, goods, device and addresses. The payment method nests deeper for each wallet
 * type. Every property is nullable, so a key missing from the input stays null. Each class has its
 * own Extra dictionary, so undeclared keys are kept where they appeared and written back out. The
 * Ping Pong attributes record required flags, length limits and allowed values, and nothing in
 * this file acts on them.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// Nullable value types such as long? and bool? let an absent key read as null instead of 0 or
/// false. Being marked required is a separate declaration that the C# type does not enforce.
/// </summary>
public sealed class SubscriptionsCreateRequest {
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("partner_subscription_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? PartnerSubscriptionId { get; set; }

    [JsonPropertyName("customer_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? CustomerId { get; set; }

    /// <summary>
    /// Limited to two characters. The billing and shipping addresses each carry their own Country
    /// with the same limit, so those can differ from this value.
    /// </summary>
    [JsonPropertyName("country")]
    [PingPongRequired]
    [PingPongMaxLength(2)]
    public string? Country { get; set; }

    [JsonPropertyName("description")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string? Description { get; set; }

    /// <summary>
    /// Required. The nested Unit and Count together give the length of one period, for example unit
    /// MONTH with count 3.
    /// </summary>
    [JsonPropertyName("period")]
    [PingPongRequired]
    public PeriodObject? Period { get; set; }

    /// <summary>
    /// Carries no required marker and is read as a JSON number. It stays null when the key is
    /// missing, which is different from an explicit 0.
    /// </summary>
    [JsonPropertyName("total_period_count")]
    public long? TotalPeriodCount { get; set; }

    /// <summary>
    /// Optional. Its Amount is text of at most 12 characters, the same limit PingPongAmount.Format
    /// enforces, so a value such as 123456789012 just fits.
    /// </summary>
    [JsonPropertyName("flat_price")]
    public FlatPriceObject? FlatPrice { get; set; }

    [JsonPropertyName("discount")]
    public DiscountObject? Discount { get; set; }

    [JsonPropertyName("trial")]
    public TrialObject? Trial { get; set; }

    [JsonPropertyName("payment_method")]
    [PingPongRequired]
    public PaymentMethodObject? PaymentMethod { get; set; }

    /// <summary>
    /// Of the three URL fields only NotifyUrl is marked required. All three share the 256-character
    /// limit.
    /// </summary>
    [JsonPropertyName("redirect_url")]
    [PingPongMaxLength(256)]
    public string? RedirectUrl { get; set; }

    [JsonPropertyName("notify_url")]
    [PingPongRequired]
    [PingPongMaxLength(256)]
    public string? NotifyUrl { get; set; }

    [JsonPropertyName("payment_notify_url")]
    [PingPongMaxLength(256)]
    public string? PaymentNotifyUrl { get; set; }

    /// <summary>
    /// Kept as text rather than a DateTimeOffset. PingPongTime.Format writes values such as
    /// 2024-05-01T12:30:00Z, 20 characters, well inside the 64 allowed, and PingPongTime.Parse
    /// reads them back.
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
    /// A single required object, not a list, so one request describes exactly one goods entry.
    /// </summary>
    [JsonPropertyName("goods")]
    [PingPongRequired]
    public GoodsObject? Goods { get; set; }

    [JsonPropertyName("device")]
    public DeviceObject? Device { get; set; }

    [JsonPropertyName("address")]
    public AddressObject? Address { get; set; }

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string? Remark { get; set; }

    /// <summary>
    /// When reading, JsonExtensionData collects every top-level key that matches no declared wire
    /// name. When writing, it emits those keys again, so a body with new fields survives a read and
    /// write cycle, as the round-trip tests show for the payments model.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
    /// <summary>
    /// Holds no unit conversion. Count is a plain long, and the meaning of the pair depends only on
    /// Unit.
    /// </summary>
    public sealed class PeriodObject {
        [JsonPropertyName("unit")]
        [PingPongRequired]
        [PingPongMaxLength(16)]
        [PingPongValues("DAY", "WEEK", "MONTH", "YEAR")]
        public string? Unit { get; set; }

        [JsonPropertyName("count")]
        [PingPongRequired]
        public long? Count { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
    /// <summary>
    /// Amount is kept as a string so the exact decimal text travels unchanged.
    /// PingPongAmount.Format(19.990m), for example, gives 19.99, and Currency is limited to three
    /// characters.
    /// </summary>
    public sealed class FlatPriceObject {
        [JsonPropertyName("amount")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string? Amount { get; set; }

        [JsonPropertyName("currency")]
        [PingPongRequired]
        [PingPongMaxLength(3)]
        public string? Currency { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
    /// <summary>
    /// Type and DurationCount are marked required, while AmountOff and PercentOff are both optional
    /// strings. Nothing in the class ties Type to which of the two is filled.
    /// </summary>
    public sealed class DiscountObject {
        [JsonPropertyName("type")]
        [PingPongRequired]
        public string? Type { get; set; }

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
    /// Every field is optional. StartAt and EndAt are text like the top-level timestamps, and
    /// PeriodDays is a number, so a trial can be given either way.
    /// </summary>
    public sealed class TrialObject {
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
    /// Type is required, and the three wallet or card objects are independent optional properties.
    /// The class does not check that the object filled in matches Type.
    /// </summary>
    public sealed class PaymentMethodObject {
        [JsonPropertyName("type")]
        [PingPongRequired]
        [PingPongMaxLength(32)]
        public string? Type { get; set; }

        [JsonPropertyName("card_info")]
        public CardInfoObject? CardInfo { get; set; }

        [JsonPropertyName("apple_pay_info")]
        public ApplePayInfoObject? ApplePayInfo { get; set; }

        [JsonPropertyName("google_pay_info")]
        public GooglePayInfoObject? GooglePayInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
        /// <summary>
        /// Every field is an optional string with its own length cap: 19 for the number, 2 for the
        /// month, 4 for the year and 4 for the CVV. A month such as 05 is therefore text, not a
        /// number.
        /// </summary>
        public sealed class CardInfoObject {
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
        /// Only DecryptionType is required. The token can come either as already decrypted data or
        /// as the encrypted object, and each has its own nested class.
        /// </summary>
        public sealed class ApplePayInfoObject {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string? DecryptionType { get; set; }

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            [JsonPropertyName("token_encryption_data")]
            public TokenEncryptionDataObject? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
            public sealed class TokenDecryptionDataObject {
                [JsonPropertyName("card_token")]
                [PingPongRequired]
                public string? CardToken { get; set; }

                [JsonPropertyName("expiration_date")]
                [PingPongRequired]
                public string? ExpirationDate { get; set; }

                [JsonPropertyName("cardholder_name")]
                public string? CardholderName { get; set; }

                [JsonPropertyName("payment_data_type")]
                [PingPongRequired]
                public string? PaymentDataType { get; set; }

                [JsonPropertyName("payment_data")]
                [PingPongRequired]
                public PaymentDataObject? PaymentData { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
                public sealed class PaymentDataObject {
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
            /// All four members are required. Header is a further object rather than a string,
            /// unlike the Google Pay counterpart below.
            /// </summary>
            public sealed class TokenEncryptionDataObject {
                [JsonPropertyName("version")]
                [PingPongRequired]
                public string? Version { get; set; }

                [JsonPropertyName("data")]
                [PingPongRequired]
                public string? Data { get; set; }

                [JsonPropertyName("signature")]
                [PingPongRequired]
                public string? Signature { get; set; }

                [JsonPropertyName("header")]
                [PingPongRequired]
                public HeaderObject? Header { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
                public sealed class HeaderObject {
                    [JsonPropertyName("transaction_id")]
                    [PingPongRequired]
                    public string? TransactionId { get; set; }

                    [JsonPropertyName("ephemeral_public_key")]
                    [PingPongRequired]
                    public string? EphemeralPublicKey { get; set; }

                    [JsonPropertyName("public_key_hash")]
                    [PingPongRequired]
                    public string? PublicKeyHash { get; set; }

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }
            }
        }
        /// <summary>
        /// Mirrors the Apple Pay shape, but TokenEncryptionData here is a plain string, so it is
        /// written as a JSON string and not as an object.
        /// </summary>
        public sealed class GooglePayInfoObject {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string? DecryptionType { get; set; }

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            [JsonPropertyName("token_encryption_data")]
            public string? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
            public sealed class TokenDecryptionDataObject {
                [JsonPropertyName("payment_method")]
                [PingPongRequired]
                public string? PaymentMethod { get; set; }

                [JsonPropertyName("gateway_merchant_id")]
                [PingPongRequired]
                public string? GatewayMerchantId { get; set; }

                [JsonPropertyName("payment_method_details")]
                [PingPongRequired]
                public PaymentMethodDetailsObject? PaymentMethodDetails { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
                public sealed class PaymentMethodDetailsObject {
                    [JsonPropertyName("auth_method")]
                    [PingPongRequired]
                    public string? AuthMethod { get; set; }

                    /// <summary>
                    /// Month and year are int? and read as JSON numbers, unlike the string
                    /// ExpireMonth and ExpireYear in CardInfoObject.
                    /// </summary>
                    [JsonPropertyName("expiration_month")]
                    [PingPongRequired]
                    public int? ExpirationMonth { get; set; }

                    [JsonPropertyName("expiration_year")]
                    [PingPongRequired]
                    public int? ExpirationYear { get; set; }

                    [JsonPropertyName("pan")]
                    [PingPongRequired]
                    public string? Pan { get; set; }

                    [JsonPropertyName("cryptogram")]
                    public string? Cryptogram { get; set; }

                    [JsonPropertyName("eci_indicator")]
                    public string? EciIndicator { get; set; }

                    [JsonPropertyName("assurance_details")]
                    public AssuranceDetailsObject? AssuranceDetails { get; set; }

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                    /// <summary>
                    /// Both flags are bool?, so an absent key stays null and is not read as false.
                    /// </summary>
                    public sealed class AssuranceDetailsObject {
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
    /// Enabled is nullable, so leaving it out differs on the wire from sending false.
    /// </summary>
    public sealed class AutoRecoveryObject {
        [JsonPropertyName("enabled")]
        public bool? Enabled { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
    /// <summary>
    /// Name, Price, Quantity and ImgUrl are marked required. Price follows the same 12-character
    /// text rule as FlatPrice.Amount.
    /// </summary>
    public sealed class GoodsObject {
        [JsonPropertyName("description")]
        public string? Description { get; set; }

        [JsonPropertyName("name")]
        [PingPongRequired]
        public string? Name { get; set; }

        [JsonPropertyName("sku")]
        public string? Sku { get; set; }

        [JsonPropertyName("price")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string? Price { get; set; }

        [JsonPropertyName("quantity")]
        [PingPongRequired]
        public long? Quantity { get; set; }

        [JsonPropertyName("img_url")]
        [PingPongRequired]
        [PingPongMaxLength(256)]
        public string? ImgUrl { get; set; }

        /// <summary>
        /// Optional, but when present it is declared to be one of three upper-case words.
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
    /// OsType and TerminalType each carry a fixed set of allowed upper-case values, and both are
    /// optional.
    /// </summary>
    public sealed class DeviceObject {
        [JsonPropertyName("os_type")]
        [PingPongValues("IOS", "ANDROID", "PC")]
        public string? OsType { get; set; }

        [JsonPropertyName("terminal_type")]
        [PingPongValues("APP", "WAP", "WEB", "WECHAT_MINI_APP")]
        public string? TerminalType { get; set; }

        /// <summary>
        /// 45 characters is the longest textual form of an IPv6 address with an embedded IPv4 tail,
        /// so any address written as text fits.
        /// </summary>
        [JsonPropertyName("ip")]
        [PingPongMaxLength(45)]
        public string? Ip { get; set; }

        [JsonPropertyName("browser_info")]
        public BrowserInfoObject? BrowserInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
        /// <summary>
        /// Screen sizes, colour depth and the time zone offset are strings with small caps (8, 8, 3
        /// and 6 characters), not numbers. The two header-like fields allow up to 2048 and 1024
        /// characters.
        /// </summary>
        public sealed class BrowserInfoObject {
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
    /// Billing and Shipping are separate classes with identical fields, so either can gain a member
    /// without touching the other.
    /// </summary>
    public sealed class AddressObject {
        [JsonPropertyName("billing")]
        public BillingObject? Billing { get; set; }

        [JsonPropertyName("shipping")]
        public ShippingObject? Shipping { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
        public sealed class BillingObject {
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
        public sealed class ShippingObject {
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
}
