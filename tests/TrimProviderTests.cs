/*
 * Checks that TrimProvider gives short tr.im addresses that stay distinct when inputs differ only
 * after an ampersand, and that it returns null for a null address.
 */
using ShortURLCreator;
using Xunit;

public class TrimProviderTests
{
    [Fact]
    public void AddressesThatDifferAfterAnAmpersandGetDifferentShortURLs()
    {
        TrimProvider provider = new TrimProvider();
        string first = provider.GetShortURL("http://a.com/?a=1&b");
        string second = provider.GetShortURL("http://a.com/?a=1&c");
        Assert.StartsWith("http://tr.im/", first);
        Assert.StartsWith("http://tr.im/", second);
        // The two inputs differ only after the ampersand, so equal results would mean that part
        // had no effect.
        Assert.NotEqual(first, second);
    }

    [Fact]
    public void NullAddressGivesNull()
    {
        Assert.Null(new TrimProvider().GetShortURL(null));
    }
}
