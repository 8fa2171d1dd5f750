/*
 * Checks PingPongWebhook. Read takes the raw body bytes, a signature, a sign type and a public
 * key. It returns a message holding whether the signature verified, the recognised event name, a
 * typed event and the parsed body. Recognize picks an event name from an explicit event field or,
 * failing that, from which ids are present. A bad signature leaves the message unverified but
 * still parsed, an unknown event leaves the name and event null, and a body that is not JSON
 * throws.
 */
using System.Text;
using System.Text.Json;
using Dravidor.Pay.PingPong.Protocol.Webhooks;

namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class WebhookTests
{
    // A key pair made here stands in for the gateway's, whose private key no one outside it holds.
    private static readonly PingPongKeyPair Gateway = PingPongSignature.CreateKeyPair(PingPongSignType.Rsa);

    /// <summary>
    /// Besides the known payment fields, the body carries loyalty_tier at the top level and issuer
    /// inside card_info. These are used to check that unknown keys land in the Extra of the right
    /// object.
    /// </summary>
    private const string PaymentBody =
        "{\"transaction_id\":\"TX-9\",\"partner_transaction_id\":\"ORD-9\",\"amount\":\"12.30\",\"currency\":\"EUR\"," +
        "\"status\":\"SUCCESS\",\"result_code\":\"000000\",\"loyalty_tier\":\"gold\"," +
        "\"payment_method\":{\"type\":\"CARD\",\"card_info\":{\"brand\":\"VISA\",\"issuer\":\"Bank 7\"}}}";

    [Fact]
    public void SignedPaymentBodyReadsVerifiedAsATypedEvent()
    {
        var body = Encoding.UTF8.GetBytes(PaymentBody);
        var signature = PingPongSignature.Sign(PingPongSignType.Rsa, Gateway.PrivateKey, body);

        var message = PingPongWebhook.Read(body, signature, PingPongSignType.Rsa, Gateway.PublicKey);

        Assert.True(message.Verified);
        Assert.Equal(PingPongWebhookEvents.Payment, message.EventName);
        var payment = Assert.IsType<PaymentEvent>(message.Event);
        // The tuple compares four fields in one assertion. Amount stays the text 12.30 with its
        // trailing zero.
        Assert.Equal(("TX-9", "ORD-9", "12.30", "SUCCESS"), (payment.TransactionId, payment.PartnerTransactionId, payment.Amount, payment.Status));
        Assert.Equal("gold", payment.Extra!["loyalty_tier"].GetString());
        Assert.Equal("Bank 7", payment.PaymentMethod!.CardInfo!.Extra!["issuer"].GetString());
    }

    [Fact]
    public void WrongSignatureStillParsesUnverified()
    {
        var body = Encoding.UTF8.GetBytes(PaymentBody);
        // The signature covers {} rather than the body, so it is well formed but does not match.
        var signature = PingPongSignature.Sign(PingPongSignType.Rsa, Gateway.PrivateKey, Encoding.UTF8.GetBytes("{}"));

        var message = PingPongWebhook.Read(body, signature, PingPongSignType.Rsa, Gateway.PublicKey);

        // A mismatch does not stop parsing. The caller has to check Verified before acting on the
        // event.
        Assert.False(message.Verified);
        Assert.IsType<PaymentEvent>(message.Event);
    }

    [Fact]
    public void StringWrappedBodyUnwrapsToItsNamedSubscriptionEvent()
    {
        var inner = "{\"event\":\"checkout.subscription.cancelled\",\"subscription_id\":\"SUB-3\",\"transaction_id\":\"TX-3\"}";
        // Serializing a C# string yields a quoted, escaped JSON string. The body is therefore a
        // string holding the event, which Read must unwrap before recognising it.
        var body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(inner));

        // An empty signature is passed, and the test checks only unwrapping and recognition, not
        // verification.
        var message = PingPongWebhook.Read(body, "", PingPongSignType.Rsa, Gateway.PublicKey);

        Assert.Equal(PingPongWebhookEvents.SubscriptionCancelled, message.EventName);
        Assert.Equal("SUB-3", Assert.IsType<SubscriptionCancelledEvent>(message.Event).SubscriptionId);
        Assert.Equal(JsonValueKind.Object, message.Body.ValueKind);
    }

    /// <summary>
    /// With no event field, dispute_id wins over refund_id, and refund_id wins over transaction_id.
    /// An id whose value is null counts as missing. An invoice with a receipt_id is a receipt, a
    /// non-null invoice_number makes it finalized, and invoice_id beats customer_id. An event value
    /// that names nothing known falls back to the ids. Arrays, bare strings and objects with none
    /// of these ids give null.
    /// </summary>
    [Theory]
    [InlineData("{\"customer_id\":\"C\",\"transaction_id\":\"T\",\"refund_id\":\"R\",\"dispute_id\":\"D\"}", "checkout.dispute")]
    [InlineData("{\"transaction_id\":\"T\",\"refund_id\":\"R\"}", "checkout.refund")]
    [InlineData("{\"refund_id\":null,\"transaction_id\":\"T\"}", "checkout.payment")]
    [InlineData("{\"invoice_id\":\"I\",\"receipt_id\":\"RC\"}", "checkout.receipt.created")]
    [InlineData("{\"invoice_id\":\"I\",\"invoice_number\":\"N-1\"}", "checkout.invoice.finalized")]
    [InlineData("{\"invoice_id\":\"I\",\"invoice_number\":null}", "checkout.invoice.created")]
    [InlineData("{\"customer_id\":\"C\",\"invoice_id\":\"I\"}", "checkout.invoice.created")]
    [InlineData("{\"event\":\"checkout.payment.v9\",\"customer_id\":\"C\"}", "checkout.customer.updated")]
    [InlineData("[{\"transaction_id\":\"T\"}]", null)]
    [InlineData("\"checkout.payment\"", null)]
    [InlineData("{\"note\":\"none\"}", null)]
    public void RecognizeFollowsTheIdOrder(string json, string? expected)
    {
        Assert.Equal(expected, PingPongWebhook.Recognize(JsonDocument.Parse(json).RootElement));
    }

    [Fact]
    public void UnknownEventLeavesEventNullAndKeepsTheBody()
    {
        var body = Encoding.UTF8.GetBytes("{\"event\":\"checkout.unknown\",\"note\":\"kept\"}");

        // A null signature and the sandbox SM2 key are used, and the body is still parsed and kept
        // even though the event is unknown.
        var message = PingPongWebhook.Read(body, null, PingPongSignType.Sm2, PingPongEnvironment.Sandbox.Sm2PublicKey);

        Assert.Null(message.EventName);
        Assert.Null(message.Event);
        Assert.Equal("kept", message.Body.GetProperty("note").GetString());
    }

    [Fact]
    public void BodyThatIsNotJsonThrows()
    {
        // The span from the u8 literal is form text, not JSON. ThrowsAny also accepts subclasses
        // of JsonException.
        Assert.ThrowsAny<JsonException>(() =>
            PingPongWebhook.Read("status=SUCCESS"u8, "", PingPongSignType.Rsa, Gateway.PublicKey));
    }
}
