/*
 * xUnit tests check that Encryption writes each character as three digits, keeps spaces, leaves
 * empty text empty, and decodes its output back to the input.
 */
using Xunit;
using VelnoTix;

public class EncryptionTests
{
    [Fact]
    public void EncryptTurnsEachCharacterIntoThreeDigitsAndKeepsSpaces()
    {
        Assert.Equal("360505540540555 435555570540500", Encryption.SimpleEncrypt("Hello World"));
    }

    [Fact]
    public void DecryptReadsTheDigitGroupsBack()
    {
        Assert.Equal("Hello World", Encryption.SimpleDecrypt("360505540540555 435555570540500"));
    }

    [Fact]
    public void EmptyTextStaysEmpty()
    {
        Assert.Equal("", Encryption.SimpleEncrypt(""));
        Assert.Equal("", Encryption.SimpleDecrypt(""));
    }

    [Fact]
    public void DecryptStopsAtAGroupItCannotRead()
    {
        // The leading group 325 decodes to A, and the unreadable ab that follows ends decoding
        // without an exception.
        Assert.Equal("A", Encryption.SimpleDecrypt("325ab"));
    }
}
