using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Webhooks;

/// <summary>
/// Common base for <c>checkout.*</c> events. Unknown fields are preserved in Extra bags.
/// </summary>
public abstract class PingPongWebhookEvent
{
}
