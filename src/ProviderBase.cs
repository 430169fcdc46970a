/*
 * Abstract base for shortening services, where each subclass maps a long address to a short one.
 */
namespace ShortURLCreator
{
    public abstract class ProviderBase
    {
        protected string mProviderURL;

        public abstract string GetShortURL(string longURL);
    }
}
