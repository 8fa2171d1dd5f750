// A merchant's side of one payment, with no network call: the library builds and checks bodies,
// and a merchant's server sends them. The gateway can't be had here, so a second key pair made
// below stands in for it and signs the webhook that the gateway would send.
using System.Text;
using System.Text.Json;
using Dravidor.Pay.PingPong.Protocol;
using Dravidor.Pay.PingPong.Protocol.V4;
using Dravidor.Pay.PingPong.Protocol.Webhooks;

// 1. The merchant's own key pair; its public key is what the merchant gives the gateway.
var merchant = PingPongSignature.CreateKeyPair(PingPongSignType.Rsa);
Console.WriteLine($"Merchant public key: {merchant.PublicKey[..32]}...");

// 2. A payment request body.
var request = new PaymentsCreateRequest
{
    RequestId = Guid.NewGuid().ToString(),
    PartnerTransactionId = "order-1001",
    Amount = PingPongAmount.Format(49.90m),
    Currency = "EUR",
    PaymentMethod = new() { Type = "CARD" },
};
var body = JsonSerializer.SerializeToUtf8Bytes(request, PingPongJson.Options);
Console.WriteLine($"Amount {request.Amount}, body {Encoding.UTF8.GetString(body)[..60]}... ({body.Length} bytes)");

// 3. What the call needs, and the body's signature for its "sign" header.
var endpoint = PingPongEndpoints.Find("POST", "/api/acq/v4/payments/create")!;
Console.WriteLine($"{endpoint.Method} {endpoint.Path}: signed {endpoint.Signed}, headers {string.Join(", ", endpoint.Headers)}");
var signature = PingPongSignature.Sign(PingPongSignType.Rsa, merchant.PrivateKey, body);
Console.WriteLine($"sign: {signature[..32]}...");

// 4. The payment webhook, signed by the stand-in gateway key.
var gateway = PingPongSignature.CreateKeyPair(PingPongSignType.Rsa);
var webhook = Encoding.UTF8.GetBytes(
    "{\"transaction_id\":\"TX-5521\",\"partner_transaction_id\":\"order-1001\",\"amount\":\"49.9\"," +
    "\"currency\":\"EUR\",\"status\":\"SUCCESS\",\"result_code\":\"000000\"}");
var webhookSignature = PingPongSignature.Sign(PingPongSignType.Rsa, gateway.PrivateKey, webhook);

var message = PingPongWebhook.Read(webhook, webhookSignature, PingPongSignType.Rsa, gateway.PublicKey);
Console.WriteLine($"Webhook verified: {message.Verified}, event: {message.EventName}");
if (message.Event is PaymentEvent payment)
{
    var result = PingPongResultCodes.Find(payment.ResultCode);
    Console.WriteLine($"Status: {payment.Status}, result: {result?.Name} ({result?.Message})");
}
Console.WriteLine($"Answer: {(message.Verified ? PingPongWebhook.Acknowledge : PingPongWebhook.Reject)}");
