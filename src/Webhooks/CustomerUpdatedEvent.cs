/*
 * Describes the checkout.customer.updated webhook payload as a System.Text.Json model with two
 * customer identifiers.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// checkout.customer.updated
/// </summary>
public sealed class CustomerUpdatedEvent : PingPongWebhookEvent
{
    [JsonPropertyName("customer_id")]
    [PingPongMaxLength(64)]
    public string CustomerId { get; set; } = default!;

    [JsonPropertyName("partner_customer_id")]
    [PingPongMaxLength(64)]
    public string PartnerCustomerId { get; set; } = default!;

    /// <summary>
    /// Any JSON property that matches neither identifier is placed here on read and written back on
    /// serialization; the dictionary stays null when there are none.
    /// </summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
