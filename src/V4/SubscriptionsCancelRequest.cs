/*
 * Describes a request to cancel a subscription named by the partner's id. It says whether to stop
 * at the period end and how to prorate, and can give a custom refund amount, a currency and a URL
 * for refund notifications. RequestId and PartnerSubscriptionId are the two fields marked
 * required.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

/// <summary>
/// SubscriptionsService/CancelSubscription request
/// </summary>
public sealed class SubscriptionsCancelRequest
{
    [JsonPropertyName("request_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? RequestId { get; set; }

    [JsonPropertyName("partner_subscription_id")]
    [PingPongRequired]
    [PingPongMaxLength(64)]
    public string? PartnerSubscriptionId { get; set; }

    [JsonPropertyName("cancel_at_period_end")]
    public bool? CancelAtPeriodEnd { get; set; }

    /// <summary>
    /// PingPongValues limits this to PRORATED, NONE or CUSTOM.
    /// </summary>
    [JsonPropertyName("proration_mode")]
    [PingPongMaxLength(64)]
    [PingPongValues("PRORATED", "NONE", "CUSTOM")]
    public string? ProrationMode { get; set; }

    /// <summary>
    /// An amount as text of at most 12 characters; for example, "1234567.89" uses 10.
    /// </summary>
    [JsonPropertyName("custom_refund_amount")]
    [PingPongMaxLength(12)]
    public string? CustomRefundAmount { get; set; }

    /// <summary>
    /// At most three characters, enough for a code such as "USD".
    /// </summary>
    [JsonPropertyName("custom_currency")]
    [PingPongMaxLength(3)]
    public string? CustomCurrency { get; set; }

    [JsonPropertyName("refund_notify_url")]
    [PingPongMaxLength(256)]
    public string? RefundNotifyUrl { get; set; }

    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
