using ShortURLCreator;
using Xunit;

public class TrimProviderTests
{
    [Fact]
    public void AddressesThatDifferAfterAnAmpersandGetDifferentShortURLs()
    {
        var provider = new TrimProvider();
        var first = provider.GetShortURL("http://a.com/?a=1&b");
        var second = provider.GetShortURL("http://a.com/?a=1&c");
        Assert.StartsWith("http://tr.im/", first);
        Assert.StartsWith("http://tr.im/", second);
        Assert.NotEqual(first, second);
    }

    [Fact]
    public void NullAddressGivesNull()
    {
        Assert.Null(new TrimProvider().GetShortURL(null));
    }
}
