using System.Globalization;

namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>
/// Amounts as PingPong's API wants them: a decimal string, at most twelve characters. On the
/// request model the field is a string; these helpers are for callers who hold a decimal.
/// </summary>
public static class PingPongAmount
{
    public const int MaxRequestLength = 12;

    /// <summary>
    /// The amount exactly as PingPong should read it — invariant culture (a host with a comma
    /// decimal separator would otherwise produce "19,99") and at most
    /// <see cref="MaxRequestLength"/> characters.
    /// </summary>
    public static string Format(decimal amount)
    {
        if (amount < 0) throw new ArgumentOutOfRangeException(nameof(amount), amount, "PingPong amounts are not negative.");
        // There is no thousands separator, no trailing zeros, and at most ten decimals. For
        // example, 19.990 gives "19.99" and 5 gives "5".
        var text = amount.ToString("0.##########", CultureInfo.InvariantCulture);
        // The length is checked on the formatted text. 123456789012.5 becomes "123456789012.5", 14
        // characters, and is refused.
        if (text.Length > MaxRequestLength)
            throw new ArgumentOutOfRangeException(nameof(amount), amount,
                $"PingPong accepts at most {MaxRequestLength} characters for an amount; '{text}' has {text.Length}.");
        return text;
    }

    /// <summary>A response amount; null if it does not parse.</summary>
    public static decimal? Parse(string? value) =>
        decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount)
            ? amount
            : null;
}
