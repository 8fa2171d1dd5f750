/*
 * Describes one gateway call: its HTTP method, path, group, signing details, allowed headers and
 * payload types.
 */
namespace Dravidor.Pay.PingPong.Protocol;

public sealed record PingPongEndpoint(
    string Method,
    string Path,
    string Group,
    bool Signed,
    string? SignVersionHeader,
    IReadOnlyList<string> Headers,
    Type RequestType,
    Type ResponseType)
{
    public bool AcceptsOnBehalfOf => Headers.Contains("on-behalf-of");
}
