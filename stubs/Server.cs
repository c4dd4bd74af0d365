// Stand-in for the OPC UA SDK, which no package registry here serves: the server namespace.
namespace Opc.Ua.Server
{
    internal static class ServerNamespace
    {
    }
}
