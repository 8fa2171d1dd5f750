/*
 * Models a payment-creation request as a tree of mutable classes that System.Text.Json maps to and
 * from snake_case JSON. The root holds scalar fields plus nested objects for the payment method,
 * customer, goods, orders, address, splits, device and risk data. The types have no methods and
 * share no state: the deserializer or caller code fills the properties, and a populated tree is
 * serialized exactly as it stands. Length limits, required markers and allowed values are declared
 * as custom attributes, so whatever enforces them must read those attributes separately from
 * serialization. Amounts, dates and most numeric values are strings, so their text passes through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V3;

/// <summary>
/// Request body for POST /payments/v3.
///
/// Every object forwards unknown JSON properties into a per-object <c>Extra</c>
/// dictionary via <see cref="JsonExtensionDataAttribute"/>, so a vendor field added
/// after we shipped still round-trips through parse → serialize without loss.
/// </summary>
public sealed class PaymentsCreateRequest
{
    /// <summary>
    /// The null! initialiser on RequestId and every other required-marked reference property only
    /// silences nullable warnings; System.Text.Json does not enforce the marker, so a body without
    /// "request_id" deserializes with this property left null, and catching that is up to whatever
    /// reads the attribute.
    /// </summary>
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string RequestId { get; set; } = null!;

    [JsonPropertyName("partner_transaction_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string PartnerTransactionId { get; set; } = null!;

    /// <summary>
    /// Amount is a string rather than a decimal, so the text is carried exactly as given, with no
    /// rounding or culture formatting; the length limit counts characters, so "1234567.89" uses 10
    /// of the 12 allowed.
    /// </summary>
    [JsonPropertyName("amount")]
    [PingPongRequired]
    [PingPongMaxLength(12)]
    public string Amount { get; set; } = null!;

    /// <summary>
    /// A three-letter value such as "USD" fills the limit of 3 exactly, and any longer code exceeds
    /// it.
    /// </summary>
    [JsonPropertyName("currency")]
    [PingPongRequired]
    [PingPongMaxLength(3)]
    public string Currency { get; set; } = null!;

    /// <summary>
    /// PaymentMethod is the only nested object at the root that carries a required marker; which of
    /// its optional sub-objects accompanies a given Type is not decided anywhere in these classes.
    /// </summary>
    [JsonPropertyName("payment_method")]
    [PingPongRequired]
    public PaymentMethodObject PaymentMethod { get; set; } = null!;

    [JsonPropertyName("country")]
    [PingPongMaxLength(2)]
    public string? Country { get; set; }

    /// <summary>
    /// PaymentMode has both a length cap and a value list; the longest listed value,
    /// "CARD_ON_FILE", is 12 characters, well under the cap of 32.
    /// </summary>
    [JsonPropertyName("payment_mode")]
    [PingPongMaxLength(32)]
    [PingPongValues("ONE_TIME", "STORED_CARD", "CARD_ON_FILE", "RECURRING")]
    public string? PaymentMode { get; set; }

    [JsonPropertyName("partner_user_id")]
    [PingPongMaxLength(256)]
    public string? PartnerUserId { get; set; }

    /// <summary>
    /// The longer listed value, "DISABLED", is 8 characters, so both allowed values fit inside the
    /// cap of 16.
    /// </summary>
    [JsonPropertyName("store_payment_method")]
    [PingPongMaxLength(16)]
    [PingPongValues("DISABLED", "ENABLED")]
    public string? StorePaymentMethod { get; set; }

    [JsonPropertyName("redirect_url")]
    [PingPongMaxLength(256)]
    public string? RedirectUrl { get; set; }

    [JsonPropertyName("notify_url")]
    [PingPongMaxLength(256)]
    public string? NotifyUrl { get; set; }

    /// <summary>
    /// TokenValue carries no length or value attribute, unlike most strings at this level, so
    /// nothing declared here bounds it.
    /// </summary>
    [JsonPropertyName("token_value")]
    public string? TokenValue { get; set; }

    /// <summary>PingPong enum: DEPENDS | 3DS_AUTHN | NO_3DS_AUTHN.</summary>
    [JsonPropertyName("three_ds_preference")]
    [PingPongValues("DEPENDS", "3DS_AUTHN", "NO_3DS_AUTHN")]
    public string? ThreeDsPreference { get; set; }

    /// <summary>
    /// ExpireAt is a plain string with no format attribute, so any date or time text passes through
    /// serialization untouched and is never parsed here.
    /// </summary>
    [JsonPropertyName("expire_at")]
    public string? ExpireAt { get; set; }

    [JsonPropertyName("customer")]
    public CustomerObject? Customer { get; set; }

    /// <summary>
    /// Null and empty are distinct states for this and the other list properties: deserializing []
    /// produces an empty list, while an absent property leaves null.
    /// </summary>
    [JsonPropertyName("goods")]
    public List<GoodsItem>? Goods { get; set; }

    [JsonPropertyName("orders")]
    public List<OrdersItem>? Orders { get; set; }

    [JsonPropertyName("address")]
    public AddressObject? Address { get; set; }

    /// <summary>
    /// The root-level Splits list binds to the outer SplitsItem type; per-order splits use
    /// OrdersItem.SplitsItem, a separate class with the same two fields, so the two cannot be
    /// assigned to each other.
    /// </summary>
    [JsonPropertyName("splits")]
    public List<SplitsItem>? Splits { get; set; }

    [JsonPropertyName("device")]
    public DeviceObject? Device { get; set; }

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string? Remark { get; set; }

    [JsonPropertyName("merchant_risk_indicator")]
    public MerchantRiskIndicatorObject? MerchantRiskIndicator { get; set; }

    /// <summary>
    /// The dictionary stays null until deserialization meets a property with no mapped name; on
    /// serialization each entry is written as an extra property of this object, so adding a key
    /// that matches a mapped name such as "amount" would emit that property twice.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    /// <summary>
    /// Groups one required Type string with optional detail objects for a card, an IBAN, Apple Pay
    /// and Google Pay; each detail object is independent, and several may be set at once.
    /// </summary>
    public sealed class PaymentMethodObject
    {
        [JsonPropertyName("type")]
        [PingPongRequired]
        public string Type { get; set; } = null!;

        /// <summary>
        /// CardInfo itself is optional, but once present all of its fields except Pin are marked
        /// required, so the required marker applies per object level, not to the whole tree.
        /// </summary>
        [JsonPropertyName("card_info")]
        public CardInfoObject? CardInfo { get; set; }

        [JsonPropertyName("iban")]
        public string? Iban { get; set; }

        [JsonPropertyName("apple_pay_info")]
        public ApplePayInfoObject? ApplePayInfo { get; set; }

        [JsonPropertyName("google_pay_info")]
        public GooglePayInfoObject? GooglePayInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Card expiry month and year are strings, so a leading zero in a value such as "05" is
        /// preserved on the way through.
        /// </summary>
        public sealed class CardInfoObject
        {
            [JsonPropertyName("card_number")]
            [PingPongRequired]
            public string CardNumber { get; set; } = null!;

            [JsonPropertyName("first_name")]
            [PingPongRequired]
            public string FirstName { get; set; } = null!;

            [JsonPropertyName("last_name")]
            [PingPongRequired]
            public string LastName { get; set; } = null!;

            [JsonPropertyName("expire_month")]
            [PingPongRequired]
            public string ExpireMonth { get; set; } = null!;

            [JsonPropertyName("expire_year")]
            [PingPongRequired]
            public string ExpireYear { get; set; } = null!;

            [JsonPropertyName("cvv")]
            [PingPongRequired]
            public string Cvv { get; set; } = null!;

            [JsonPropertyName("pin")]
            public string? Pin { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// Holds a decrypted and an encrypted token form as optional siblings, with DecryptionType
        /// as the only required member; which form to fill is left to the caller.
        /// </summary>
        public sealed class ApplePayInfoObject
        {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string DecryptionType { get; set; } = null!;

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            [JsonPropertyName("token_encryption_data")]
            public TokenEncryptionDataObject? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }

            /// <summary>
            /// This TokenDecryptionDataObject is nested in ApplePayInfoObject and is a different
            /// type from the Google Pay class of the same name; inside each parent, the simple name
            /// resolves to that parent's own nested class.
            /// </summary>
            public sealed class TokenDecryptionDataObject
            {
                [JsonPropertyName("card_token")]
                [PingPongRequired]
                public string CardToken { get; set; } = null!;

                [JsonPropertyName("expiration_date")]
                [PingPongRequired]
                public string ExpirationDate { get; set; } = null!;

                [JsonPropertyName("cardholder_name")]
                public string? CardholderName { get; set; }

                [JsonPropertyName("payment_data_type")]
                [PingPongRequired]
                public string PaymentDataType { get; set; } = null!;

                /// <summary>
                /// PaymentData is marked required, yet every field inside PaymentDataObject is
                /// optional, so an empty JSON object satisfies the marker at this level.
                /// </summary>
                [JsonPropertyName("payment_data")]
                [PingPongRequired]
                public PaymentDataObject PaymentData { get; set; } = null!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                /// <summary>
                /// With every member optional, an incoming {} becomes an instance with all
                /// properties null and serializes back with those properties null.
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
            /// All four members, including the structured Header, carry the required marker, so a
            /// complete encrypted token needs values at this level and inside HeaderObject.
            /// </summary>
            public sealed class TokenEncryptionDataObject
            {
                [JsonPropertyName("version")]
                [PingPongRequired]
                public string Version { get; set; } = null!;

                [JsonPropertyName("data")]
                [PingPongRequired]
                public string Data { get; set; } = null!;

                [JsonPropertyName("signature")]
                [PingPongRequired]
                public string Signature { get; set; } = null!;

                [JsonPropertyName("header")]
                [PingPongRequired]
                public HeaderObject Header { get; set; } = null!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                public sealed class HeaderObject
                {
                    [JsonPropertyName("ephemeral_public_key")]
                    [PingPongRequired]
                    public string EphemeralPublicKey { get; set; } = null!;

                    [JsonPropertyName("public_key_hash")]
                    [PingPongRequired]
                    public string PublicKeyHash { get; set; } = null!;

                    [JsonPropertyName("transaction_id")]
                    [PingPongRequired]
                    public string TransactionId { get; set; } = null!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }
            }
        }

        /// <summary>
        /// Unlike the Apple Pay type, the encrypted Google Pay token is a single string rather than
        /// a structured object, while the decrypted form is a nested class.
        /// </summary>
        public sealed class GooglePayInfoObject
        {
            [JsonPropertyName("decryption_type")]
            [PingPongRequired]
            public string DecryptionType { get; set; } = null!;

            [JsonPropertyName("token_decryption_data")]
            public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

            [JsonPropertyName("token_encryption_data")]
            public string? TokenEncryptionData { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }

            public sealed class TokenDecryptionDataObject
            {
                [JsonPropertyName("gateway_merchant_id")]
                [PingPongRequired]
                public string GatewayMerchantId { get; set; } = null!;

                [JsonPropertyName("payment_method")]
                [PingPongRequired]
                public string PaymentMethod { get; set; } = null!;

                [JsonPropertyName("payment_method_details")]
                [PingPongRequired]
                public PaymentMethodDetailsObject PaymentMethodDetails { get; set; } = null!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }

                public sealed class PaymentMethodDetailsObject
                {
                    [JsonPropertyName("auth_method")]
                    [PingPongRequired]
                    public string AuthMethod { get; set; } = null!;

                    /// <summary>
                    /// Expiry month and year here are nullable ints, unlike the string fields on
                    /// the card type: a JSON number binds, "05" as a JSON string fails under
                    /// default serializer options, and an absent value leaves null despite the
                    /// required marker.
                    /// </summary>
                    [JsonPropertyName("expiration_month")]
                    [PingPongRequired]
                    public int? ExpirationMonth { get; set; }

                    [JsonPropertyName("expiration_year")]
                    [PingPongRequired]
                    public int? ExpirationYear { get; set; }

                    [JsonPropertyName("pan")]
                    [PingPongRequired]
                    public string Pan { get; set; } = null!;

                    [JsonPropertyName("cryptogram")]
                    public string? Cryptogram { get; set; }

                    [JsonPropertyName("eci_indicator")]
                    public string? EciIndicator { get; set; }

                    /// <summary>
                    /// AssuranceDetails is optional even though most sibling fields are required,
                    /// so a token without it still binds.
                    /// </summary>
                    [JsonPropertyName("assurance_details")]
                    public AssuranceDetailsObject? AssuranceDetails { get; set; }

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }

                    /// <summary>
                    /// Nullable bools keep three states apart: absent (null), true and false.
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
    /// No customer field is required, so any subset may be sent; each string is bounded only by its
    /// declared length, for example ten characters for BirthDate.
    /// </summary>
    public sealed class CustomerObject
    {
        [JsonPropertyName("first_name")]
        [PingPongMaxLength(64)]
        public string? FirstName { get; set; }

        [JsonPropertyName("last_name")]
        [PingPongMaxLength(64)]
        public string? LastName { get; set; }

        [JsonPropertyName("email")]
        [PingPongMaxLength(128)]
        public string? Email { get; set; }

        [JsonPropertyName("birth_date")]
        [PingPongMaxLength(10)]
        public string? BirthDate { get; set; }

        [JsonPropertyName("phone_number")]
        [PingPongMaxLength(20)]
        public string? PhoneNumber { get; set; }

        [JsonPropertyName("phone_prefix")]
        [PingPongMaxLength(5)]
        public string? PhonePrefix { get; set; }

        [JsonPropertyName("id_type")]
        [PingPongMaxLength(20)]
        public string? IdType { get; set; }

        [JsonPropertyName("id_number")]
        [PingPongMaxLength(20)]
        public string? IdNumber { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Price and Quantity are strings capped at 12 characters, the same limit as the root Amount,
    /// so quantities are carried as text as well.
    /// </summary>
    public sealed class GoodsItem
    {
        [JsonPropertyName("name")]
        [PingPongMaxLength(128)]
        public string? Name { get; set; }

        [JsonPropertyName("description")]
        [PingPongMaxLength(256)]
        public string? Description { get; set; }

        [JsonPropertyName("sku")]
        [PingPongMaxLength(256)]
        public string? Sku { get; set; }

        [JsonPropertyName("price")]
        [PingPongMaxLength(12)]
        public string? Price { get; set; }

        [JsonPropertyName("quantity")]
        [PingPongMaxLength(12)]
        public string? Quantity { get; set; }

        [JsonPropertyName("image_url")]
        [PingPongMaxLength(256)]
        public string? ImageUrl { get; set; }

        /// <summary>
        /// Category has a value list but no length attribute; the longest listed value, "PHYSICAL",
        /// is 8 characters.
        /// </summary>
        [JsonPropertyName("category")]
        [PingPongValues("SERVICE", "PHYSICAL", "DIGITAL")]
        public string? Category { get; set; }

        [JsonPropertyName("seller_id")]
        [PingPongMaxLength(256)]
        public string? SellerId { get; set; }

        [JsonPropertyName("partner_seller_id")]
        [PingPongMaxLength(256)]
        public string? PartnerSellerId { get; set; }

        [JsonPropertyName("partner_order_id")]
        [PingPongMaxLength(64)]
        public string? PartnerOrderId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// An order has no required fields; its Splits list binds to the nested OrdersItem.SplitsItem
    /// because C# name lookup finds the nested type before the outer one, so renaming or removing
    /// the nested class silently rebinds the list to the root SplitsItem.
    /// </summary>
    public sealed class OrdersItem
    {
        [JsonPropertyName("seller_id")]
        [PingPongMaxLength(256)]
        public string? SellerId { get; set; }

        [JsonPropertyName("seller_country")]
        [PingPongMaxLength(64)]
        public string? SellerCountry { get; set; }

        [JsonPropertyName("partner_seller_id")]
        [PingPongMaxLength(256)]
        public string? PartnerSellerId { get; set; }

        [JsonPropertyName("partner_order_id")]
        [PingPongMaxLength(64)]
        public string? PartnerOrderId { get; set; }

        [JsonPropertyName("order_amount")]
        [PingPongMaxLength(12)]
        public string? OrderAmount { get; set; }

        [JsonPropertyName("splits")]
        public List<SplitsItem>? Splits { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Same fields and JSON names as the root SplitsItem, with no attributes on either member,
        /// so partner ids and amounts here are unbounded text.
        /// </summary>
        public sealed class SplitsItem
        {
            [JsonPropertyName("partner_id")]
            public string? PartnerId { get; set; }

            [JsonPropertyName("amount")]
            public string? Amount { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// Billing and Shipping are separate classes with identical field names but different Country
    /// limits, 50 and 64, so a 60-character country passes the shipping cap and exceeds the billing
    /// one.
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
            [JsonPropertyName("street")]
            [PingPongMaxLength(256)]
            public string? Street { get; set; }

            [JsonPropertyName("postal_code")]
            [PingPongMaxLength(16)]
            public string? PostalCode { get; set; }

            [JsonPropertyName("country")]
            [PingPongMaxLength(50)]
            public string? Country { get; set; }

            [JsonPropertyName("city")]
            [PingPongMaxLength(50)]
            public string? City { get; set; }

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string? State { get; set; }

            /// <summary>
            /// District has no length attribute here or in ShippingObject, while every other
            /// address string is capped.
            /// </summary>
            [JsonPropertyName("district")]
            public string? District { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        public sealed class ShippingObject
        {
            [JsonPropertyName("street")]
            [PingPongMaxLength(256)]
            public string? Street { get; set; }

            [JsonPropertyName("postal_code")]
            [PingPongMaxLength(16)]
            public string? PostalCode { get; set; }

            [JsonPropertyName("country")]
            [PingPongMaxLength(64)]
            public string? Country { get; set; }

            [JsonPropertyName("city")]
            [PingPongMaxLength(50)]
            public string? City { get; set; }

            [JsonPropertyName("state")]
            [PingPongMaxLength(128)]
            public string? State { get; set; }

            [JsonPropertyName("district")]
            public string? District { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// Root-level split entry; both members are optional, unbounded strings, and the Amount is text
    /// like the other amounts in the request.
    /// </summary>
    public sealed class SplitsItem
    {
        [JsonPropertyName("partner_id")]
        public string? PartnerId { get; set; }

        [JsonPropertyName("amount")]
        public string? Amount { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    /// <summary>
    /// Device data with two enumerated strings and a free-text Ip that carries no length or format
    /// attribute.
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
        public string? Ip { get; set; }

        /// <summary>
        /// BrowserInfo is optional, but every member inside it is marked required, so a partial
        /// browser object passes deserialization while failing that marker.
        /// </summary>
        [JsonPropertyName("browser_info")]
        public BrowserInfoObject? BrowserInfo { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Screen sizes, colour depth, time-zone offset and both script flags are strings, so
        /// values such as "1080" or "true" are sent as JSON text, and an incoming JSON number or
        /// boolean fails to bind under default serializer options.
        /// </summary>
        public sealed class BrowserInfoObject
        {
            [JsonPropertyName("screen_height")]
            [PingPongRequired]
            public string ScreenHeight { get; set; } = null!;

            [JsonPropertyName("screen_width")]
            [PingPongRequired]
            public string ScreenWidth { get; set; } = null!;

            [JsonPropertyName("color_depth")]
            [PingPongRequired]
            public string ColorDepth { get; set; } = null!;

            [JsonPropertyName("time_zone_offset")]
            [PingPongRequired]
            public string TimeZoneOffset { get; set; } = null!;

            [JsonPropertyName("accept_header")]
            [PingPongRequired]
            public string AcceptHeader { get; set; } = null!;

            [JsonPropertyName("user_agent")]
            [PingPongRequired]
            public string UserAgent { get; set; } = null!;

            [JsonPropertyName("java_enabled")]
            [PingPongRequired]
            public string JavaEnabled { get; set; } = null!;

            [JsonPropertyName("java_script_enabled")]
            [PingPongRequired]
            public string JavaScriptEnabled { get; set; } = null!;

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }

    /// <summary>
    /// No member is required; PreorderPurchase is a nullable bool, so an absent flag stays null
    /// instead of becoming false, and both remaining fields are unbounded strings.
    /// </summary>
    public sealed class MerchantRiskIndicatorObject
    {
        [JsonPropertyName("preorder_purchase")]
        public bool? PreorderPurchase { get; set; }

        [JsonPropertyName("preorder_type")]
        public string? PreorderType { get; set; }

        [JsonPropertyName("preorder_estimated_delivery_date")]
        public string? PreorderEstimatedDeliveryDate { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
