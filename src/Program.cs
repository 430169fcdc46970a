/*
 * Prints one shortened address for each command-line argument, in argument order, using a new
 * TrimProvider each time.
 */
namespace ShortURLCreator
{
    class Program
    {
        static void Main(string[] args)
        {
            foreach (string longURL in args)
                System.Console.WriteLine(new TrimProvider().GetShortURL(longURL));
        }
    }
}
