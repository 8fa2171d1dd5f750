/*
 * Checks that result codes resolve by name in any case or by business code, and how accepted and
 * processing codes are told apart.
 */
namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class ResultCodeTests
{
    [Theory]
    [InlineData("SUCCESS", "000000")]
    [InlineData(" 001000 ", "001000")]
    [InlineData("Bank_Declined_Restricted_Card", "300005")]
    [InlineData("301007", "301007")]
    public void FindResolvesANameInAnyCaseOrABusinessCode(string code, string businessCode)
    {
        // Input is trimmed and names are matched ignoring case. Bank_Declined_Restricted_Card
        // resolves to 300005, and a business code such as 301007 resolves to itself.
        Assert.Equal(businessCode, PingPongResultCodes.Find(code)?.BusinessCode);
    }

    [Theory]
    [InlineData(null)]
    [InlineData(" ")]
    [InlineData("no_such_code")]
    [InlineData("000 000")]
    public void FindGivesNullForBlankOrUnknown(string? code)
    {
        Assert.Null(PingPongResultCodes.Find(code));
    }

    /// <summary>
    /// In these cases no code is both accepted and processing, and unknown codes are neither.
    /// </summary>
    [Theory]
    [InlineData("success", true, false)]
    [InlineData("001000", true, false)]
    [InlineData("REQUEST_SUCCESS", true, false)]
    [InlineData("transaction_processing", false, true)]
    [InlineData("002000", false, true)]
    [InlineData("signature_invalid", false, false)]
    [InlineData("unknown", false, false)]
    public void AcceptedAndProcessingAreTold(string code, bool accepted, bool processing)
    {
        Assert.Equal(accepted, PingPongResultCodes.IsAccepted(code));
        Assert.Equal(processing, PingPongResultCodes.IsProcessing(code));
    }
}
