/*
 * Catalogs the gateway's result codes and resolves a returned code into its catalog entry. Each
 * entry pairs a snake_case name with a six-digit business code, a message and a category. Two
 * lookup tables are built from All when the type initializes, and Find tries the name table before
 * the business code table. IsAccepted and IsProcessing sit on top of Find, so callers may pass
 * either a name or a business code and get the same answer.
 */
namespace Dravidor.Pay.PingPong.Protocol;

public static class PingPongResultCodes
{
    /// <summary>
    /// Canonical names of the three non-error codes that IsAccepted and IsProcessing test against;
    /// they must equal the Name of entries in All exactly, because those methods compare with
    /// ordinal equality after the lookup.
    /// </summary>
    public const string Success = "success";
    public const string RequestSuccess = "request_success";
    public const string TransactionProcessing = "transaction_processing";

    /// <summary>
    /// Each element is built through the record's positional constructor in the order name,
    /// business code, message, category. Order matters: ByName keeps the first entry when a name
    /// repeats. The category is stored per entry and does not follow from the code's digits, so
    /// 500012 is filed under Basic Validation Errors and 302002 under Risk Control Errors, while
    /// 500000 and 302000 sit in other categories.
    /// </summary>
    public static readonly IReadOnlyList<PingPongResultCode> All =
    [
        new(Success, "000000", "Transaction succeeded", "Success & Processing"),
        new(RequestSuccess, "001000", "Request successful", "Success & Processing"),
        new(TransactionProcessing, "002000", "Transaction is processing", "Success & Processing"),

        new("merchant_disabled", "101000", "Merchant is disabled", "Configuration Validation Errors"),
        new("merchant_config_invalid", "101001", "Merchant configuration is invalid", "Configuration Validation Errors"),
        new("secure_3ds_config_invalid", "101002", "3DS configuration is invalid", "Configuration Validation Errors"),

        new("parameter_invalid", "102000", "Invalid or missing parameter", "Basic Validation Errors"),
        new("transaction_cancelled", "102001", "Transaction has been cancelled", "Basic Validation Errors"),
        new("parameter_error", "102100", "Request parameter error", "Basic Validation Errors"),
        new("card_number_format_invalid", "102102", "Card number format is invalid", "Basic Validation Errors"),
        new("phone_format_invalid", "102103", "Mobile phone format is invalid", "Basic Validation Errors"),
        new("token_cryptogram_format_invalid", "102104", "Token cryptogram format is invalid", "Basic Validation Errors"),
        new("card_holder_name_invalid", "102105", "Card holder name format is invalid", "Basic Validation Errors"),
        new("card_expiry_format_invalid", "102106", "Card expiry date format is invalid", "Basic Validation Errors"),
        new("card_cvc_format_invalid", "102107", "Card CVC format is invalid", "Basic Validation Errors"),
        new("auth_invalid", "103000", "Invalid authentication parameter", "Basic Validation Errors"),
        new("signature_invalid", "104000", "Signature does not match", "Basic Validation Errors"),
        new("transaction_invalid_or_expired", "105000", "Transaction is invalid or expired", "Basic Validation Errors"),
        new("transaction_duplicated", "105001", "Duplicate transaction", "Basic Validation Errors"),
        new("transaction_not_approved_temporarily", "105002", "Cannot approve temporarily, please try again later", "Basic Validation Errors"),
        new("request_too_frequent", "500012", "Request too frequent, please try again later", "Basic Validation Errors"),

        new("currency_invalid", "106000", "Transaction currency is invalid", "Business Validation Errors"),
        new("card_scheme_invalid", "106001", "Card scheme is invalid", "Business Validation Errors"),
        new("country_invalid", "106002", "Country/region is invalid", "Business Validation Errors"),
        new("language_invalid", "106003", "Language is invalid", "Business Validation Errors"),
        new("token_apple_pay_invalid", "106004", "Invalid Apple Pay token", "Business Validation Errors"),
        new("transaction_failed_duplicated", "107000", "Transaction failed (duplicated transaction)", "Business Validation Errors"),
        new("transaction_not_exist", "107001", "Transaction failed (transaction does not exist)", "Business Validation Errors"),
        new("original_transaction_not_exist", "107002", "Original transaction does not exist", "Business Validation Errors"),
        new("original_transaction_type_mismatch", "107003", "Original transaction type mismatch", "Business Validation Errors"),
        new("original_transaction_status_mismatch", "107004", "Original transaction status mismatch", "Business Validation Errors"),
        new("original_transaction_currency_mismatch", "107005", "Original transaction currency mismatch", "Business Validation Errors"),
        new("transaction_failed_user_cancel", "107100", "Transaction failed (user cancelled)", "Business Validation Errors"),
        new("transaction_closed", "107101", "Transaction has been closed", "Business Validation Errors"),
        new("refund_amount_exceeded", "108000", "Refund failed (insufficient refundable amount)", "Business Validation Errors"),
        new("refund_expired", "108001", "Refund failed (out of refund time limit)", "Business Validation Errors"),
        new("refund_disabled_chargeback", "108002", "Refund failed (transaction under dispute)", "Business Validation Errors"),
        new("refund_balance_insufficient", "108003", "Refund failed (insufficient refund balance)", "Business Validation Errors"),
        new("capture_failed_original_reversed", "109000", "Capture failed (original transaction reversed)", "Business Validation Errors"),
        new("capture_amount_exceeded", "109001", "Capture failed (amount exceeds original)", "Business Validation Errors"),
        new("reverse_failed_original_captured", "109002", "Reverse failed (original transaction captured)", "Business Validation Errors"),
        new("reverse_amount_mismatch", "109003", "Reverse failed (amount inconsistent with original)", "Business Validation Errors"),
        new("transaction_close_failed", "301105", "Transaction close failed", "Business Validation Errors"),
        new("refund_no_used_for_other_transaction", "107007", "Refund number has been used for another transaction", "Business Validation Errors"),
        new("refund_no_used_for_current_transaction", "107008", "Refund number has been used for current transaction", "Business Validation Errors"),
        new("refund_full_amount_required", "107010", "Transaction rejected (full order amount refund required)", "Business Validation Errors"),
        new("refund_same_day_only", "107011", "Transaction rejected (same-day refund only)", "Business Validation Errors"),
        new("transaction_tip_not_supported", "107012", "Transaction rejected (tip not supported)", "Business Validation Errors"),
        new("refund_not_supported_by_channel", "107013", "Transaction rejected (refund not supported by channel)", "Business Validation Errors"),

        new("risk_rejected_high_risk", "200000", "Transaction rejected (high risk)", "Risk Control Errors"),
        new("risk_rejected_fraud_suspect", "201000", "Transaction rejected (suspected fraud)", "Risk Control Errors"),
        new("card_expired", "202000", "Expired card", "Risk Control Errors"),
        new("card_lost_or_stolen", "202001", "Lost or stolen card", "Risk Control Errors"),
        new("risk_system_error", "203000", "Risk system error", "Risk Control Errors"),
        new("compliance_blacklist_rejected", "302002", "Card scheme blacklist / sanction rejected", "Risk Control Errors"),

        new("bank_declined_invalid_card", "300000", "Transaction declined (invalid card)", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_cvv", "300001", "Transaction declined (invalid CVV)", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_expiry", "300002", "Transaction declined (wrong expiry date)", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_holder", "300003", "Transaction declined (invalid account holder)", "Issuer/Bank Decline Errors"),
        new("bank_declined_restricted_card", "300005", "Restricted or invalid card", "Issuer/Bank Decline Errors"),
        new("bank_issuer_invalid", "300007", "Invalid card issuer", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_pin", "300008", "Invalid PIN", "Issuer/Bank Decline Errors"),
        new("bank_declined_incorrect_pin", "300009", "Incorrect PIN", "Issuer/Bank Decline Errors"),
        new("bank_declined_format_error", "301001", "Transaction declined (format error)", "Issuer/Bank Decline Errors"),
        new("bank_declined_contact_issuer", "301002", "Transaction failed, please contact issuer", "Issuer/Bank Decline Errors"),
        new("bank_declined_limit_exceeded", "301003", "Transaction declined (limit exceeded)", "Issuer/Bank Decline Errors"),
        new("bank_declined_too_many_tries", "301004", "Transaction declined (too many invalid tries)", "Issuer/Bank Decline Errors"),
        new("bank_declined_frequency_exceeded", "301005", "Transaction declined (frequency limit exceeded)", "Issuer/Bank Decline Errors"),
        new("bank_declined_merchant_limit", "301006", "Transaction declined (merchant limit exceeded)", "Issuer/Bank Decline Errors"),
        new("bank_declined_restricted_card", "301007", "Transaction declined (restricted card)", "Issuer/Bank Decline Errors"),
        new("bank_declined_expired_card", "301008", "Transaction declined (expired card)", "Issuer/Bank Decline Errors"),
        new("bank_declined_card_locked", "301009", "Transaction declined (card locked or lost)", "Issuer/Bank Decline Errors"),
        new("bank_issuer_rejected", "301101", "Card issuer rejected, please contact issuer", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_pid", "301010", "Transaction declined (invalid personal ID)", "Issuer/Bank Decline Errors"),
        new("bank_declined_3ds_failed", "301011", "Transaction declined (cardholder 3DS failed)", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_amount", "301012", "Transaction declined (invalid amount)", "Issuer/Bank Decline Errors"),
        new("bank_declined_duplicate", "301013", "Transaction declined (duplicate transaction)", "Issuer/Bank Decline Errors"),
        new("bank_declined_retry_auth", "301015", "Transaction declined, please retry with authentication", "Issuer/Bank Decline Errors"),
        new("bank_declined_incorrect_name", "301021", "Transaction declined (incorrect personal name)", "Issuer/Bank Decline Errors"),
        new("bank_declined_info_mismatch", "301022", "Transaction declined (personal info mismatch)", "Issuer/Bank Decline Errors"),
        new("bank_declined_other", "301099", "Transaction declined (other reason)", "Issuer/Bank Decline Errors"),
        new("card_bin_unsupported", "301100", "Unsupported card BIN", "Issuer/Bank Decline Errors"),
        new("compliance_violation", "301103", "Violation of relevant regulations", "Issuer/Bank Decline Errors"),
        new("bank_declined_invalid_transaction", "301104", "Invalid transaction", "Issuer/Bank Decline Errors"),
        new("bank_declined_high_risk", "302000", "Transaction declined (high risk)", "Issuer/Bank Decline Errors"),
        new("bank_declined_pp_risk", "302001", "Transaction rejected (PP risk control)", "Issuer/Bank Decline Errors"),
        new("refund_failed_insufficient_or_invalid", "303000", "Refund failed (amount insufficient/cancelled/processing)", "Issuer/Bank Decline Errors"),
        new("recurring_failed_original_not_exist", "304000", "Recurring failed (original transaction not exist)", "Issuer/Bank Decline Errors"),

        new("secure_3ds_failed", "400000", "3DS authentication failed", "3DS Verification Errors"),
        new("secure_3ds_not_enabled", "400001", "Cardholder not enabled for 3DS", "3DS Verification Errors"),
        new("secure_3ds_consumer_auth_failed", "400002", "3DS consumer authentication failed", "3DS Verification Errors"),
        new("secure_3ds_payer_auth_failed", "400003", "3DS payer authentication failed", "3DS Verification Errors"),
        new("secure_3ds_missing_field", "400004", "3DS missing required field", "3DS Verification Errors"),
        new("secure_3ds_invalid_data", "400005", "3DS invalid data", "3DS Verification Errors"),

        new("marketing_budget_limit_reached", "131000", "Marketing budget limit reached", "Marketing System Errors"),
        new("marketing_transaction_limit_reached", "132000", "Marketing transaction count limit reached", "Marketing System Errors"),
        new("marketing_rule_invalid", "133000", "Marketing rule error", "Marketing System Errors"),

        new("system_internal_gateway_error", "500000", "Internal gateway error", "System Errors"),
        new("system_internal_service_error", "500001", "Internal service invoke error", "System Errors"),
        new("system_state_machine_error", "500002", "State machine error", "System Errors"),
        new("system_workflow_data_missing", "500003", "Workflow data does not exist", "System Errors"),
        new("system_workflow_terminated", "500004", "Workflow has been terminated", "System Errors"),
        new("system_3ds_transaction_error", "500005", "3DS transaction error", "System Errors"),
        new("system_response_parse_error", "500006", "Response analysis error", "System Errors"),
        new("system_internal_gateway_processing", "500007", "Internal gateway error (transaction processing)", "System Errors"),
        new("channel_route_no_available", "500008", "Channel route error: no available channel", "System Errors"),
        new("channel_route_no_merchant_id", "500009", "Channel route error: no available merchantId", "System Errors"),
        new("external_system_error", "600000", "External system error, please retry later", "System Errors"),
        new("external_request_failed", "600001", "External system request failed", "System Errors"),
        new("transaction_expired", "600002", "Transaction expired, please try again", "System Errors"),
        new("external_issuer_system_error", "600003", "Card issuer system malfunction", "System Errors"),
    ];

    /// <summary>
    /// Names are not unique in All: bank_declined_restricted_card appears under both 300005 and
    /// 301007. Grouping before ToDictionary avoids a duplicate-key exception, and First keeps the
    /// earlier entry, so looking up that name yields 300005; the 301007 entry is reachable only
    /// through its business code. Keys compare ignoring case, so SUCCESS and success reach the same
    /// entry.
    /// </summary>
    private static readonly Dictionary<string, PingPongResultCode> ByName =
        All.GroupBy(r => r.Name, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Business codes are keyed ordinally with no grouping, so each code in All must be unique. A
    /// repeated code would make ToDictionary throw while the type initializes, and every member of
    /// this class would then fail with TypeInitializationException.
    /// </summary>
    private static readonly Dictionary<string, PingPongResultCode> ByBusinessCode =
        All.ToDictionary(r => r.BusinessCode, StringComparer.Ordinal);

    /// <summary>
    /// Returns the catalog entry for a name or a six-digit business code, or null when neither
    /// table holds it; callers decide what an unknown code means.
    /// </summary>
    public static PingPongResultCode? Find(string? code)
    {
        // Null, empty and whitespace-only input return null before any lookup, so callers need no
        // guard of their own.
        if (string.IsNullOrWhiteSpace(code)) return null;
        // Trimming lets padded values such as " 000000 " still match, since no key in either table
        // carries spaces.
        code = code.Trim();
        // Names are tried first and without regard to case, business codes second and exactly. For
        // example "Request_Success" and "001000" both resolve to the request_success entry, while
        // "1000" matches nothing because business codes keep their leading zeros and are compared
        // as text.
        return ByName.TryGetValue(code, out PingPongResultCode? byName)
            ? byName
            : ByBusinessCode.TryGetValue(code, out PingPongResultCode? byCode) ? byCode : null;
    }

    /// <summary>
    /// True only for success (000000) and request_success (001000); transaction_processing, every
    /// error code and unknown input all give false.
    /// </summary>
    public static bool IsAccepted(string? code)
    {
        // Going through Find means the comparison uses the catalog's own lowercase Name, so input
        // like "SUCCESS" or "000000" is accepted even though == is ordinal. Unknown input leaves
        // name null, which equals neither constant.
        string? name = Find(code)?.Name;
        return name == Success || name == RequestSuccess;
    }

    /// <summary>
    /// True only for transaction_processing, given as that name or as 002000. Because IsAccepted
    /// excludes this code, no input is both accepted and processing; when both methods return false
    /// the code is an error or not in the catalog.
    /// </summary>
    public static bool IsProcessing(string? code) => Find(code)?.Name == TransactionProcessing;
}

/// <summary>
/// One entry of <see cref="PingPongResultCodes.All"/>: the code name, the six-digit business code,
/// the message and the category it is listed under.
/// </summary>
public sealed record PingPongResultCode(string Name, string BusinessCode, string Message, string Category);
