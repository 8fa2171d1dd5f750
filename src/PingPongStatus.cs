namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>The status values PingPong reports.</summary>
public static class PingPongStatus
{
    /// <summary>
    /// Of these values, only Pending has a helper that ignores case and surrounding whitespace.
    /// </summary>
    public const string Success = "SUCCESS";
    public const string AuthSuccess = "AUTH_SUCCESS";
    public const string Fail = "FAIL";
    public const string Pending = "PENDING";
    public const string Close = "CLOSE";

    /// <summary>Whether the status is <see cref="Pending"/>, ignoring case and surrounding whitespace.</summary>
    public static bool IsPending(string? status) =>
        string.Equals(status?.Trim(), Pending, StringComparison.OrdinalIgnoreCase);
}
