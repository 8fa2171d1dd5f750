/*
 * Checks that the V4 models serialize under their snake_case wire names. It also checks that
 * unknown keys survive a round trip through the Extra dictionaries, including nested ones.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class ModelTests
{
    [Fact]
    public void V4PaymentsCreateRequestSerializesWithWireNames()
    {
        var request = new V4.PaymentsCreateRequest
        {
            RequestId = "req-1",
            PartnerTransactionId = "order-1",
            Amount = "10.5",
            Currency = "EUR",
            PaymentMethod = new() { Type = "CARD" },
        };

        // The output is parsed back into a JsonNode so the checks look up keys and do not depend
        // on key order or spacing.
        var json = JsonNode.Parse(JsonSerializer.Serialize(request, PingPongJson.Options))!;

        Assert.Equal("req-1", (string?)json["request_id"]);
        Assert.Equal("order-1", (string?)json["partner_transaction_id"]);
        Assert.Equal("10.5", (string?)json["amount"]);
        Assert.Equal("CARD", (string?)json["payment_method"]!["type"]);
    }

    [Fact]
    public void UnknownKeysRoundTripAtANestedLevel()
    {
        // risk_score is unknown at the top level, and wallet is unknown inside payment_method.
        // Each must come back through the Extra of its own object.
        const string json = "{\"request_id\":\"r\",\"risk_score\":7,\"payment_method\":{\"type\":\"CARD\",\"wallet\":{\"id\":\"w-1\"}}}";

        var request = JsonSerializer.Deserialize<V4.PaymentsCreateRequest>(json, PingPongJson.Options)!;
        var back = JsonNode.Parse(JsonSerializer.Serialize(request, PingPongJson.Options))!;

        Assert.Equal(7, (int?)back["risk_score"]);
        Assert.Equal("w-1", (string?)back["payment_method"]!["wallet"]!["id"]);
    }

    [Fact]
    public void CatalogueTypeRoundTripsABodyWhole()
    {
        const string json = "{\"refund_id\":\"RF-1\",\"amount\":\"1.00\",\"items\":[1,{\"a\":null}],\"done\":true}";

        var response = JsonSerializer.Deserialize<V4.RefundsQueryResponse>(json, PingPongJson.Options);

        // The serialized text must equal the input exactly. Key order, the mixed array and the
        // explicit null all come back byte for byte, and nothing is added.
        Assert.Equal(json, JsonSerializer.Serialize(response, PingPongJson.Options));
    }

    [Fact]
    public void SubscriptionsCreateResponseActionKeepsJsSdkUrl()
    {
        const string json = "{\"action\":{\"redirect_url\":\"https://pay.example/r\",\"js_sdk_url\":\"https://pay.example/sdk.js\"}}";

        var response = JsonSerializer.Deserialize<V4.SubscriptionsCreateResponse>(json, PingPongJson.Options)!;
        var back = JsonNode.Parse(JsonSerializer.Serialize(response, PingPongJson.Options))!;

        // js_sdk_url must still be present after the response is read and written again.
        Assert.Equal("https://pay.example/sdk.js", (string?)back["action"]!["js_sdk_url"]);
    }
}
