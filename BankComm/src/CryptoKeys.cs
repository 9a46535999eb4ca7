internal static partial class CryptoKeys {
    /// <summary>
    /// One RijndaelManaged and one HMACSHA256 instance, created once and shared statically.
    /// </summary>
    private static System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
    private static System.Security.Cryptography.HMACSHA256 hmac = new System.Security.Cryptography.HMACSHA256();
}
