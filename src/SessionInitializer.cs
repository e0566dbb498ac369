using System.Net;

/// <summary>
/// Prepares what RequestClient needs: TLS 1.2 for an order server reached over https.
/// </summary>
public sealed class SessionInitializer
{
    public SessionInitializer()
    {
        ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
    }
}
