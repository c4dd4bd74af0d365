/*
 * Starts the OPC UA server from the "MDIS" configuration section and lets tests reach its nodes
 * directly by id or by browse path. The constructor stops the manager's simulation timer so that
 * each test advances the simulation itself. It also collects every reported event in order, so
 * tests can clear the list and then inspect only what a call produced. Call invokes a method node
 * in-process with the manager's system context and returns only its overall result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Opc.Ua;
using Opc.Ua.Configuration;
using Opc.Ua.Server;

namespace Welbetor.MDIS.Tests
{
    /// <summary>Starts the server as Program does, and reaches its nodes as a client would.</summary>
    internal class ServerTestSupport
    {
        public readonly SampleNodeManager Manager;
        public readonly IServerInternal Server;
        public readonly List<ReportedEvent> Events = new List<ReportedEvent>();

        public ServerTestSupport()
        {
            ApplicationInstance application = new ApplicationInstance();
            application.ApplicationType = ApplicationType.Server;
            application.ConfigSectionName = "MDIS";
            application.LoadApplicationConfiguration(false);
            SampleServer server = new SampleServer();
            application.Start(server);
            Server = server.CurrentInstance;
            // The cast assumes the first registered node manager is the SampleNodeManager and
            // throws InvalidCastException otherwise.
            Manager = (SampleNodeManager)Server.NodeManager.NodeManagers[0];
            // Events are appended in the order reported, so Single and Where in the tests see them
            // in that order.
            Server.EventReported += e => Events.Add(e);
            // the tests step the simulation themselves, with chosen elapsed times.
            Manager.m_SimulationTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public ISystemContext Context
        {
            get { return Manager.SystemContext; }
        }

        /// <summary>
        /// Converts the expanded id through the server's namespace table. The cast throws if the
        /// node is of another type; a null result stays null.
        /// </summary>
        public T Find<T>(ExpandedNodeId id) where T : NodeState
        {
            return (T)Server.NodeManager.FindNode(ExpandedNodeId.ToNodeId(id, Server.NamespaceUris));
        }

        /// <summary>The node at the browse path from the Objects folder.</summary>
        public T Browse<T>(params string[] path) where T : NodeState
        {
            NodeState node = Server.ObjectsFolder;
            foreach (string name in path)
            {
                // Each name is looked up among the children of the node found by the previous
                // step.
                node = node.FindChild(Context, name);
            }
            return (T)node;
        }

        public ReportedEvent[] EventsOf(ExpandedNodeId eventType)
        {
            NodeId type = ExpandedNodeId.ToNodeId(eventType, Server.NamespaceUris);
            // Filters by value equality of NodeId and keeps the reporting order.
            return Events.Where(e => e.EventType == type).ToArray();
        }

        public ServiceResult Call(NodeState owner, string method, params object[] arguments)
        {
            MethodState methodNode = (MethodState)owner.FindChild(Context, method);
            // The owner's NodeId is passed as the object the method is called on. The
            // argument-error and output lists are fresh and discarded, so tests see only the
            // overall ServiceResult.
            return methodNode.Call(Context, owner.NodeId, arguments, new List<ServiceResult>(), new List<object>());
        }
    }
}
