/*
 * Models a refund webhook payload for System.Text.Json as a flat set of nullable properties, so a
 * missing key leaves null and an undeclared key is kept in Extra. It carries both the refund's own
 * ids, RefundId and PartnerRefundId, and the ids of the transaction being refunded, TransactionId
 * and PartnerTransactionId.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

public sealed class RefundEvent : PingPongWebhookEvent
{
    [JsonPropertyName("request_id")]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("transaction_id")]
    [PingPongMaxLength(64)]
    public string? TransactionId { get; set; }

    [JsonPropertyName("partner_transaction_id")]
    [PingPongMaxLength(64)]
    public string? PartnerTransactionId { get; set; }

    [JsonPropertyName("refund_id")]
    [PingPongMaxLength(64)]
    public string? RefundId { get; set; }

    [JsonPropertyName("partner_refund_id")]
    [PingPongMaxLength(64)]
    public string? PartnerRefundId { get; set; }

    /// <summary>
    /// There are two amount and currency pairs, Amount with Currency and ProcessAmount with
    /// ProcessCurrency. They are kept as raw text, capped by attribute at 32 and 4 characters; no
    /// conversion happens here.
    /// </summary>
    [JsonPropertyName("amount")]
    [PingPongMaxLength(32)]
    public string? Amount { get; set; }

    [JsonPropertyName("currency")]
    [PingPongMaxLength(4)]
    public string? Currency { get; set; }

    [JsonPropertyName("process_amount")]
    [PingPongMaxLength(32)]
    public string? ProcessAmount { get; set; }

    [JsonPropertyName("process_currency")]
    [PingPongMaxLength(4)]
    public string? ProcessCurrency { get; set; }

    [JsonPropertyName("status")]
    [PingPongMaxLength(16)]
    public string? Status { get; set; }

    [JsonPropertyName("remark")]
    [PingPongMaxLength(256)]
    public string? Remark { get; set; }

    [JsonPropertyName("result_code")]
    [PingPongMaxLength(64)]
    public string? ResultCode { get; set; }

    [JsonPropertyName("result_message")]
    [PingPongMaxLength(256)]
    public string? ResultMessage { get; set; }

    [JsonPropertyName("business_code")]
    [PingPongMaxLength(64)]
    public string? BusinessCode { get; set; }

    [JsonPropertyName("business_message")]
    [PingPongMaxLength(256)]
    public string? BusinessMessage { get; set; }

    [JsonPropertyName("created_at")]
    [PingPongMaxLength(64)]
    public string? CreatedAt { get; set; }

    [JsonPropertyName("completed_at")]
    [PingPongMaxLength(64)]
    public string? CompletedAt { get; set; }

    [JsonPropertyName("invoice_id")]
    [PingPongMaxLength(64)]
    public string? InvoiceId { get; set; }

    /// <summary>
    /// Unlike the payment event, this class has no nested types, so every undeclared key lands in
    /// this one dictionary.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
