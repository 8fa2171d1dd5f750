/*
 * Holds a fixed catalog of descriptors for the remote API's calls. Each descriptor pairs an HTTP
 * verb and path with a group tag, a signing flag, a version header name or null, the header names
 * the call carries, and its request and response types. Each descriptor is a static readonly
 * field, set once when the type initializes. All gathers them in a set order that Find scans front
 * to back to resolve a verb and path. Because Find stops at the first match, order in All decides
 * which of two entries sharing a verb and path it can return.
 */
namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>
/// Constructor arguments run in this order: verb, path, group tag, signing flag, version header
/// name, header list, request type, response type. The group tag comes from the third argument, not
/// from the section headings. For example, SsoCodeGet sits under the token heading but is tagged
/// auth. Find("get", "/v2/token/get") returns TokenGet.
/// </summary>
public static class PingPongEndpoints
{
    /// <summary>
    /// The verb matches regardless of case, so "post" finds POST entries. The path must match
    /// ordinally and exactly: there is no case folding and no trimming of a trailing slash or a
    /// query string, so "/api/acq/v4/payments/create?x=1" finds nothing. A null verb or path
    /// matches nothing. When nothing matches, null comes back rather than an exception. When
    /// entries share a verb and path, the one earlier in All wins.
    /// </summary>
    public static PingPongEndpoint? Find(string method, string path) =>
        All.FirstOrDefault(e =>
            e.Method.Equals(method, StringComparison.OrdinalIgnoreCase)
            && e.Path.Equals(path, StringComparison.Ordinal));

    // ------------------------------------------------------------------
    // v2 — OAuth utilities
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint TokenGet = new(
        "GET", "/v2/token/get", "auth", false, null, [],
        typeof(Auth.TokenGetRequest), typeof(Auth.TokenGetResponse));

    /// <summary>
    /// The path has neither the /v2 nor the /api prefix. Like every auth-tagged entry except
    /// SsoCodeGet, it passes an empty header list, an unset signing flag and no version header.
    /// </summary>
    public static readonly PingPongEndpoint Authorize = new(
        "GET", "/auth/authorize", "auth", false, null, [],
        typeof(Auth.AuthorizeRequest), typeof(Auth.AuthorizeResponse));

    // POST /oauth/token — one endpoint, two different Request/Response pairs.
    public static readonly PingPongEndpoint OAuthTokenExchange = new(
        "POST", "/oauth/token", "auth", false, null, [],
        typeof(Auth.OAuthTokenExchangeRequest), typeof(Auth.OAuthTokenExchangeResponse));

    /// <summary>
    /// This entry has the same verb and path as OAuthTokenExchange, which comes earlier in All. So
    /// Find("POST", "/oauth/token") always returns the exchange entry, and this one is reachable
    /// only through the field itself.
    /// </summary>
    public static readonly PingPongEndpoint OAuthTokenRefresh = new(
        "POST", "/oauth/token", "auth", false, null, [],
        typeof(Auth.OAuthTokenRefreshRequest), typeof(Auth.OAuthTokenRefreshResponse));

    // ------------------------------------------------------------------
    // v3 — Embedded payments
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V3PaymentsCreate = new(
        "POST", "/api/acq/v3/payments/create", "v3", false, null,
        ["Authorization", "Content-Type", "on-behalf-of"],
        typeof(V3.PaymentsCreateRequest), typeof(V3.PaymentsCreateResponse));

    /// <summary>
    /// The v3 payment and refund entries are all unsigned and pass null for the version header.
    /// Their header lists add Content-Type, which none of the v4 entries list.
    /// </summary>
    public static readonly PingPongEndpoint V3SessionsCreate = new(
        "POST", "/api/acq/v3/sessions/create", "v3", false, null,
        ["Authorization", "Content-Type", "on-behalf-of"],
        typeof(V3.SessionsCreateRequest), typeof(V3.SessionsCreateResponse));

    /// <summary>
    /// A query is still a POST here. Find("GET", "/api/acq/v3/payments/query") therefore returns
    /// null rather than this entry.
    /// </summary>
    public static readonly PingPongEndpoint V3PaymentsQuery = new(
        "POST", "/api/acq/v3/payments/query", "v3", false, null,
        ["Authorization", "Content-Type", "on-behalf-of"],
        typeof(V3.PaymentsQueryRequest), typeof(V3.PaymentsQueryResponse));

