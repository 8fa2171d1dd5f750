/*
 * Shape for a dispute webhook payload, built on the shared webhook base type. Each snake_case JSON
 * key binds to a nullable property, so a key that is missing or JSON null leaves null. Keys not
 * declared here land in Extra instead of being dropped. Amounts, currency and timestamps stay as
 * strings, so any parsing happens outside this type.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class DisputeEvent : PingPongWebhookEvent
{
    [JsonPropertyName("dispute_id")]
    [PingPongMaxLength(64)]
    public string? DisputeId { get; set; }

    [JsonPropertyName("transaction_id")]
    [PingPongMaxLength(64)]
    public string? TransactionId { get; set; }

    [JsonPropertyName("partner_transaction_id")]
    [PingPongMaxLength(64)]
    public string? PartnerTransactionId { get; set; }

    [JsonPropertyName("dispute_amount")]
    [PingPongMaxLength(32)]
    public string? DisputeAmount { get; set; }

    [JsonPropertyName("dispute_currency")]
    [PingPongMaxLength(4)]
    public string? DisputeCurrency { get; set; }

    [JsonPropertyName("dispute_stage")]
    [PingPongMaxLength(64)]
    public string? DisputeStage { get; set; }

    [JsonPropertyName("payment_method")]
    [PingPongMaxLength(64)]
    public string? PaymentMethod { get; set; }

    [JsonPropertyName("status")]
    [PingPongMaxLength(64)]
    public string? Status { get; set; }

    [JsonPropertyName("dispute_type")]
    [PingPongMaxLength(64)]
    public string? DisputeType { get; set; }

    /// <summary>
    /// Only JSON true, false or null bind here. An absent key also leaves null, so null means
    /// unknown and is distinct from false.
    /// </summary>
    [JsonPropertyName("defendable")]
    public bool? Defendable { get; set; }

    [JsonPropertyName("dispute_reason_code")]
    [PingPongMaxLength(64)]
    public string? DisputeReasonCode { get; set; }

    [JsonPropertyName("disputed_at")]
    [PingPongMaxLength(64)]
    public string? DisputedAt { get; set; }

    [JsonPropertyName("defense_due_at")]
    [PingPongMaxLength(64)]
    public string? DefenseDueAt { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
