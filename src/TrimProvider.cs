/*
 * Shortens a URL by calling a web service and reading the short link from its XML reply.
 * GetShortURL fills the template set in the constructor with the escaped long URL and returns the
 * first "url" element's text.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Linq;
using System.Linq;

namespace ShortURLCreator
{
    public class TrimProvider : ProviderBase
    {
        public TrimProvider()
        {
            mProviderURL = "http://api.tr.im/api/trim_url.xml?url={0}";
        }

        public override string GetShortURL(string longURL)
        {
            StreamReader sr;
            HttpWebRequest webReq;
            HttpWebResponse webRes;
            string response = "";

            // A null input becomes an empty string, so the query is still built.
            webReq = (HttpWebRequest)WebRequest.Create(string.Format(mProviderURL, Uri.EscapeDataString(longURL ?? "")));
            webRes = (HttpWebResponse)webReq.GetResponse();

            sr = new StreamReader(webRes.GetResponseStream());
            // Both the reader and the response are disposed after reading, even if ReadToEnd
            // throws.
            using (webRes) using (sr) response = sr.ReadToEnd();

            XElement doc = XElement.Parse(response);
            var urls = from url in doc.Descendants("url")
                            select url.Value;

            // Gives null when the reply has no "url" element.
            response = urls.ElementAtOrDefault(0);

            return response;
        }
    }
}
