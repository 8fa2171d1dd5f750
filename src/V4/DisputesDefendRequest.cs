/*
 * Defines the JSON body for defending a dispute. It carries two required identifiers, optional
 * evidence documents, the customer's name, a goods list and a free-text reason. Each property maps
 * to a snake_case wire name through JsonPropertyName, and length caps are declared with
 * PingPongMaxLength. Every level keeps an Extra dictionary, so JSON fields with no matching
 * property are kept through a round trip.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// DisputesService/DefendDispute request
/// </summary>
public sealed class DisputesDefendRequest
{
    /// <summary>
    /// Marked required, like DisputeId below, and capped at 64 characters. It is declared nullable,
    /// so an unset value is null rather than an empty string.
    /// </summary>
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("dispute_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? DisputeId { get; set; }

    /// <summary>
    /// Each entry pairs a document type with a file identifier, each capped at 256 characters. The
    /// list itself has no declared count limit.
    /// </summary>
    [JsonPropertyName("defense_doc")]
    public List<DefenseDocItem>? DefenseDoc { get; set; }

    [JsonPropertyName("customer")]
    public CustomerObject? Customer { get; set; }

    [JsonPropertyName("goods")]
    public List<GoodsItem>? Goods { get; set; }

    /// <summary>
    /// Optional free text, capped at 1024 characters.
    /// </summary>
    [JsonPropertyName("defense_reason")]
    [PingPongMaxLength(1024)]
    public string? DefenseReason { get; set; }

    /// <summary>
    /// On deserialization, JSON properties that match none of the above are collected here. On
    /// serialization they are written back as top-level fields.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }

    public sealed class DefenseDocItem
    {
        [JsonPropertyName("defense_doc_type")]
        [PingPongMaxLength(256)]
        public string? DefenseDocType { get; set; }

        [JsonPropertyName("file_id")]
        [PingPongMaxLength(256)]
        public string? FileId { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class CustomerObject
    {
        [JsonPropertyName("first_name")]
        [PingPongMaxLength(64)]
        public string? FirstName { get; set; }

        [JsonPropertyName("last_name")]
        [PingPongMaxLength(64)]
        public string? LastName { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }

    public sealed class GoodsItem
    {
        [JsonPropertyName("name")]
        [PingPongMaxLength(256)]
        public string? Name { get; set; }

        [JsonExtensionData]
        public Dictionary<string, JsonElement>? Extra { get; set; }
    }
}
