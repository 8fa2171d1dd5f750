using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Asn1.X9;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Crypto.Signers;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Dravidor.Pay.PingPong.Protocol;

/// <summary>
/// The RSA-2048 and SM2 signatures of the PingPong API. Keys are configuration text:
/// the Base64 of their DER, passed as a string.
/// </summary>
/// <remarks>
/// RSA PKCS#1 v1.5 + SHA-256 is on .NET, SM2 (curve `sm2p256v1`, userId `1234567812345678`,
/// SM3) is BouncyCastle. The userId must be the fixed `1234567812345678` on both sides.
/// </remarks>
public static class PingPongSignature
{
    /// <summary>
    /// SM2 hashes this userId into every digest, so a signer and verifier with different ids never
    /// agree, even with matching keys.
    /// </summary>
    private static readonly byte[] Sm2UserId = Encoding.UTF8.GetBytes("1234567812345678");

    /// <summary>Sign the body bytes with the merchant's private key; Base64 out.</summary>
    public static string Sign(PingPongSignType signType, string privateKey, ReadOnlySpan<byte> body)
    {
        // The key is decoded before the sign type is checked, so a bad key is reported ahead of an
        // unknown sign type.
        var key = DecodeKey(privateKey, nameof(privateKey));
        return signType switch
        {
            PingPongSignType.Rsa => SignRsa(key, body),
            PingPongSignType.Sm2 => SignSm2(key, body),
            _ => throw new ArgumentOutOfRangeException(nameof(signType)),
        };
    }

    /// <summary>
    /// Verify a signature with a public key. False if the signature does not verify — and a
    /// missing or malformed signature verifies as false too, never as an exception.
    /// </summary>
    public static bool Verify(PingPongSignType signType, string? publicKey, ReadOnlySpan<byte> body, string? signature)
    {
        // Key problems throw. Only a missing or malformed signature becomes false, so the key is
        // decoded before the signature is looked at.
        var key = DecodeKey(publicKey, nameof(publicKey));
        if (string.IsNullOrWhiteSpace(signature)) return false;

        byte[] sig;
        // Trim lets a header value with surrounding spaces or line breaks still decode.
        try { sig = Convert.FromBase64String(signature.Trim()); }
        catch (FormatException) { return false; }

        return signType switch
        {
            PingPongSignType.Rsa => VerifyRsa(key, body, sig),
            // BouncyCastle's SM2 verifier wants the body as an array.
            PingPongSignType.Sm2 => VerifySm2(key, body.ToArray(), sig),
            _ => throw new ArgumentOutOfRangeException(nameof(signType)),
        };
    }

    /// <summary>
    /// A new key pair in PingPong's transport form: the private key as Base64 PKCS#8; the
    /// public key as Base64 SubjectPublicKeyInfo.
    /// </summary>
    public static PingPongKeyPair CreateKeyPair(PingPongSignType signType)
    {
        if (signType == PingPongSignType.Rsa)
        {
            using var rsa = RSA.Create(2048);
            return new PingPongKeyPair(
                signType,
                Convert.ToBase64String(rsa.ExportPkcs8PrivateKey()),
                Convert.ToBase64String(rsa.ExportSubjectPublicKeyInfo()));
        }

        var curve = GMNamedCurves.GetByName("sm2p256v1");
        // Wrapping the domain in ECNamedDomainParameters makes the exported key info name the
        // curve by its OID.
        var domain = new ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H, curve.GetSeed());
        var generator = new ECKeyPairGenerator();
        generator.Init(new ECKeyGenerationParameters(
            new ECNamedDomainParameters(GMObjectIdentifiers.sm2p256v1, domain), new SecureRandom()));
        var pair = generator.GenerateKeyPair();

