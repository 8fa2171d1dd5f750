/*
 * Holds one page of dispute search results: a result code and message, the matching disputes, and
 * paging fields with a total count. Each DetailListItem describes one dispute. It gives the
 * amount, currency, stage, status, reason code and dates, and says whether the dispute can still
 * be defended.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// DisputesService/ListDisputes response
/// </summary>
public sealed class DisputesListResponse
{
    [JsonPropertyName("request_id")]
    public string? RequestId { get; set; }

    [JsonPropertyName("result_code")]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    public string? ResultMessage { get; set; }

    /// <summary>
    /// The list is nullable, so check it for null before iterating. A null list and an empty list
    /// both mean no rows.
    /// </summary>
    [JsonPropertyName("detail_list")]
    public List<DetailListItem>? DetailList { get; set; }

    [JsonPropertyName("page_no")]
    public int? PageNo { get; set; }

    [JsonPropertyName("page_size")]
    public int? PageSize { get; set; }

    /// <summary>
    /// Unlike PageNo and PageSize, the total arrives as a JSON string and must be parsed before any
    /// paging math. For example, a total of "45" with a page size of 20 gives three pages.
    /// </summary>
    [JsonPropertyName("total_num")]
    public string? TotalNum { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class DetailListItem
    {
        [JsonPropertyName("dispute_id")]
        public string? DisputeId { get; set; }

        [JsonPropertyName("transaction_id")]
        public string? TransactionId { get; set; }

        [JsonPropertyName("partner_transaction_id")]
        public string? PartnerTransactionId { get; set; }

        /// <summary>
        /// Held as a string, so the decimal text stays exactly as sent. Read it together with
        /// DisputeCurrency.
        /// </summary>
        [JsonPropertyName("dispute_amount")]
        public string? DisputeAmount { get; set; }

        [JsonPropertyName("dispute_currency")]
        public string? DisputeCurrency { get; set; }

        [JsonPropertyName("dispute_stage")]
        public string? DisputeStage { get; set; }

        [JsonPropertyName("payment_method")]
        public string? PaymentMethod { get; set; }

        [JsonPropertyName("status")]
        public string? Status { get; set; }

        [JsonPropertyName("dispute_type")]
        public string? DisputeType { get; set; }

        [JsonPropertyName("dispute_reason_code")]
        public string? DisputeReasonCode { get; set; }

        /// <summary>
        /// Nullable, so an absent field reads as null rather than false. Handle null apart from an
        /// explicit false.
        /// </summary>
        [JsonPropertyName("defendable")]
        public bool? Defendable { get; set; }

        [JsonPropertyName("disputed_at")]
        public string? DisputedAt { get; set; }

        /// <summary>
        /// Like DisputedAt, this is a string whose format is not parsed here.
        /// </summary>
        [JsonPropertyName("defense_due_at")]
        public string? DefenseDueAt { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
