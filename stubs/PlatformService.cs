// Stand-in for the platform web-service proxy that the orders panel's designer constructs; the
// program calls none of its members.
namespace GALNOTIA.modulusfe.platform
{
    public class Service
    {
    }
}
