using System.Text;

/// <summary>
/// A symmetric cipher over bytes with a text password; the password becomes bytes through Encode.
/// </summary>
public abstract class CryptoBase
{
    protected static Encoding Encode = Encoding.UTF8;

    public abstract byte[] EncryptEx(byte[] data, string pass);

    public abstract byte[] DecryptEx(byte[] data, string pass);
}