    /// <summary>
    /// Refund creation follows the same unsigned v3 shape as payment creation. Only the path and
    /// the two types differ.
    /// </summary>
    public static readonly PingPongEndpoint V3RefundsCreate = new(
        "POST", "/api/acq/v3/refunds/create", "v3", false, null,
        ["Authorization", "Content-Type", "on-behalf-of"],
        typeof(V3.RefundsCreateRequest), typeof(V3.RefundsCreateResponse));

    /// <summary>
    /// This is the last entry of the v3 payments block. It keeps the three-header list with
    /// Content-Type and no signing.
    /// </summary>
    public static readonly PingPongEndpoint V3RefundsQuery = new(
        "POST", "/api/acq/v3/refunds/query", "v3", false, null,
        ["Authorization", "Content-Type", "on-behalf-of"],
        typeof(V3.RefundsQueryRequest), typeof(V3.RefundsQueryResponse));

    // ------------------------------------------------------------------
    // v4 — Payments
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4PaymentsCreate = new(
        "POST", "/api/acq/v4/payments/create", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.PaymentsCreateRequest), typeof(V4.PaymentsCreateResponse));

    /// <summary>
    /// Unlike its signed neighbours, v4 session creation is unsigned with a null version header.
    /// Its header list holds only on-behalf-of and Authorization.
    /// </summary>
    public static readonly PingPongEndpoint V4SessionsCreate = new(
        "POST", "/api/acq/v4/sessions/create", "v4", false, null,
        ["on-behalf-of", "Authorization"],
        typeof(V4.SessionsCreateRequest), typeof(V4.SessionsCreateResponse));

    /// <summary>
    /// In every signed entry, the fifth argument appears again, spelled the same, in the header
    /// list beside sign. When editing either one, keep the two in step.
    /// </summary>
    public static readonly PingPongEndpoint V4PaymentsQuery = new(
        "POST", "/api/acq/v4/payments/query", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.PaymentsQueryRequest), typeof(V4.PaymentsQueryResponse));

    /// <summary>
    /// Capture is one of the three unsigned v4 payment calls, with session creation and cancel. It
    /// carries only on-behalf-of and Authorization.
    /// </summary>
    public static readonly PingPongEndpoint V4PaymentsCapture = new(
        "POST", "/api/acq/v4/payments/capture", "v4", false, null,
        ["on-behalf-of", "Authorization"],
        typeof(V4.PaymentsCaptureRequest), typeof(V4.PaymentsCaptureResponse));

    /// <summary>
    /// Cancel matches capture's shape exactly. Only the path segment and the types tell them apart.
    /// </summary>
    public static readonly PingPongEndpoint V4PaymentsCancel = new(
        "POST", "/api/acq/v4/payments/cancel", "v4", false, null,
        ["on-behalf-of", "Authorization"],
        typeof(V4.PaymentsCancelRequest), typeof(V4.PaymentsCancelResponse));

    // ------------------------------------------------------------------
    // v4 — Refunds
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4RefundsCreate = new(
        "POST", "/api/acq/v4/refunds/create", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.RefundsCreateRequest), typeof(V4.RefundsCreateResponse));

    /// <summary>
    /// The version header here is spelled sign_version, while refund creation above uses
    /// sigin_version. The header list repeats this entry's own spelling.
    /// </summary>
    public static readonly PingPongEndpoint V4RefundsQuery = new(
        "POST", "/api/acq/v4/refunds/query", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.RefundsQueryRequest), typeof(V4.RefundsQueryResponse));

    // ------------------------------------------------------------------
    // v4 — Tokens
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4PaymentMethodsTokensQuery = new(
        "POST", "/api/acq/v4/payment-methods/tokens/query", "v4", true, "sign-version",
        ["Authorization", "on-behalf-of", "sign", "sign-version"],
        typeof(V4.PaymentMethodsTokensQueryRequest), typeof(V4.PaymentMethodsTokensQueryResponse));

    /// <summary>
    /// The token entries spell the version header with a hyphen, and they list Authorization first.
    /// Each header list still contains its fifth argument and sign.
    /// </summary>
    public static readonly PingPongEndpoint V4PaymentMethodsTokensDelete = new(
        "POST", "/api/acq/v4/payment-methods/tokens/delete", "v4", true, "sign-version",
        ["Authorization", "on-behalf-of", "sign", "sign-version"],
        typeof(V4.PaymentMethodsTokensDeleteRequest), typeof(V4.PaymentMethodsTokensDeleteResponse));

    /// <summary>
    /// The v3 token entries are tagged v3 but, unlike the other v3 entries, they are signed and
    /// omit Content-Type. They appear in All inside the v4 tokens group.
    /// </summary>
    public static readonly PingPongEndpoint V3PaymentMethodsTokensQuery = new(
        "POST", "/api/acq/v3/payment-methods/tokens/query", "v3", true, "sign-version",
        ["Authorization", "on-behalf-of", "sign", "sign-version"],
        typeof(V3.PaymentMethodsTokensQueryRequest), typeof(V3.PaymentMethodsTokensQueryResponse));

    /// <summary>
    /// Deleting a token is a POST with the same signed, hyphenated shape as the token query.
    /// </summary>
    public static readonly PingPongEndpoint V3PaymentMethodsTokensDelete = new(
        "POST", "/api/acq/v3/payment-methods/tokens/delete", "v3", true, "sign-version",
        ["Authorization", "on-behalf-of", "sign", "sign-version"],
        typeof(V3.PaymentMethodsTokensDeleteRequest), typeof(V3.PaymentMethodsTokensDeleteResponse));

    /// <summary>
    /// This entry is a GET tagged auth under /api/user/v3, and it is unsigned. Unlike the other
    /// auth-tagged entries, it does carry Authorization and on-behalf-of.
    /// </summary>
    public static readonly PingPongEndpoint SsoCodeGet = new(
        "GET", "/api/user/v3/sso-code/get", "auth", false, null,
        ["Authorization", "on-behalf-of"],
        typeof(Auth.SsoCodeGetRequest), typeof(Auth.SsoCodeGetResponse));

    // ------------------------------------------------------------------
    // v4 — Disputes
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4DisputesAccept = new(
        "POST", "/api/acq/v4/disputes/accept", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.DisputesAcceptRequest), typeof(V4.DisputesAcceptResponse));

    /// <summary>
    /// Every dispute entry is signed with the sigin_version spelling and the four-header list.
    /// </summary>
    public static readonly PingPongEndpoint V4DisputesDefend = new(
        "POST", "/api/acq/v4/disputes/defend", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.DisputesDefendRequest), typeof(V4.DisputesDefendResponse));

    /// <summary>
    /// Listing disputes is also a signed POST. Exact path matching keeps it distinct from the
    /// accept and defend paths.
    /// </summary>
    public static readonly PingPongEndpoint V4DisputesList = new(
        "POST", "/api/acq/v4/disputes/list", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.DisputesListRequest), typeof(V4.DisputesListResponse));

    // ------------------------------------------------------------------
    // v4 — Subscriptions
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4SubscriptionsCancel = new(
        "POST", "/api/acq/v4/subscriptions/cancel", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsCancelRequest), typeof(V4.SubscriptionsCancelResponse));

    /// <summary>
    /// Every subscription entry shares the same signed four-header shape, so only the path and
    /// types differ between them.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsCreate = new(
        "POST", "/api/acq/v4/subscriptions/create", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsCreateRequest), typeof(V4.SubscriptionsCreateResponse));

    /// <summary>
    /// Preview follows the same shape as create. Find tells the two apart only by the final path
    /// segment.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsPreview = new(
        "POST", "/api/acq/v4/subscriptions/preview", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsPreviewRequest), typeof(V4.SubscriptionsPreviewResponse));

    /// <summary>
    /// Update is another signed subscription call, identical in shape to create and preview.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsUpdate = new(
        "POST", "/api/acq/v4/subscriptions/update", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsUpdateRequest), typeof(V4.SubscriptionsUpdateResponse));

    /// <summary>
    /// Querying subscriptions is a separate path from the nested payments query below it.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsQuery = new(
        "POST", "/api/acq/v4/subscriptions/query", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsQueryRequest), typeof(V4.SubscriptionsQueryResponse));

    /// <summary>
    /// Because the path must match exactly, this nested path never resolves to V4PaymentsQuery or
    /// V4SubscriptionsQuery, and they never resolve to it.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsPaymentsQuery = new(
        "POST", "/api/acq/v4/subscriptions/payments/query", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsPaymentsQueryRequest), typeof(V4.SubscriptionsPaymentsQueryResponse));

    /// <summary>
    /// This is the last subscription entry. Its path nests sessions/create under subscriptions.
    /// </summary>
    public static readonly PingPongEndpoint V4SubscriptionsSessionsCreate = new(
        "POST", "/api/acq/v4/subscriptions/sessions/create", "v4", true, "sigin_version",
        ["on-behalf-of", "sign", "sigin_version", "Authorization"],
        typeof(V4.SubscriptionsSessionsCreateRequest), typeof(V4.SubscriptionsSessionsCreateResponse));

    // ------------------------------------------------------------------
    // v4 — Invoices
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4InvoicesQuery = new(
        "POST", "/api/acq/v4/invoices/query", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.InvoicesQueryRequest), typeof(V4.InvoicesQueryResponse));

    /// <summary>
    /// Every invoice and customer entry uses the sign_version spelling, both as the fifth argument
    /// and in the header list.
    /// </summary>
    public static readonly PingPongEndpoint V4InvoicesReceiptQuery = new(
        "POST", "/api/acq/v4/invoices/receipt/query", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.InvoicesReceiptQueryRequest), typeof(V4.InvoicesReceiptQueryResponse));

    /// <summary>
    /// Download has the same signed shape as the invoice queries. Only its path and response type
    /// mark it as a download.
    /// </summary>
    public static readonly PingPongEndpoint V4InvoicesDownload = new(
        "POST", "/api/acq/v4/invoices/download", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.InvoicesDownloadRequest), typeof(V4.InvoicesDownloadResponse));

    /// <summary>
    /// The receipt download path nests under invoices/receipt, which keeps it distinct from plain
    /// invoice download when matched exactly.
    /// </summary>
    public static readonly PingPongEndpoint V4InvoicesReceiptDownload = new(
        "POST", "/api/acq/v4/invoices/receipt/download", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.InvoicesReceiptDownloadRequest), typeof(V4.InvoicesReceiptDownloadResponse));

    // ------------------------------------------------------------------
    // v4 — Customers
    // ------------------------------------------------------------------
    public static readonly PingPongEndpoint V4CustomersCreate = new(
        "POST", "/api/acq/v4/customers/create", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.CustomersCreateRequest), typeof(V4.CustomersCreateResponse));

    /// <summary>
    /// Customer update shares the signed sign_version shape used by customer create and query.
    /// </summary>
    public static readonly PingPongEndpoint V4CustomersUpdate = new(
        "POST", "/api/acq/v4/customers/update", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.CustomersUpdateRequest), typeof(V4.CustomersUpdateResponse));

    /// <summary>
    /// Static fields initialize in textual order, so every new entry must be declared above All and
    /// added to its list. If All sat above these fields, it would hold nulls, and Find would throw
    /// when reading e.Method on them.
    /// </summary>
    public static readonly PingPongEndpoint V4CustomersQuery = new(
        "POST", "/api/acq/v4/customers/query", "v4", true, "sign_version",
        ["on-behalf-of", "sign", "sign_version", "Authorization"],
        typeof(V4.CustomersQueryRequest), typeof(V4.CustomersQueryResponse));

    /// <summary>The full list of endpoints.</summary>
    public static readonly IReadOnlyList<PingPongEndpoint> All =
    [
        // Auth
        TokenGet, Authorize, OAuthTokenExchange, OAuthTokenRefresh,
        // v3
        V3PaymentsCreate, V3SessionsCreate, V3PaymentsQuery,
        V3RefundsCreate, V3RefundsQuery,
        // v4 payments
        V4PaymentsCreate, V4SessionsCreate, V4PaymentsQuery,
        V4PaymentsCapture, V4PaymentsCancel,
        // v4 refunds
        V4RefundsCreate, V4RefundsQuery,
        // v4 tokens
        V4PaymentMethodsTokensQuery, V4PaymentMethodsTokensDelete,
        V3PaymentMethodsTokensQuery, V3PaymentMethodsTokensDelete,
        SsoCodeGet,
        // v4 disputes
        V4DisputesAccept, V4DisputesDefend, V4DisputesList,
        // v4 subscriptions
        V4SubscriptionsCancel, V4SubscriptionsCreate, V4SubscriptionsPreview,
        V4SubscriptionsUpdate, V4SubscriptionsQuery,
        V4SubscriptionsPaymentsQuery, V4SubscriptionsSessionsCreate,
        // v4 invoices
        V4InvoicesQuery, V4InvoicesReceiptQuery, V4InvoicesDownload, V4InvoicesReceiptDownload,
        // v4 customers
        V4CustomersCreate, V4CustomersUpdate, V4CustomersQuery,
    ];
}
