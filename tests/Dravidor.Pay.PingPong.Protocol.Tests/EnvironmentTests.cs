/*
 * Checks that environments are looked up by name after trimming and ignoring case, that unknown
 * names throw, and that the key returned depends on the sign type.
 */
namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class EnvironmentTests
{
    [Theory]
    [InlineData(" Production ", "production")]
    [InlineData("SANDBOX", "sandbox")]
    public void FromNameIsTrimmedAndIgnoresCase(string name, string expected)
    {
        Assert.Equal(expected, PingPongEnvironment.FromName(name).Name);
    }

    [Fact]
    public void FromNameRefusesAnUnknownName()
    {
        // Any name outside the known set, such as staging, raises ArgumentException rather than
        // returning null.
        Assert.Throws<ArgumentException>(() => PingPongEnvironment.FromName("staging"));
    }

    [Fact]
    public void PublicKeyForPicksTheSm2KeyOnlyForSm2()
    {
        var sandbox = PingPongEnvironment.Sandbox;

        Assert.Equal(sandbox.Sm2PublicKey, sandbox.PublicKeyFor(PingPongSignType.Sm2));
        Assert.Equal(sandbox.RsaPublicKey, sandbox.PublicKeyFor(PingPongSignType.Rsa));
    }
}
