// Stand-in for the OPC UA SDK, which no package registry here serves: the server, its node
// managers and event reporting. There is no network transport: a client's requests take their way
// in through the running server's node managers (Find), a method node's public Call, and a
// variable's Value; a subscriber to EventReported receives each event as a client would.
using System;
using System.Collections.Generic;

namespace Opc.Ua.Server
{
    /// <summary>An event as a subscribed client receives it: its type and the values of its fields.</summary>
    public class ReportedEvent
    {
        public ReportedEvent(NodeId eventType, IDictionary<string, object> fields)
        {
            EventType = eventType;
            Fields = fields;
        }

        public NodeId EventType { get; private set; }

        public IDictionary<string, object> Fields { get; private set; }
    }

    public interface IServerInternal
    {
        NamespaceTable NamespaceUris { get; }

        FolderState ObjectsFolder { get; }

        MasterNodeManager NodeManager { get; }

        event Action<ReportedEvent> EventReported;

        void ReportEvent(BaseEventState e);
    }

    public class ServerInternalData : IServerInternal
    {
        public ServerInternalData(ApplicationConfiguration configuration)
        {
            NamespaceUris = new NamespaceTable(Namespaces.OpcUa, configuration.ApplicationUri);
            ObjectsFolder = new FolderState(null);
            ObjectsFolder.NodeId = new NodeId(85);
            ObjectsFolder.BrowseName = new QualifiedName("Objects");
        }

        public NamespaceTable NamespaceUris { get; private set; }

        public FolderState ObjectsFolder { get; private set; }

        public MasterNodeManager NodeManager { get; internal set; }

        public event Action<ReportedEvent> EventReported;

        /// <summary>Hands the event's type and field values to the subscribers.</summary>
        public void ReportEvent(BaseEventState e)
        {
            Dictionary<string, object> fields = new Dictionary<string, object>();
            foreach (BaseInstanceState child in e.GetChildren(null))
            {
                BaseVariableState field = child as BaseVariableState;
                if (field != null && child.BrowseName != null)
                {
                    fields[child.BrowseName.Name] = field.Value;
                }
            }
            Action<ReportedEvent> handler = EventReported;
            if (handler != null)
            {
                handler(new ReportedEvent(e.TypeDefinitionId, fields));
            }
        }
    }

    public class ServerSystemContext : SystemContext
    {
        public ServerSystemContext(IServerInternal server)
        {
            NamespaceUris = server.NamespaceUris;
        }
    }

    /// <summary>Holds the node managers of a server and finds a node among them.</summary>
    public class MasterNodeManager
    {
        public MasterNodeManager(IServerInternal server, ApplicationConfiguration configuration, params CustomNodeManager2[] nodeManagers)
        {
            NodeManagers = new List<CustomNodeManager2>(nodeManagers);
        }

        public IList<CustomNodeManager2> NodeManagers { get; private set; }

        public void Startup()
        {
            foreach (CustomNodeManager2 nodeManager in NodeManagers)
            {
                nodeManager.CreateAddressSpace();
            }
        }

        public NodeState FindNode(NodeId nodeId)
        {
            foreach (CustomNodeManager2 nodeManager in NodeManagers)
            {
                NodeState node = nodeManager.Find(nodeId);
                if (node != null)
                {
                    return node;
                }
            }
            return null;
        }
    }

    /// <summary>A node manager over its namespaces: holds its nodes by id and gives new nodes their ids.</summary>
    public abstract class CustomNodeManager2 : INodeIdFactory
    {
        private readonly Dictionary<NodeId, NodeState> m_predefinedNodes = new Dictionary<NodeId, NodeState>();
        private readonly object m_lock = new object();
        private uint m_lastId;

        protected CustomNodeManager2(IServerInternal server, ApplicationConfiguration configuration, params string[] namespaceUris)
        {
            Server = server;
            NamespaceIndexes = new ushort[namespaceUris.Length];
            for (int ii = 0; ii < namespaceUris.Length; ii++)
            {
                NamespaceIndexes[ii] = server.NamespaceUris.GetIndexOrAppend(namespaceUris[ii]);
            }
            SystemContext = new ServerSystemContext(server);
            SystemContext.NodeIdFactory = this;
        }

        public IServerInternal Server { get; private set; }

        public ushort[] NamespaceIndexes { get; private set; }

        public ServerSystemContext SystemContext { get; private set; }

        public object Lock
        {
            get { return m_lock; }
        }

        public virtual void CreateAddressSpace()
        {
        }

        /// <summary>A numeric id of its own in the node manager's first namespace.</summary>
        public virtual NodeId New(ISystemContext context, NodeState node)
        {
            return new NodeId(++m_lastId, NamespaceIndexes[0]);
        }

        /// <summary>Adds the node and its children; a node under an existing id takes its place, also in its parent.</summary>
        public virtual void AddPredefinedNode(ISystemContext context, NodeState node)
        {
            NodeState existing;
            BaseInstanceState instance = node as BaseInstanceState;
            if (node.NodeId != null && m_predefinedNodes.TryGetValue(node.NodeId, out existing) && existing != node && instance != null && instance.Parent != null)
            {
                instance.Parent.ReplaceChild(instance);
            }
            if (node.NodeId != null)
            {
                m_predefinedNodes[node.NodeId] = node;
            }
            foreach (BaseInstanceState child in node.GetChildren(context))
            {
                AddPredefinedNode(context, child);
            }
        }

        public NodeState Find(NodeId nodeId)
        {
            NodeState node;
            return nodeId != null && m_predefinedNodes.TryGetValue(nodeId, out node) ? node : null;
        }
    }

    /// <summary>A server: starts its node managers over the namespace table [UA, application URI, ...].</summary>
    public class StandardServer
    {
        public IServerInternal CurrentInstance { get; private set; }

        protected virtual MasterNodeManager CreateMasterNodeManager(IServerInternal server, ApplicationConfiguration configuration)
        {
            return new MasterNodeManager(server, configuration);
        }

        public void Start(ApplicationConfiguration configuration)
        {
            ServerInternalData server = new ServerInternalData(configuration);
            CurrentInstance = server;
            server.NodeManager = CreateMasterNodeManager(server, configuration);
            server.NodeManager.Startup();
        }
    }
}
