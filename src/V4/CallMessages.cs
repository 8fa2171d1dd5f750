using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.V4;

// The v4 call bodies that have no typed model. No field of theirs is named here: each type
// keeps the whole body in Extra, so it round-trips as it came.

/// <summary>Response body of POST /api/acq/v4/payments/create.</summary>
public sealed class PaymentsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/sessions/create.</summary>
public sealed class SessionsCreateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/sessions/create.</summary>
public sealed class SessionsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/payments/query.</summary>
public sealed class PaymentsQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/payments/query.</summary>
public sealed class PaymentsQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/payments/capture.</summary>
public sealed class PaymentsCaptureRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/payments/capture.</summary>
public sealed class PaymentsCaptureResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/payments/cancel.</summary>
public sealed class PaymentsCancelRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/payments/cancel.</summary>
public sealed class PaymentsCancelResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/refunds/create.</summary>
public sealed class RefundsCreateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/refunds/create.</summary>
public sealed class RefundsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/refunds/query.</summary>
public sealed class RefundsQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/refunds/query.</summary>
public sealed class RefundsQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/payment-methods/tokens/query.</summary>
public sealed class PaymentMethodsTokensQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/payment-methods/tokens/query.</summary>
public sealed class PaymentMethodsTokensQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/payment-methods/tokens/delete.</summary>
public sealed class PaymentMethodsTokensDeleteRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/payment-methods/tokens/delete.</summary>
public sealed class PaymentMethodsTokensDeleteResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/disputes/accept.</summary>
public sealed class DisputesAcceptRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/disputes/accept.</summary>
public sealed class DisputesAcceptResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/subscriptions/sessions/create.</summary>
public sealed class SubscriptionsSessionsCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/invoices/query.</summary>
public sealed class InvoicesQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/invoices/query.</summary>
public sealed class InvoicesQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/invoices/receipt/query.</summary>
public sealed class InvoicesReceiptQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/invoices/receipt/query.</summary>
public sealed class InvoicesReceiptQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/invoices/download.</summary>
public sealed class InvoicesDownloadRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/invoices/download.</summary>
public sealed class InvoicesDownloadResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/invoices/receipt/download.</summary>
public sealed class InvoicesReceiptDownloadRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/invoices/receipt/download.</summary>
public sealed class InvoicesReceiptDownloadResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/customers/create.</summary>
public sealed class CustomersCreateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/customers/create.</summary>
public sealed class CustomersCreateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/customers/update.</summary>
public sealed class CustomersUpdateRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/customers/update.</summary>
public sealed class CustomersUpdateResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /api/acq/v4/customers/query.</summary>
public sealed class CustomersQueryRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /api/acq/v4/customers/query.</summary>
public sealed class CustomersQueryResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
