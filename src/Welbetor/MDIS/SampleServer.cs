namespace Welbetor.MDIS
{
    using Opc.Ua;
    using Opc.Ua.Server;

    /// <summary>
    /// The MDIS simulation server: its node manager holds the MDIS address space.
    /// </summary>
    public class SampleServer : StandardServer
    {
        protected override MasterNodeManager CreateMasterNodeManager(IServerInternal server, ApplicationConfiguration configuration)
        {
            return new MasterNodeManager(server, configuration, new SampleNodeManager(server, configuration));
        }
    }
}
