/*
 * Checks the PingPongEndpoints catalogue. Find matches an entry by HTTP verb and exact path, and
 * each entry states its signing flag, version header, header list and request and response types.
 */
namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class EndpointTests
{
    [Fact]
    public void FindGivesTheCallWithItsHeadersAndTypes()
    {
        var endpoint = PingPongEndpoints.Find("POST", "/api/acq/v4/refunds/query");

        Assert.NotNull(endpoint);
        Assert.True(endpoint.Signed);
        Assert.Equal("sign_version", endpoint.SignVersionHeader);
        // Assert.Equal on arrays compares element by element, so the order of the four headers is
        // part of what is checked.
        Assert.Equal(["on-behalf-of", "sign", "sign_version", "Authorization"], endpoint.Headers);
        Assert.Equal(typeof(V4.RefundsQueryRequest), endpoint.RequestType);
        Assert.Equal(typeof(V4.RefundsQueryResponse), endpoint.ResponseType);
    }

    /// <summary>
    /// Only the verb ignores case. A trailing slash, a query string or an upper-case path segment
    /// each miss, and a null verb or path gives null instead of throwing.
    /// </summary>
    [Theory]
    [InlineData("post", "/api/acq/v4/payments/create", true)]
    [InlineData("POST", "/api/acq/v4/payments/create/", false)]
    [InlineData("POST", "/api/acq/v4/payments/create?x=1", false)]
    [InlineData("POST", "/API/acq/v4/payments/create", false)]
    [InlineData("GET", "/api/acq/v4/payments/create", false)]
    [InlineData("POST", null, false)]
    [InlineData(null, "/api/acq/v4/payments/create", false)]
    public void VerbIgnoresCaseAndPathIsExact(string? method, string? path, bool found)
    {
        var endpoint = PingPongEndpoints.Find(method!, path!);

        Assert.Equal(found ? PingPongEndpoints.V4PaymentsCreate : null, endpoint);
    }

    [Fact]
    public void PostOAuthTokenGivesTheExchangeEntry()
    {
        Assert.Same(PingPongEndpoints.OAuthTokenExchange, PingPongEndpoints.Find("POST", "/oauth/token"));
    }

    [Fact]
    public void SignedEntriesListSignAndTheirOwnVersionHeader()
    {
        // All three version-header spellings are listed, so an unsigned entry fails if it names
        // any of them.
        string[] versionHeaders = ["sigin_version", "sign_version", "sign-version"];
        Assert.All(PingPongEndpoints.All, endpoint =>
        {
            if (endpoint.Signed)
            {
                Assert.Contains("sign", endpoint.Headers);
                Assert.Contains(endpoint.SignVersionHeader!, endpoint.Headers);
            }
            else
            {
                Assert.Null(endpoint.SignVersionHeader);
                Assert.DoesNotContain(endpoint.Headers, h => h == "sign" || versionHeaders.Contains(h));
            }
        });
    }

    [Fact]
    public void AcceptsOnBehalfOfReadsTheHeaderList()
    {
        // The flag is checked on one entry that includes on-behalf-of and one that does not.
        Assert.True(PingPongEndpoints.SsoCodeGet.AcceptsOnBehalfOf);
        Assert.False(PingPongEndpoints.TokenGet.AcceptsOnBehalfOf);
    }
}
