/*
 * Holds the reply to a dispute defense: the echoed request id, a result code and message, and the
 * dispute's id, status and submission time. All of these are plain strings with no length or value
 * limits declared. Unmatched JSON fields land in Extra.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// DisputesService/DefendDispute response
/// </summary>
public sealed class DisputesDefendResponse
{
    [JsonPropertyName("request_id")]
    public string? RequestId { get; set; }

    [JsonPropertyName("result_code")]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    public string? ResultMessage { get; set; }

    [JsonPropertyName("dispute_id")]
    public string? DisputeId { get; set; }

    [JsonPropertyName("dispute_status")]
    public string? DisputeStatus { get; set; }

    /// <summary>
    /// Kept as a string, so any date parsing is left to the caller.
    /// </summary>
    [JsonPropertyName("submitted_at")]
    public string? SubmittedAt { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
