/*
 * Holds the two fixed gateway targets, each pairing a base URL with the RSA and SM2 public keys
 * for that environment. Callers pick one directly through Sandbox or Production, or by a
 * configured name through FromName. They then ask PublicKeyFor for the key matching the sign type
 * in use, so the environment and the sign type together decide which key applies.
 */
namespace Dravidor.Pay.PingPong.Protocol;

public sealed record PingPongEnvironment(
    string Name,
    Uri GatewayBaseUrl,
    string RsaPublicKey,
    string Sm2PublicKey)
{
    /// <summary>
    /// Both instances are created once when the type initializes and are shared by every caller;
    /// being records with init-only members, they can only be copied with changes through a with
    /// expression, not altered in place.
    /// </summary>
    public static readonly PingPongEnvironment Sandbox = new(
        "sandbox",
        new Uri("https://demo-gateway.pingpongx.com"),
        "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAnjyDOIc2Jz/FaRMTCniX3zAmevmKxrtLo0ah2QuS+lAdH5ob4znD419v3t5nBY5ibxTWuhIGCucG+CmFMaI7poI3oC+jRfQZdV/OVdY3vfXN+M8ntQjyCJfose27+Fuj+zs36h0puGM/5nDkGPwFs9Sx6xvB9O+fRsR3ZzA10uA0ueT0l0kKjEaeaEo3q3+ANvDB2dFpE0Pwh9ePuspu26kaF/C2n/jZmk0c4vbQKIDSM2H5h5HL+hEoXgKkR5dgROhziefBmEEVGFhSfyTz+NSv7Q9oU1xZkC9woWLhGe0uOBJlv2eS58ROVGkguXnK/Ot/Ys6j9ODkmahoA0udSQIDAQAB",
        "MFkwEwYHKoZIzj0CAQYIKoEcz1UBgi0DQgAEjSxJHjSfIxhCGv0R+bMsA1C5GTmssSrBXMJD//5lVQD8I0Blr0oF6f2Amsmyu53isGYEDZMWxjlpVbonKSdTJQ==");

    public static readonly PingPongEnvironment Production = new(
        "production",
        new Uri("https://gateway.pingpongx.com"),
        "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEApHFI2jxJ88fGqsvJzZfaV/Tr+OYkm9ervi1V0MmAQYB67h+T0sM535+my0q58PbHtnGu5tgjV9tvLYGQvHR5U1984w6jiPQqxX+RKJe52K1KdY21s62shwI8F+lNxHxKqh+b05iPq5lYUY/BpES7pVaJsbjvg3qz8SuZwXTcfSpQtwpit0t45g133TBc4UFaXOGthDdgPIpQpulRUox0BzK3hnvS+CfiPCjPxITiD8F0NN/De9PdfKzgbQD/oRYSfoU0DVfr17aUWdB79yLu+dDqOYZyBOEg2dBnjQQzNfQzrNDJqWgZuKB7XH5QYyAK0yA5fVwGQlZrYK5NiFQo8wIDAQAB",
        "MFkwEwYHKoZIzj0CAQYIKoEcz1UBgi0DQgAEuRRqipPnVoRAOjm7qHRQqhbjzkNWwwXH19Y7mOJmfpWWK/FGN6nwtAsNdPtD95lySH9AxzHuYZTvfJSN3U0qLQ==");

    /// <summary>
    /// Only Sm2 selects the SM2 key; every other sign type value falls back to the RSA key.
    /// </summary>
    public string PublicKeyFor(PingPongSignType signType) => signType == PingPongSignType.Sm2 ? Sm2PublicKey : RsaPublicKey;

    /// <summary>
    /// Matching ignores surrounding spaces and letter case, so " Production " returns the
    /// Production instance; any other text throws ArgumentException naming the parameter and
    /// listing the two accepted names.
    /// </summary>
    public static PingPongEnvironment FromName(string name) => name.Trim().ToLowerInvariant() switch
    {
        "sandbox" => Sandbox,
        "production" => Production,
        _ => throw new ArgumentException($"Unknown PingPong environment '{name}'; use sandbox or production.", nameof(name)),
    };
}
