/*
 * Describes a paged dispute search. Only RequestId is marked required. The optional filters narrow
 * the search by dispute or transaction identifiers, status, stage and a date range.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// DisputesService/ListDisputes request
/// </summary>
public sealed class DisputesListRequest
{
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("dispute_id")]
    [PingPongMaxLength(64)]
    public string? DisputeId { get; set; }

    [JsonPropertyName("transaction_id")]
    [PingPongMaxLength(64)]
    public string? TransactionId { get; set; }

    [JsonPropertyName("partner_transaction_id")]
    [PingPongMaxLength(64)]
    public string? PartnerTransactionId { get; set; }

    [JsonPropertyName("status")]
    [PingPongMaxLength(16)]
    public string? Status { get; set; }

    [JsonPropertyName("dispute_stage")]
    [PingPongMaxLength(16)]
    public string? DisputeStage { get; set; }

    /// <summary>
    /// Both dates travel as strings of at most 32 characters, and no date format is checked here.
    /// </summary>
    [JsonPropertyName("start_date")]
    [PingPongMaxLength(32)]
    public string? StartDate { get; set; }

    [JsonPropertyName("end_date")]
    [PingPongMaxLength(32)]
    public string? EndDate { get; set; }

    /// <summary>
    /// PageNo and PageSize are nullable ints with no declared range. This class does not reject
    /// zero or negative values.
    /// </summary>
    [JsonPropertyName("page_no")]
    public int? PageNo { get; set; }

    [JsonPropertyName("page_size")]
    public int? PageSize { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
