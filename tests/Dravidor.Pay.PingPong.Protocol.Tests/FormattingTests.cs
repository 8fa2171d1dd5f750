/*
 * Checks the text helpers for amounts, timestamps and pending status. Each formatter must give
 * fixed, culture-free output, and each parser must return null instead of throwing on bad input.
 */
using System.Globalization;

namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class AmountTests
{
    [Fact]
    public void FormatWritesAPointAndDropsTrailingZerosUnderACommaCulture()
    {
        // A cloned invariant culture with a comma as decimal separator becomes current for the
        // test. This proves Format does not follow the thread culture, and the finally block
        // restores the previous culture for later tests on the same thread.
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.NumberFormat.NumberDecimalSeparator = ",";
        var previous = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = culture;
        try
        {
            // Trailing zeros are dropped: 19.990 becomes 19.99, and 5.00 becomes 5 with no point
            // at all.
            Assert.Equal("19.99", PingPongAmount.Format(19.990m));
            Assert.Equal("5", PingPongAmount.Format(5.00m));
            Assert.Equal("123456789012", PingPongAmount.Format(123456789012m));
        }
        finally
        {
            CultureInfo.CurrentCulture = previous;
        }
    }

    [Theory]
    [InlineData("-0.01")]
    [InlineData("123456789012.5")]
    public void FormatRefusesNegativeOrOverTwelveCharacters(string amount)
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => PingPongAmount.Format(decimal.Parse(amount, CultureInfo.InvariantCulture)));
    }

    [Theory]
    [InlineData("19.99", "19.99")]
    [InlineData("19,99", null)]
    [InlineData("twelve", null)]
    [InlineData(null, null)]
    public void ParseReadsADecimalOrGivesNull(string? text, string? expected)
    {
        // A comma is not read as a decimal point, so 19,99 gives null just like a word or null.
        Assert.Equal(expected, PingPongAmount.Parse(text)?.ToString(CultureInfo.InvariantCulture));
    }
}

public sealed class TimeTests
{
    /// <summary>
    /// Z, +0000 without a colon and -0330 are all accepted. Text with no offset is taken as UTC,
    /// and surrounding spaces are trimmed with the fraction kept.
    /// </summary>
    [Theory]
    [InlineData("2024-05-01T10:00:00Z", "2024-05-01T10:00:00.0000000+00:00")]
    [InlineData("2024-05-01T10:00:00+0000", "2024-05-01T10:00:00.0000000+00:00")]
    [InlineData("2024-05-01T10:00:00-0330", "2024-05-01T10:00:00.0000000-03:30")]
    [InlineData("2024-05-01T10:00:00", "2024-05-01T10:00:00.0000000+00:00")]
    [InlineData(" 2024-05-01T10:00:00.25+08:00 ", "2024-05-01T10:00:00.2500000+08:00")]
    public void ParseReadsEachOffsetStyle(string text, string expected)
    {
        Assert.Equal(expected, PingPongTime.Parse(text)?.ToString("o", CultureInfo.InvariantCulture));
    }

    [Theory]
    [InlineData(null)]
    [InlineData("  ")]
    [InlineData("yesterday")]
    [InlineData("2024-13-01T10:00:00Z")]
    public void ParseGivesNullForBlankOrBadText(string? text)
    {
        Assert.Null(PingPongTime.Parse(text));
    }

    [Fact]
    public void FormatWritesUtcWithNoFraction()
    {
        var time = new DateTimeOffset(2024, 5, 1, 14, 30, 0, 500, TimeSpan.FromHours(2));

        // 14:30:00.500 at +02:00 becomes 12:30 UTC, and the 500 milliseconds are dropped.
        Assert.Equal("2024-05-01T12:30:00Z", PingPongTime.Format(time));
    }
}

public sealed class StatusTests
{
    [Theory]
    [InlineData(" pending ", true)]
    [InlineData("PENDING", true)]
    [InlineData("SUCCESS", false)]
    [InlineData(null, false)]
    public void IsPendingIgnoresCaseAndWhitespace(string? status, bool pending)
    {
        // Matching trims the text and ignores case, and null is simply not pending.
        Assert.Equal(pending, PingPongStatus.IsPending(status));
    }
}
