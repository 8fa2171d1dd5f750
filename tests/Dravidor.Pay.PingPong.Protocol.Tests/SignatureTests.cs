/*
 * Checks RSA and SM2 signing of a fixed body. A signature must verify only for the unchanged body
 * under the matching public key. Malformed signatures return false, while empty, non-base64 or
 * wrong-type keys throw ArgumentException. Keys are passed as base64 text, either bare or
 * PEM-wrapped, and the gateway's published keys for both environments must load.
 */
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Dravidor.Pay.PingPong.Protocol.Tests;

public sealed class SignatureTests
{
    /// <summary>
    /// The same bytes are signed and verified in every test, so a failure points at the key or
    /// signature handling, not the body.
    /// </summary>
    private static readonly byte[] Body = Encoding.UTF8.GetBytes("{\"request_id\":\"r-17\",\"amount\":\"10.5\"}");

    [Theory]
    [InlineData(PingPongSignType.Rsa)]
    [InlineData(PingPongSignType.Sm2)]
    public void SignedBodyVerifiesOnlyUnchangedAndUnderItsOwnKey(PingPongSignType type)
    {
        // A fresh pair is made on each run. The three assertions cover the original body, an
        // altered body and an unrelated key of the same type.
        var pair = PingPongSignature.CreateKeyPair(type);
        var signature = PingPongSignature.Sign(type, pair.PrivateKey, Body);

        Assert.True(PingPongSignature.Verify(type, pair.PublicKey, Body, signature));
        Assert.False(PingPongSignature.Verify(type, pair.PublicKey, Encoding.UTF8.GetBytes("{\"amount\":\"10.6\"}"), signature));
        Assert.False(PingPongSignature.Verify(type, PingPongSignature.CreateKeyPair(type).PublicKey, Body, signature));
    }

    /// <summary>
    /// A blank string, text that is not base64, and AAAA, which is valid base64 of three bytes but
    /// no real signature, must all give false.
    /// </summary>
    [Theory]
    [InlineData(PingPongSignType.Rsa, " ")]
    [InlineData(PingPongSignType.Sm2, "not base64!")]
    [InlineData(PingPongSignType.Rsa, "AAAA")]
    [InlineData(PingPongSignType.Sm2, "AAAA")]
    public void BlankOrMalformedSignatureIsFalseNotAThrow(PingPongSignType type, string signature)
    {
        var pair = PingPongSignature.CreateKeyPair(type);

        Assert.False(PingPongSignature.Verify(type, pair.PublicKey, Body, signature));
    }

    /// <summary>
    /// Bad keys are treated differently from bad signatures: they throw, for Sign and Verify alike,
    /// whatever the sign type.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("%%not-base64%%")]
    public void EmptyOrNonBase64KeyThrows(string key)
    {
        Assert.Throws<ArgumentException>(() => PingPongSignature.Sign(PingPongSignType.Rsa, key, Body));
        Assert.Throws<ArgumentException>(() => PingPongSignature.Verify(PingPongSignType.Sm2, key, Body, "AAAA"));
    }

    [Theory]
    [InlineData(PingPongSignType.Rsa)]
    [InlineData(PingPongSignType.Sm2)]
    public void PemWrappedKeysStillWork(PingPongSignType type)
    {
        var pair = PingPongSignature.CreateKeyPair(type);

        // The private key is wrapped as PRIVATE KEY and the public key as PUBLIC KEY, so both the
        // sign and the verify path must strip PEM framing.
        var signature = PingPongSignature.Sign(type, Pem("PRIVATE KEY", pair.PrivateKey), Body);

        Assert.True(PingPongSignature.Verify(type, Pem("PUBLIC KEY", pair.PublicKey), Body, signature));
    }

    [Fact]
    public void RsaKeyOfAnOddBitLengthStillSigns()
    {
        // .NET makes no 2047-bit key, so BouncyCastle makes one; its signature fills 256 bytes.
        var generator = new RsaKeyPairGenerator();
        // The key pair is exported as base64 DER of PrivateKeyInfo and SubjectPublicKeyInfo, the
        // same plain form CreateKeyPair's keys take in the other tests.
        generator.Init(new KeyGenerationParameters(new SecureRandom(), 2047));
        var pair = generator.GenerateKeyPair();
        var privateKey = Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(pair.Private).GetDerEncoded());
        var publicKey = Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(pair.Public).GetDerEncoded());

        var signature = PingPongSignature.Sign(PingPongSignType.Rsa, privateKey, Body);

        Assert.True(PingPongSignature.Verify(PingPongSignType.Rsa, publicKey, Body, signature));
    }

    [Fact]
    public void Sm2SigningRefusesAnRsaKey()
    {
        var rsa = PingPongSignature.CreateKeyPair(PingPongSignType.Rsa);

        // A key of the wrong algorithm is refused as an argument error, not a cryptographic
        // failure.
        Assert.Throws<ArgumentException>(() => PingPongSignature.Sign(PingPongSignType.Sm2, rsa.PrivateKey, Body));
    }

    [Theory]
    [InlineData(PingPongSignType.Rsa)]
    [InlineData(PingPongSignType.Sm2)]
    public void GatewayPublicKeysLoad(PingPongSignType type)
    {
        // Signing with a throwaway pair of the same type gives a well-formed signature, so Verify
        // gets as far as loading the gateway key.
        var signature = PingPongSignature.Sign(type, PingPongSignature.CreateKeyPair(type).PrivateKey, Body);

        // A key that failed to load would throw; a loaded one just does not match our signature.
        Assert.False(PingPongSignature.Verify(type, PingPongEnvironment.Sandbox.PublicKeyFor(type), Body, signature));
        Assert.False(PingPongSignature.Verify(type, PingPongEnvironment.Production.PublicKeyFor(type), Body, signature));
    }

    /// <summary>
    /// The base64 text is split into 64-character lines joined by CRLF, with the last line possibly
    /// shorter, between BEGIN and END lines. A 100-character key, for example, becomes lines of 64
    /// and 36.
    /// </summary>
    private static string Pem(string label, string base64) =>
        $"-----BEGIN {label}-----\r\n{string.Join("\r\n", base64.Chunk(64).Select(c => new string(c)))}\r\n-----END {label}-----\r\n";
}