        return new PingPongKeyPair(
            signType,
            Convert.ToBase64String(PrivateKeyInfoFactory.CreatePrivateKeyInfo(pair.Private).GetDerEncoded()),
            Convert.ToBase64String(SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(pair.Public).GetDerEncoded()));
    }

    /// <summary>
    /// A key is the Base64 of its DER — some hosts keep PEM header lines and line breaks,
    /// which are stripped first.
    /// </summary>
    private static byte[] DecodeKey(string? key, string name)
    {
        if (string.IsNullOrWhiteSpace(key)) throw new ArgumentException("Key is empty.", name);

        // Lines starting with "-----" are dropped, then every whitespace character. A PEM block
        // with BEGIN/END lines and wrapped Base64 becomes one Base64 run.
        var base64 = new string(
            string.Concat(key.Split('\n').Where(l => !l.TrimStart().StartsWith("-----", StringComparison.Ordinal)))
            .Where(c => !char.IsWhiteSpace(c))
            .ToArray());
        try
        {
            return Convert.FromBase64String(base64);
        }
        catch (FormatException exception)
        {
            throw new ArgumentException("Key is not Base64.", name, exception);
        }
    }

    private static string SignRsa(byte[] pkcs8, ReadOnlySpan<byte> body)
    {
        using var rsa = RSA.Create();
        rsa.ImportPkcs8PrivateKey(pkcs8, out _);
        // A PKCS#1 v1.5 signature is exactly the modulus length in whole bytes. A 2048-bit key gives
        // 256 bytes, and so does a 2047-bit one.
        var output = new byte[(rsa.KeySize + 7) / 8];
        rsa.TrySignData(body, output, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1, out var written);
        return Convert.ToBase64String(output, 0, written);
    }

    private static bool VerifyRsa(byte[] spki, ReadOnlySpan<byte> body, byte[] signature)
    {
        using var rsa = RSA.Create();
        rsa.ImportSubjectPublicKeyInfo(spki, out _);
        return rsa.VerifyData(body, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
    }

    private static string SignSm2(byte[] pkcs8, ReadOnlySpan<byte> body)
    {
        // A PKCS#8 key of another type, such as RSA, is refused here rather than failing inside
        // the signer.
        if (PrivateKeyFactory.CreateKey(pkcs8) is not ECPrivateKeyParameters key)
            throw new ArgumentException("Private key is not an SM2 (EC) key.", "privateKey");

        var signer = new SM2Signer();
        // The random source makes SM2 signatures of the same body differ between calls. The userId
        // must wrap the outside of the parameters.
        signer.Init(true, new ParametersWithID(new ParametersWithRandom(key, new SecureRandom()), Sm2UserId));
        // BouncyCastle's SM2 signer is a stream signer, so it is fed the whole payload.
        var input = body.ToArray();
        signer.BlockUpdate(input, 0, input.Length);
        return Convert.ToBase64String(signer.GenerateSignature());
    }

    private static bool VerifySm2(byte[] spki, byte[] body, byte[] signature)
    {
        if (PublicKeyFactory.CreateKey(spki) is not ECPublicKeyParameters key)
            throw new ArgumentException("Public key is not an SM2 (EC) key.", "publicKey");

        var verifier = new SM2Signer();
        verifier.Init(false, new ParametersWithID(key, Sm2UserId));
        verifier.BlockUpdate(body, 0, body.Length);
        // Only verification is guarded. A public key that does not parse still throws from
        // CreateKey.
        try { return verifier.VerifySignature(signature); }
        catch (Exception exception) when (exception is CryptoException or ArgumentException or InvalidOperationException)
        {
            // A malformed signature is a signature that does not verify.
            return false;
        }
    }
}

/// <summary>The two signature schemes PingPong accepts.</summary>
public enum PingPongSignType
{
    /// <summary>RSA PKCS#1 v1.5 with SHA-256.</summary>
    Rsa,

    /// <summary>SM2 with SM3 and the fixed userId.</summary>
    Sm2,
}

/// <summary>
/// A key pair made by <see cref="PingPongSignature.CreateKeyPair"/>: the private key as Base64
/// PKCS#8, the public key as Base64 SubjectPublicKeyInfo.
/// </summary>
public sealed record PingPongKeyPair(PingPongSignType SignType, string PrivateKey, string PublicKey);
