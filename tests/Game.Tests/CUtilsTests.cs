using Xunit;

public class CUtilsTests
{
    [Fact]
    public void Base64RoundTripsTextAndPassesOtherTextThrough()
    {
        string encoded = CUtils.Base64Encode("Patient Zéro: 1");

        Assert.Equal("Patient Zéro: 1", CUtils.Base64Decode(encoded));
        Assert.DoesNotContain(":", encoded);
        Assert.Null(CUtils.Base64Encode(""));
        // Text that is not valid Base64 is returned as given rather than throwing.
        Assert.Equal("not base64!", CUtils.Base64Decode("not base64!"));
    }
}
