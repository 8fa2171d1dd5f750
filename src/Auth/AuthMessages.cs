using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dravidor.Pay.PingPong.Protocol.Auth;

// The bodies of the token and sign-in calls. No field of theirs is named here: each type
// keeps the whole body in Extra, so it round-trips as it came.

/// <summary>Request body of GET /v2/token/get.</summary>
public sealed class TokenGetRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of GET /v2/token/get.</summary>
public sealed class TokenGetResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of GET /auth/authorize.</summary>
public sealed class AuthorizeRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of GET /auth/authorize.</summary>
public sealed class AuthorizeResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /oauth/token.</summary>
public sealed class OAuthTokenExchangeRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /oauth/token.</summary>
public sealed class OAuthTokenExchangeResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of POST /oauth/token.</summary>
public sealed class OAuthTokenRefreshRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of POST /oauth/token.</summary>
public sealed class OAuthTokenRefreshResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Request body of GET /api/user/v3/sso-code/get.</summary>
public sealed class SsoCodeGetRequest
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}

/// <summary>Response body of GET /api/user/v3/sso-code/get.</summary>
public sealed class SsoCodeGetResponse
{
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? Extra { get; set; }
}
