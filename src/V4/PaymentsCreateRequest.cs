namespace Dravidor.Pay.PingPong.Protocol.V4
{
    // POST /v4/payments/create
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;

    /// <summary>
    /// Request body for payment creation. The non-nullable members marked required start out null
    /// through default!. request_id, partner_transaction_id, amount, currency and payment_method
    /// must therefore be set before serializing, or they are written as JSON null under default
    /// options. Every nested object keeps its own Extra map, so unknown members round-trip at each
    /// level, not just at the top.
    /// </summary>
    public sealed class PaymentsCreateRequest
    {
        /// <summary>
        /// Merchant idempotency UUID
        /// </summary>
        [JsonPropertyName("request_id")]
        [PingPongRequired]
        [PingPongMaxLength(64)]
        public string RequestId { get; set; } = default!;

        /// <summary>
        /// Order identifier (merchant order id). partner_order_id is a distinct field on items in other endpoints
        /// </summary>
        [JsonPropertyName("partner_transaction_id")]
        [PingPongRequired]
        [PingPongMaxLength(64)]
        public string PartnerTransactionId { get; set; } = default!;

        /// <summary>
        /// Payment amount, decimal string with up to 2 decimals
        /// </summary>
        [JsonPropertyName("amount")]
        [PingPongRequired]
        [PingPongMaxLength(12)]
        public string Amount { get; set; } = default!;

        /// <summary>
        /// Payment currency (ISO 4217, e.g. GBP, INR, EUR, AED)
        /// </summary>
        [JsonPropertyName("currency")]
        [PingPongRequired]
        [PingPongMaxLength(3)]
        public string Currency { get; set; } = default!;

        /// <summary>
        /// Payment method details: type plus card_info, iban, apple_pay_info or google_pay_info depending on the type.
        /// </summary>
        [JsonPropertyName("payment_method")]
        [PingPongRequired]
        public PaymentMethodObject PaymentMethod { get; set; } = default!;

        /// <summary>
        /// Unique identifier of payment initiation attempts (e.g. first_try, retry_2, conversion_spike, cart_recovery_batch_7). Max 64 chars.
        /// </summary>
        [JsonPropertyName("partner_attempt_id")]
        [PingPongMaxLength(64)]
        public string? PartnerAttemptId { get; set; }

        /// <summary>
        /// (CT-1332) Payment geographical regions ISO 3166-1 alpha-2 code. Support all two letter ISO country code except CN. Example: AE, CA.
        /// </summary>
        [JsonPropertyName("country")]
        [PingPongMaxLength(2)]
        public string? Country { get; set; }

        /// <summary>
        /// (CT-1332) Mode of payment used for processing the payment. Check Payment mode
        /// </summary>
        [JsonPropertyName("payment_mode")]
        [PingPongMaxLength(32)]
        [PingPongValues("ONE_TIME", "STORED_CARD", "CARD_ON_FILE", "RECURRING")]
        public string? PaymentMode { get; set; }

        /// <summary>
        /// Your own distinct ID for the end user who is initiating the payment. If your account has payout configured, this ID helps track and manage payouts for that specific user..
        /// </summary>
        [JsonPropertyName("partner_user_id")]
        [PingPongMaxLength(256)]
        public string? PartnerUserId { get; set; }

        /// <summary>
        /// store_payment_method configures whether a tokenized token_value will be generated in this transaction or not. 
        /// </summary>
        [JsonPropertyName("store_payment_method")]
        [PingPongMaxLength(16)]
        [PingPongValues("DISABLED", "ENABLED")]
        public string? StorePaymentMethod { get; set; }

        /// <summary>
        /// URL to redirect the user after the payment is completed.
        /// </summary>
        [JsonPropertyName("redirect_url")]
        [PingPongMaxLength(256)]
        public string? RedirectUrl { get; set; }

        /// <summary>
        /// URL to notify you when a transaction status has changed.
        /// </summary>
        [JsonPropertyName("notify_url")]
        [PingPongMaxLength(256)]
        public string? NotifyUrl { get; set; }

        /// <summary>
        /// To perform a recurring transaction, you need to have a stored token_value from a previous transaction, which can be done by perfomimg initial transaction with 'Initiated By'='CUSTOMER' and'store_payment_method' to 'ENABLED'. Contact PingPong admin for more details
        /// </summary>
        [JsonPropertyName("token_value")]
        public string? TokenValue { get; set; }

        /// <summary>
        /// (CT-1454) Specify to apply 3DS authentication for card payment. The following three field value pair options are available. Dynamic 3DS (default): DEPENDS (AI-driven generation) Static 3DS : 3DS_AUTHN Non 3DS: NO_3DS_AUTHN Supported card types for Non-3DS Requests: Visa and Mastercard
        /// Recognized values: DEPENDS, 3DS_AUTHN, NO_3DS_AUTHN
        /// </summary>
        [JsonPropertyName("three_ds_preference")]
        [PingPongValues("DEPENDS", "3DS_AUTHN", "NO_3DS_AUTHN")]
        public string? ThreeDsPreference { get; set; }

        /// <summary>
        /// Indicates whether the payment is a regular transaction (false) or a pre-authorization (true)
        /// </summary>
        [JsonPropertyName("manual_capture")]
        public bool? ManualCapture { get; set; }

        /// <summary>
        /// Transaction expiry time (e.g. 2026-03-08T11:59:59Z) to cancel and refund if an QR Code transaction is not paid by the set date and time
        /// </summary>
        [JsonPropertyName("expire_at")]
        public string? ExpireAt { get; set; }

        /// <summary>
        /// Consumer / end-user identity.
        /// </summary>
        [JsonPropertyName("customer")]
        public CustomerObject? Customer { get; set; }

        /// <summary>
        /// Product / goods array.
        /// </summary>
        [JsonPropertyName("goods")]
        public List<GoodsItem>? Goods { get; set; }

        /// <summary>
        /// Orders info of this payment, required by Internal organization
        /// </summary>
        [JsonPropertyName("orders")]
        public List<OrdersItem>? Orders { get; set; }

        /// <summary>
        /// Address details for shipping and billing.
        /// </summary>
        [JsonPropertyName("address")]
        public AddressObject? Address { get; set; }

        /// <summary>
        /// Splits info of this payment, contains partner_id, weight and amount
        /// </summary>
        [JsonPropertyName("splits")]
        public List<SplitsItem>? Splits { get; set; }

        /// <summary>
        /// (CT-1400) Information about device involved in transaction
        /// </summary>
        [JsonPropertyName("device")]
        public DeviceObject? Device { get; set; }

        /// <summary>
        /// (CT-1507) A custom description about the payment
        /// </summary>
        [JsonPropertyName("remark")]
        [PingPongMaxLength(256)]
        public string? Remark { get; set; }

        /// <summary>
        /// (CT-3093) (Optional) Payment metadata used for account funding transactions, such as when loading a wallet or sending funds. Specify details here for these scenarios to support fraud monitoring and ensure regulatory compliance.
        /// </summary>
        [JsonPropertyName("merchant_risk_indicator")]
        public MerchantRiskIndicatorObject? MerchantRiskIndicator { get; set; }

        /// <summary>
        /// Unknown fields captured verbatim so the wire shape is not silently dropped.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }

        /// <summary>
        /// Payment method details
        /// </summary>
        public sealed class PaymentMethodObject
        {
            /// <summary>
            /// Per the class summary, type decides which sibling below applies. This type itself
            /// accepts any combination of card_info, iban, apple_pay_info and google_pay_info,
            /// including none.
            /// </summary>
            [JsonPropertyName("type")]
            [PingPongRequired]
            public string Type { get; set; } = default!;

            [JsonPropertyName("card_info")]
            public CardInfoObject? CardInfo { get; set; }

            /// <summary>
            /// No length or format marker is applied to iban.
            /// </summary>
            [JsonPropertyName("iban")]
            public string? Iban { get; set; }

            [JsonPropertyName("apple_pay_info")]
            public ApplePayInfoObject? ApplePayInfo { get; set; }

            [JsonPropertyName("google_pay_info")]
            public GooglePayInfoObject? GooglePayInfo { get; set; }

            /// <summary>
            /// System.Text.Json fills this only with members that match no declared wire name, and
            /// writes its entries back as sibling members on serialization. The dictionary stays
            /// null when nothing unmatched was read.
            /// </summary>
            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }


            /// <summary>
            /// Credit card info
            /// </summary>
            public sealed class CardInfoObject
            {
                /// <summary>
                /// Card fields stay strings so leading zeros and long digit runs survive. As an
                /// int, expire_month "03" would become 3. A 19-digit card number can be larger than
                /// long.MaxValue (9,223,372,036,854,775,807).
                /// </summary>
                [JsonPropertyName("card_number")]
                [PingPongRequired]
                public string CardNumber { get; set; } = default!;

                [JsonPropertyName("first_name")]
                [PingPongRequired]
                public string FirstName { get; set; } = default!;

                [JsonPropertyName("last_name")]
                [PingPongRequired]
                public string LastName { get; set; } = default!;

                [JsonPropertyName("expire_month")]
                [PingPongRequired]
                public string ExpireMonth { get; set; } = default!;

                [JsonPropertyName("expire_year")]
                [PingPongRequired]
                public string ExpireYear { get; set; } = default!;

                [JsonPropertyName("cvv")]
                [PingPongRequired]
                public string Cvv { get; set; } = default!;

                /// <summary>
                /// pin is the only card_info member not marked required.
                /// </summary>
                [JsonPropertyName("pin")]
                public string? Pin { get; set; }

                /// <summary>
                /// Card-level extension data. Unknown card members read from JSON are written back
                /// as received when the object is serialized again.
                /// </summary>
                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
            }

            /// <summary>
            /// (CT-1397)
            /// </summary>
            public sealed class ApplePayInfoObject
            {
                /// <summary>
                /// (CT-1397) Values: DECRYPTED_WITH_PARTNER_KEY, ENCRYPTED
                /// </summary>
                [JsonPropertyName("decryption_type")]
                [PingPongRequired]
                public string DecryptionType { get; set; } = default!;

                /// <summary>
                /// (CT-1397) See decryption_type. For DECRYPTED_WITH_PARTNER_KEY
                /// </summary>
                [JsonPropertyName("token_decryption_data")]
                public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

                /// <summary>
                /// (CT-1397) See decryption_type. Format vary depending on partner payment gateway.
                /// </summary>
                [JsonPropertyName("token_encryption_data")]
                public TokenEncryptionDataObject? TokenEncryptionData { get; set; }

                /// <summary>
                /// decryption_type selects between the two token members above. Both are nullable,
                /// and nothing here checks that the one matching decryption_type is present.
                /// </summary>
                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }


                /// <summary>
                /// (CT-1397) See decryption_type. For DECRYPTED_WITH_PARTNER_KEY
                /// </summary>
                public sealed class TokenDecryptionDataObject
                {
                    /// <summary>
                    /// card_token, expiration_date, payment_data_type and payment_data are marked
                    /// required; cardholder_name is the only optional member.
                    /// </summary>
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

                    /// <summary>
                    /// A required object initialised through default!, so it is null until
                    /// assigned.
                    /// </summary>
                    [JsonPropertyName("payment_data")]
                    [PingPongRequired]
                    public PaymentDataObject PaymentData { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }


                    /// <summary>
                    /// Payment data: either the online payment cryptogram with its ECI indicator,
                    /// or EMV data with encrypted PIN data.
                    /// </summary>
                    public sealed class PaymentDataObject
                    {
                        /// <summary>
                        /// Filled as a pair with eci_indicator; emv_data with encrypted_pin_data is
                        /// the other pair. All four are nullable, so this type accepts either pair,
                        /// both or neither.
                        /// </summary>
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
                /// (CT-1397) See decryption_type. Format vary depending on partner payment
                /// gateway.
                /// </summary>
                public sealed class TokenEncryptionDataObject
                {
                    /// <summary>
                    /// version, data, signature and header are all marked required. A partly filled
                    /// object can still be constructed, with unset strings left null.
                    /// </summary>
                    [JsonPropertyName("version")]
                    [PingPongRequired]
                    public string Version { get; set; } = default!;

                    [JsonPropertyName("data")]
                    [PingPongRequired]
                    public string Data { get; set; } = default!;

                    [JsonPropertyName("signature")]
                    [PingPongRequired]
                    public string Signature { get; set; } = default!;

                    /// <summary>
                    /// Null until assigned, like the other default! members. header sits inside
                    /// token_encryption_data next to version, data and signature.
                    /// </summary>
                    [JsonPropertyName("header")]
                    [PingPongRequired]
                    public HeaderObject Header { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }


                    /// <summary>
                    /// Used only as the header of Apple Pay token_encryption_data.
                    /// </summary>
                    public sealed class HeaderObject
                    {
                        [JsonPropertyName("ephemeral_public_key")]
                        [PingPongRequired]
                        public string EphemeralPublicKey { get; set; } = default!;

                        [JsonPropertyName("public_key_hash")]
                        [PingPongRequired]
                        public string PublicKeyHash { get; set; } = default!;

                        [JsonPropertyName("transaction_id")]
                        [PingPongRequired]
                        public string TransactionId { get; set; } = default!;

                        [JsonExtensionData]
                        public Dictionary<string, JsonElement>? Extra { get; set; }
                    }
                }
            }

            /// <summary>
            /// (CT-1397)
            /// </summary>
            public sealed class GooglePayInfoObject
            {
                /// <summary>
                /// (CT-1397) Values: DECRYPTED_WITH_PARTNER_KEY
                /// </summary>
                [JsonPropertyName("decryption_type")]
                [PingPongRequired]
                public string DecryptionType { get; set; } = default!;

                /// <summary>
                /// (CT-1397) See decryption_type.
                /// </summary>
                [JsonPropertyName("token_decryption_data")]
                public TokenDecryptionDataObject? TokenDecryptionData { get; set; }

                /// <summary>
                /// (CT-1397) See decryption_type.
                /// </summary>
                [JsonPropertyName("token_encryption_data")]
                public string? TokenEncryptionData { get; set; }

                /// <summary>
                /// Unlike the Apple Pay type, token_encryption_data here is a single string, not an
                /// object with version, data, signature and header.
                /// </summary>
                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }


                /// <summary>
                /// (CT-1397) See decryption_type.
                /// </summary>
                public sealed class TokenDecryptionDataObject
                {
                    /// <summary>
                    /// Shares its name with the Apple Pay TokenDecryptionDataObject but has a
                    /// different shape. Each info class's token_decryption_data binds to its own
                    /// nested type by C# name lookup.
                    /// </summary>
                    [JsonPropertyName("gateway_merchant_id")]
                    [PingPongRequired]
                    public string GatewayMerchantId { get; set; } = default!;

                    /// <summary>
                    /// A plain string here, unlike the top-level payment_method, which is an object
                    /// with its own type field.
                    /// </summary>
                    [JsonPropertyName("payment_method")]
                    [PingPongRequired]
                    public string PaymentMethod { get; set; } = default!;

                    [JsonPropertyName("payment_method_details")]
                    [PingPongRequired]
                    public PaymentMethodDetailsObject PaymentMethodDetails { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }


                    /// <summary>
                    /// Nested under token_decryption_data. auth_method, pan and both expiration
                    /// parts are marked required; cryptogram, eci_indicator and assurance_details
                    /// are not.
                    /// </summary>
                    public sealed class PaymentMethodDetailsObject
                    {
                        [JsonPropertyName("auth_method")]
                        [PingPongRequired]
                        public string AuthMethod { get; set; } = default!;

                        /// <summary>
                        /// This is a nullable int despite the required marker. A new instance holds
                        /// null, which is written as JSON null under default serializer options.
                        /// When set, it goes out as a JSON number, unlike card_info's expire_month,
                        /// which is a string.
                        /// </summary>
                        [JsonPropertyName("expiration_month")]
                        [PingPongRequired]
                        public int? ExpirationMonth { get; set; }

                        /// <summary>
                        /// As with expiration_month, this is a JSON number when set and null
                        /// otherwise.
                        /// </summary>
                        [JsonPropertyName("expiration_year")]
                        [PingPongRequired]
                        public int? ExpirationYear { get; set; }

                        /// <summary>
                        /// Kept as a string for the same reasons as card_number in card_info.
                        /// </summary>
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
                        /// All members are nullable, so an empty assurance_details object is valid
                        /// for this type.
                        /// </summary>
                        public sealed class AssuranceDetailsObject
                        {
                            /// <summary>
                            /// Nullable so that "not reported" (null) stays distinct from false.
                            /// </summary>
                            [JsonPropertyName("account_verified")]
                            public bool? AccountVerified { get; set; }

                            /// <summary>
                            /// As with account_verified, null means not reported, not false.
                            /// </summary>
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
        /// Consumer / end-user identity.
        /// </summary>
        public sealed class CustomerObject
        {
            /// <summary>
            /// The customer's first name.
            /// </summary>
            [JsonPropertyName("first_name")]
            [PingPongMaxLength(64)]
            public string? FirstName { get; set; }

            /// <summary>
            /// The customer's last name.
            /// </summary>
            [JsonPropertyName("last_name")]
            [PingPongMaxLength(64)]
            public string? LastName { get; set; }

            /// <summary>
            /// customer's email address at most 128 single byte characters. Using any other characters may result in error
            /// </summary>
            [JsonPropertyName("email")]
            [PingPongMaxLength(128)]
            public string? Email { get; set; }

            /// <summary>
            /// The date of birth of the customer.
            /// </summary>
            [JsonPropertyName("birth_date")]
            [PingPongMaxLength(10)]
            public string? BirthDate { get; set; }

            /// <summary>
            /// The phone number for the customer.
            /// </summary>
            [JsonPropertyName("phone_number")]
            [PingPongMaxLength(20)]
            public string? PhoneNumber { get; set; }

            /// <summary>
            /// (CT-1988) Country code for the phone number.
            /// </summary>
            [JsonPropertyName("phone_prefix")]
            [PingPongMaxLength(5)]
            public string? PhonePrefix { get; set; }

            /// <summary>
            /// The identification type provided by customer.
            /// </summary>
            [JsonPropertyName("id_type")]
            [PingPongMaxLength(20)]
            public string? IdType { get; set; }

            /// <summary>
            /// The identification number provided by customer.
            /// </summary>
            [JsonPropertyName("id_number")]
            [PingPongMaxLength(20)]
            public string? IdNumber { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// A single product / line item in the order.
        /// </summary>
        public sealed class GoodsItem
        {
            /// <summary>
            /// The product name.
            /// </summary>
            [JsonPropertyName("name")]
            [PingPongMaxLength(128)]
            public string? Name { get; set; }

            /// <summary>
            /// The product description.
            /// </summary>
            [JsonPropertyName("description")]
            [PingPongMaxLength(256)]
            public string? Description { get; set; }

            /// <summary>
            /// The Stock Keeping Unit (SKU) identifier of the product.
            /// </summary>
            [JsonPropertyName("sku")]
            [PingPongMaxLength(256)]
            public string? Sku { get; set; }

            /// <summary>
            /// The price of the product, as a string value.
            /// </summary>
            [JsonPropertyName("price")]
            [PingPongMaxLength(12)]
            public string? Price { get; set; }

            /// <summary>
            /// The quantity or number of units of the product.
            /// </summary>
            [JsonPropertyName("quantity")]
            [PingPongMaxLength(12)]
            public string? Quantity { get; set; }

            /// <summary>
            /// The product image URL.
            /// </summary>
            [JsonPropertyName("image_url")]
            [PingPongMaxLength(256)]
            public string? ImageUrl { get; set; }

            /// <summary>
            /// (CT-1765) The type of product being purchased.
            /// Recognized values: SERVICE, PHYSICAL, DIGITAL
            /// </summary>
            [JsonPropertyName("category")]
            [PingPongValues("SERVICE", "PHYSICAL", "DIGITAL")]
            public string? Category { get; set; }

            /// <summary>
            /// (CT-1405) Identification code of the seller, product owner, or 3th-party platform provider.
            /// </summary>
            [JsonPropertyName("seller_id")]
            [PingPongMaxLength(256)]
            public string? SellerId { get; set; }

            /// <summary>
            /// (CT-1405) The partner's code or name to identify seller or vendor.
            /// </summary>
            [JsonPropertyName("partner_seller_id")]
            [PingPongMaxLength(256)]
            public string? PartnerSellerId { get; set; }

            /// <summary>
            /// (CT-1405) The partner's order code or name of an goods.
            /// </summary>
            [JsonPropertyName("partner_order_id")]
            [PingPongMaxLength(64)]
            public string? PartnerOrderId { get; set; }

            /// <summary>
            /// (CT-1587) OTA travel required details
            /// </summary>
            [JsonPropertyName("airline_info")]
            public AirlineInfoObject? AirlineInfo { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }


            /// <summary>
            /// Travel details for one goods item. Every member here is marked required.
            /// </summary>
            public sealed class AirlineInfoObject
            {
                [JsonPropertyName("passenger")]
                [PingPongRequired]
                public PassengerObject Passenger { get; set; } = default!;

                [JsonPropertyName("ticket_number")]
                [PingPongRequired]
                [PingPongMaxLength(64)]
                public string TicketNumber { get; set; } = default!;

                /// <summary>
                /// A plain string; this type applies no date format check.
                /// </summary>
                [JsonPropertyName("issue_at")]
                [PingPongRequired]
                public string IssueAt { get; set; } = default!;

                /// <summary>
                /// Two characters, the length of an airline designator, matching carrier_code on
                /// each leg.
                /// </summary>
                [JsonPropertyName("issue_airline_code")]
                [PingPongRequired]
                [PingPongMaxLength(2)]
                public string IssueAirlineCode { get; set; } = default!;

                /// <summary>
                /// Starts null through default!. The list type permits an empty list, so a non-null
                /// value does not imply at least one leg.
                /// </summary>
                [JsonPropertyName("legs")]
                [PingPongRequired]
                public List<LegsItem> Legs { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }


                public sealed class PassengerObject
                {
                    [JsonPropertyName("first_name")]
                    [PingPongRequired]
                    [PingPongMaxLength(64)]
                    public string FirstName { get; set; } = default!;

                    [JsonPropertyName("last_name")]
                    [PingPongRequired]
                    [PingPongMaxLength(64)]
                    public string LastName { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }

                /// <summary>
                /// One flight segment. class_code is limited both to one character and to F, J, W
                /// or Y.
                /// </summary>
                public sealed class LegsItem
                {
                    [JsonPropertyName("flight_number")]
                    [PingPongRequired]
                    [PingPongMaxLength(16)]
                    public string FlightNumber { get; set; } = default!;

                    [JsonPropertyName("carrier_code")]
                    [PingPongRequired]
                    [PingPongMaxLength(2)]
                    public string CarrierCode { get; set; } = default!;

                    /// <summary>
                    /// Three characters, the length of an airport code such as "LHR";
                    /// arrival_airport_code has the same limit.
                    /// </summary>
                    [JsonPropertyName("departure_airport_code")]
                    [PingPongRequired]
                    [PingPongMaxLength(3)]
                    public string DepartureAirportCode { get; set; } = default!;

                    [JsonPropertyName("arrival_airport_code")]
                    [PingPongRequired]
                    [PingPongMaxLength(3)]
                    public string ArrivalAirportCode { get; set; } = default!;

                    /// <summary>
                    /// Also a plain string with no format check.
                    /// </summary>
                    [JsonPropertyName("departure_at")]
                    [PingPongRequired]
                    public string DepartureAt { get; set; } = default!;

                    /// <summary>
                    /// class of service, enumeration: F - first class, J - business class, W - premium economy class, Y - economy class
                    /// Recognized values: F, J, W, Y
                    /// </summary>
                    [JsonPropertyName("class_code")]
                    [PingPongRequired]
                    [PingPongMaxLength(1)]
                    [PingPongValues("F", "J", "W", "Y")]
                    public string ClassCode { get; set; } = default!;

                    [JsonExtensionData]
                    public Dictionary<string, JsonElement>? Extra { get; set; }
                }
            }
        }

        /// <summary>
        /// Orders info of this payment, required by Internal organization
        /// </summary>
        public sealed class OrdersItem
        {
            /// <summary>
            /// VIP account/identity of this payment receiver in Internal organization.
            /// </summary>
            [JsonPropertyName("seller_id")]
            [PingPongMaxLength(256)]
            public string? SellerId { get; set; }

            /// <summary>
            /// Country of this payment receiver in Internal organization, required for CUP payment
            /// </summary>
            [JsonPropertyName("seller_country")]
            [PingPongMaxLength(64)]
            public string? SellerCountry { get; set; }

            /// <summary>
            /// partner account/identity of this payment receiver in Internal organization.
            /// </summary>
            [JsonPropertyName("partner_seller_id")]
            [PingPongMaxLength(256)]
            public string? PartnerSellerId { get; set; }

            /// <summary>
            /// Partner's original order id, required by Internal organization
            /// </summary>
            [JsonPropertyName("partner_order_id")]
            [PingPongMaxLength(64)]
            public string? PartnerOrderId { get; set; }

            /// <summary>
            /// Order amount, required by Internal organization
            /// </summary>
            [JsonPropertyName("order_amount")]
            [PingPongMaxLength(12)]
            public string? OrderAmount { get; set; }

            /// <summary>
            /// Splits info of this payment, contains partner_id, weight and amount
            /// </summary>
            [JsonPropertyName("splits")]
            public List<SplitsItem>? Splits { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }


            /// <summary>
            /// Inside OrdersItem the name SplitsItem binds to this nested type, not to the
            /// top-level PaymentsCreateRequest.SplitsItem. The two have the same fields today but
            /// are separate types, so a change to one does not reach the other.
            /// </summary>
            public sealed class SplitsItem
            {
                /// <summary>
                /// Same 64-character partner_id limit as the top-level split type.
                /// </summary>
                [JsonPropertyName("partner_id")]
                [PingPongMaxLength(64)]
                public string? PartnerId { get; set; }

                /// <summary>
                /// Amount strings are capped at 12 characters including the decimal point. With two
                /// decimals, the largest value that fits is "999999999.99".
                /// </summary>
                [JsonPropertyName("amount")]
                [PingPongMaxLength(12)]
                public string? Amount { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
            }
        }

        /// <summary>
        /// Address details for shipping and billing.
        /// </summary>
        public sealed class AddressObject
        {
            /// <summary>
            /// Both parts are nullable, so an address object may carry billing, shipping, either or
            /// neither.
            /// </summary>
            [JsonPropertyName("billing")]
            public BillingObject? Billing { get; set; }

            [JsonPropertyName("shipping")]
            public ShippingObject? Shipping { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }


            /// <summary>
            /// Billing address
            /// </summary>
            public sealed class BillingObject
            {
                [JsonPropertyName("street")]
                [PingPongMaxLength(256)]
                public string? Street { get; set; }

                [JsonPropertyName("postcode")]
                [PingPongMaxLength(16)]
                public string? Postcode { get; set; }

                /// <summary>
                /// Billing country allows 50 characters, shipping country allows 64, and the
                /// top-level country allows only 2. Keep the limits separate if the address types
                /// are ever merged.
                /// </summary>
                [JsonPropertyName("country")]
                [PingPongMaxLength(50)]
                public string? Country { get; set; }

                /// <summary>
                /// City is capped at 50 characters in both billing and shipping, unlike country,
                /// whose limits differ.
                /// </summary>
                [JsonPropertyName("city")]
                [PingPongMaxLength(50)]
                public string? City { get; set; }

                [JsonPropertyName("state")]
                [PingPongMaxLength(128)]
                public string? State { get; set; }

                /// <summary>
                /// Unlike its sibling fields, district carries no length limit.
                /// </summary>
                [JsonPropertyName("district")]
                public string? District { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
            }

            /// <summary>
            /// Shipping details
            /// </summary>
            public sealed class ShippingObject
            {
                [JsonPropertyName("street")]
                [PingPongMaxLength(256)]
                public string? Street { get; set; }

                [JsonPropertyName("postcode")]
                [PingPongMaxLength(16)]
                public string? Postcode { get; set; }

                [JsonPropertyName("country")]
                [PingPongMaxLength(64)]
                public string? Country { get; set; }

                [JsonPropertyName("city")]
                [PingPongMaxLength(50)]
                public string? City { get; set; }

                [JsonPropertyName("state")]
                [PingPongMaxLength(128)]
                public string? State { get; set; }

                /// <summary>
                /// As in billing, district has no length limit.
                /// </summary>
                [JsonPropertyName("district")]
                public string? District { get; set; }

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
            }
        }

        /// <summary>
        /// Splits info of this payment, contains partner_id, weight and amount
        /// </summary>
        public sealed class SplitsItem
        {
            /// <summary>
            /// Used by the top-level splits list. The summary mentions a weight, but no property
            /// maps it, so an incoming weight lands in Extra rather than in a typed member.
            /// </summary>
            [JsonPropertyName("partner_id")]
            [PingPongMaxLength(64)]
            public string? PartnerId { get; set; }

            [JsonPropertyName("amount")]
            [PingPongMaxLength(12)]
            public string? Amount { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }

        /// <summary>
        /// (CT-1400) Information about device involved in transaction
        /// </summary>
        public sealed class DeviceObject
        {
            /// <summary>
            /// (CT-1401) operating system used to perform the payment is 'IOS', 'ANDROID' or 'PC'
            /// Recognized values: IOS, ANDROID, PC
            /// </summary>
            [JsonPropertyName("os_type")]
            [PingPongValues("IOS", "ANDROID", "PC")]
            public string? OsType { get; set; }

            /// <summary>
            /// (CT-1401) terminal type is 'APP', 'WAP', 'WEB', 'WECHAT_MINI_APP' or 'ALIPAY_MINI_APP'
            /// Recognized values: APP, WAP, WEB, WECHAT_MINI_APP, ALIPAY_MINI_APP
            /// </summary>
            [JsonPropertyName("terminal_type")]
            [PingPongValues("APP", "WAP", "WEB", "WECHAT_MINI_APP", "ALIPAY_MINI_APP")]
            public string? TerminalType { get; set; }

            /// <summary>
            /// (CT-1401) IPv4 or IPv6 address of the device
            /// </summary>
            [JsonPropertyName("ip")]
            public string? Ip { get; set; }

            /// <summary>
            /// The class summary ties this to terminal_type WAP, WEB, ALIPAY_MINI_APP or
            /// WECHAT_MINI_APP, but nothing in DeviceObject links the two, so the caller must set
            /// it. Its members are all strings, so screen sizes, the UTC offset and the two
            /// enablement flags go out as JSON strings such as "1080", "-60" and "true", not as
            /// numbers or booleans.
            /// </summary>
            [JsonPropertyName("browser_info")]
            public BrowserInfoObject? BrowserInfo { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }


            /// <summary>
            /// Browser information (required if the terminal type is WAP or WEB or ALIPAY_MINI_APP or WECHAT_MINI_APP)
            /// </summary>
            public sealed class BrowserInfoObject
            {
                /// <summary>
                /// Total height of the screen in pixels
                /// </summary>
                [JsonPropertyName("screen_height")]
                [PingPongRequired]
                public string ScreenHeight { get; set; } = default!;

                /// <summary>
                /// Total width of the screen in pixels
                /// </summary>
                [JsonPropertyName("screen_width")]
                [PingPongRequired]
                public string ScreenWidth { get; set; } = default!;

                /// <summary>
                /// Screen colour depth, in meeting EMV standard bit depth value
                /// </summary>
                [JsonPropertyName("color_depth")]
                [PingPongRequired]
                public string ColorDepth { get; set; } = default!;

                /// <summary>
                /// Numeric offset from UTC in minutes
                /// </summary>
                [JsonPropertyName("time_zone_offset")]
                [PingPongRequired]
                public string TimeZoneOffset { get; set; } = default!;

                /// <summary>
                /// content of the HTTP accept headers with length of 2048
                /// </summary>
                [JsonPropertyName("accept_header")]
                [PingPongRequired]
                public string AcceptHeader { get; set; } = default!;

                /// <summary>
                /// content of the HTTP user agent associated with the cardholder with length of 2048
                /// </summary>
                [JsonPropertyName("user_agent")]
                [PingPongRequired]
                public string UserAgent { get; set; } = default!;

                /// <summary>
                /// Java runtime enablement both true or false
                /// </summary>
                [JsonPropertyName("java_enabled")]
                [PingPongRequired]
                public string JavaEnabled { get; set; } = default!;

                /// <summary>
                /// JavaScript enablement both true or false
                /// </summary>
                [JsonPropertyName("java_script_enabled")]
                [PingPongRequired]
                public string JavaScriptEnabled { get; set; } = default!;

                [JsonExtensionData]
                public Dictionary<string, JsonElement>? Extra { get; set; }
            }
        }

        /// <summary>
        /// (CT-3093) (Optional) Payment metadata used for account funding transactions, such as when loading a wallet or sending funds. Specify details here for these scenarios to support fraud monitoring and ensure regulatory compliance.
        /// </summary>
        public sealed class MerchantRiskIndicatorObject
        {
            /// <summary>
            /// Indicates whether the cardholder is placing an order with a future availability or release date. true / false (true = Merchandise availability)
            /// </summary>
            [JsonPropertyName("preorder_purchase")]
            public bool? PreorderPurchase { get; set; }

            /// <summary>
            /// Indicates the type of merchandise availability. PREORDER, PREAUTH
            /// </summary>
            [JsonPropertyName("preorder_type")]
            public string? PreorderType { get; set; }

            /// <summary>
            /// Indicates the estimated delivery date of the merchandise for a preOrder purchase. You must use the merchant’s time zone.
            /// </summary>
            [JsonPropertyName("preorder_estimated_delivery_date")]
            public string? PreorderEstimatedDeliveryDate { get; set; }

            [JsonExtensionData]
            public Dictionary<string, JsonElement>? Extra { get; set; }
        }
    }
}
