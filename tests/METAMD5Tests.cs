/*
 * xUnit tests that pin METAMD5 output to fixed strings for the plain and nonce calls, in
 * hexadecimal and in base 8, and that check an unsupported base is rejected.
 */
using System;
using Xunit;
using MD5library;

public class METAMD5Tests
{
    // Expected digests from md5sum of "a:4564467" and "a:42"; base 8 written three digits per byte.
    METAMD5 md5 = new METAMD5();

    [Fact]
    public void MD5WithBuiltInSalt() => Assert.Equal("41818f034fb51293dfc59ace9acae095", md5.MD5("a"));

    [Fact]
    public void MD5SpecialWithNonce() => Assert.Equal("f156ca1e2cbbd4a0d6370d7c8d58d844", md5.MD5Special("a", 42));

    [Fact]
    public void DigestInOtherBase()
    {
        // Each of the 16 bytes becomes three octal digits, so 48 characters; the first byte 0x41
        // is 65, which is written as 101.
        Assert.Equal("101201217003117265022223337305232316232312340225", md5.MD5("a", 8));
        Assert.Equal("361126312036054273324240326067015174215130330104", md5.MD5Special("a", 42, 8));
    }

    [Fact]
    public void UnsupportedBaseThrows() => Assert.Throws<ArgumentException>(() => md5.MD5("a", 3));
}
