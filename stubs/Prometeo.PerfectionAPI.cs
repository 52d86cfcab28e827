// Stand-in for the outside library Prometeo.PerfectionAPI, which no registry serves. The modem page
// (src/ASP/AdministrarModem.cs) imports the namespace and aliases its Session as ccAPP,
// and calls nothing of it, so this holds only those two names.
namespace Prometeo.PerfectionAPI
{
    public class Session
    {
    }
}
