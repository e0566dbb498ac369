using System.Net;
using System.Text;

/// <summary>
/// Reads a reply of the order server: HTTP GET, UTF-8 text.
/// </summary>
public sealed class RequestClient
{
    public string Get(string url)
    {
        using (WebClient client = new WebClient())
        {
            client.Encoding = Encoding.UTF8;
            return client.DownloadString(url);
        }
    }
}
