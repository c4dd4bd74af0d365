// Stand-in for the OPC UA SDK, which no package registry here serves: node identifiers and the
// namespace table that resolves a namespace URI to the server's namespace index.
using System;
using System.Collections.Generic;

namespace Opc.Ua
{
    /// <summary>A node identifier: a namespace index and a numeric or string identifier.</summary>
    public class NodeId : IEquatable<NodeId>
    {
        public NodeId(uint value) : this(value, 0) { }

        public NodeId(uint value, ushort namespaceIndex)
        {
            Identifier = value;
            NamespaceIndex = namespaceIndex;
        }

        public NodeId(string value, ushort namespaceIndex)
        {
            Identifier = value;
            NamespaceIndex = namespaceIndex;
        }

        public ushort NamespaceIndex { get; private set; }

        public object Identifier { get; private set; }

        /// <summary>The id in the namespace of that URI, or null when the table does not hold the URI.</summary>
        public static NodeId Create(uint identifier, string namespaceUri, NamespaceTable namespaceTable)
        {
            int index = namespaceTable == null ? -1 : namespaceTable.GetIndex(namespaceUri);
            return index < 0 ? null : new NodeId(identifier, (ushort)index);
        }

        public bool Equals(NodeId other)
        {
            return !ReferenceEquals(other, null) && NamespaceIndex == other.NamespaceIndex && Equals(Identifier, other.Identifier);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as NodeId);
        }

        public override int GetHashCode()
        {
            return NamespaceIndex * 397 ^ Identifier.GetHashCode();
        }

        public static bool operator ==(NodeId a, NodeId b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(NodeId a, NodeId b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return string.Format("ns={0};{1}={2}", NamespaceIndex, Identifier is string ? "s" : "i", Identifier);
        }
    }

    /// <summary>A node identifier that names its namespace by URI.</summary>
    public class ExpandedNodeId
    {
        public ExpandedNodeId(uint value, string namespaceUri)
        {
            Identifier = value;
            NamespaceUri = namespaceUri;
        }

        public uint Identifier { get; private set; }

        public string NamespaceUri { get; private set; }

        /// <summary>The id in the table's index for the URI, or null when the table does not hold the URI.</summary>
        public static NodeId ToNodeId(ExpandedNodeId nodeId, NamespaceTable namespaceTable)
        {
            return nodeId == null ? null : NodeId.Create(nodeId.Identifier, nodeId.NamespaceUri, namespaceTable);
        }

        public override string ToString()
        {
            return string.Format("nsu={0};i={1}", NamespaceUri, Identifier);
        }
    }

    /// <summary>The ordered namespace URIs of a server; a URI's position is its namespace index.</summary>
    public class NamespaceTable
    {
        private readonly List<string> m_uris = new List<string>();

        public NamespaceTable(params string[] uris)
        {
            m_uris.AddRange(uris);
        }

        public int Count
        {
            get { return m_uris.Count; }
        }

        public int GetIndex(string uri)
        {
            return m_uris.IndexOf(uri);
        }

        public ushort GetIndexOrAppend(string uri)
        {
            int index = m_uris.IndexOf(uri);
            if (index < 0)
            {
                m_uris.Add(uri);
                index = m_uris.Count - 1;
            }
            return (ushort)index;
        }

        public string GetString(uint index)
        {
            return index < m_uris.Count ? m_uris[(int)index] : null;
        }
    }
}
