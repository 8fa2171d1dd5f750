using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V3;

// The v3 call bodies that have no typed model. No field of theirs is named here: each type
// keeps the whole body in Extra, so it round-trips as it came.

/// <summary>Response body of POST /api/acq/v3/payments/create.</summary>
public sealed class PaymentsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/sessions/create.</summary>
public sealed class SessionsCreateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/sessions/create.</summary>
public sealed class SessionsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/payments/query.</summary>
public sealed class PaymentsQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/payments/query.</summary>
public sealed class PaymentsQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/refunds/create.</summary>
public sealed class RefundsCreateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/refunds/create.</summary>
public sealed class RefundsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/refunds/query.</summary>
public sealed class RefundsQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/refunds/query.</summary>
public sealed class RefundsQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/payment-methods/tokens/query.</summary>
public sealed class PaymentMethodsTokensQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/payment-methods/tokens/query.</summary>
public sealed class PaymentMethodsTokensQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v3/payment-methods/tokens/delete.</summary>
public sealed class PaymentMethodsTokensDeleteRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v3/payment-methods/tokens/delete.</summary>
public sealed class PaymentMethodsTokensDeleteResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
