// Stand-in for the OPC UA SDK, which no package registry here serves: reads the generated
// node-state strings (base64 of a node tree in OPC UA binary encoding) into a node and its children.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Opc.Ua
{
    internal class NodeStateDecoder
    {
        private const uint KnownFields = (1u << 0) | (1u << 2) | (1u << 4) | (1u << 5) | (1u << 6) | (1u << 7) | (1u << 8)
            | (1u << 13) | (1u << 14) | (1u << 16) | (1u << 17) | (1u << 19) | (1u << 21) | (1u << 23) | (1u << 25) | (1u << 27);

        private readonly ISystemContext m_context;
        private readonly BinaryReader m_reader;
        private ushort[] m_namespaces;

        private NodeStateDecoder(ISystemContext context, byte[] data)
        {
            m_context = context;
            m_reader = new BinaryReader(new MemoryStream(data), Encoding.UTF8);
        }

        public static void Decode(ISystemContext context, NodeState node, string text)
        {
            byte[] data = Convert.FromBase64String(text);
            NodeStateDecoder decoder = new NodeStateDecoder(context, data);
            decoder.ReadNamespaces();
            decoder.ReadNode(null, node);
            if (decoder.m_reader.BaseStream.Position != data.Length)
            {
                throw new FormatException("The node-state string has bytes after its node.");
            }
        }

        private void ReadNamespaces()
        {
            int count = m_reader.ReadInt32();
            m_namespaces = new ushort[Math.Max(count, 0) + 1];
            for (int ii = 1; ii < m_namespaces.Length; ii++)
            {
                m_namespaces[ii] = m_context.NamespaceUris.GetIndexOrAppend(ReadString());
            }
            int servers = m_reader.ReadInt32();
            for (int ii = 0; ii < servers; ii++)
            {
                ReadString();
            }
        }

        /// <summary>Reads a node into the given one, or into the child of the parent that its browse name names.</summary>
        private void ReadNode(NodeState parent, NodeState node)
        {
            uint mask = m_reader.ReadUInt32();
            if ((mask & ~KnownFields) != 0)
            {
                throw new FormatException(string.Format("Unknown node-state fields 0x{0:X8}.", mask & ~KnownFields));
            }
            NodeClass nodeClass = Has(mask, 13) ? (NodeClass)m_reader.ReadInt32() : NodeClass.Unspecified;
            QualifiedName browseName = Has(mask, 2) ? ReadQualifiedName() : null;
            if (node == null)
            {
                node = parent.FindOrCreateChild(m_context, browseName, nodeClass);
            }
            if (browseName != null)
            {
                node.BrowseName = browseName;
            }
            if (Has(mask, 14)) node.NodeId = ReadNodeId();
            node.DisplayName = Has(mask, 6) ? ReadLocalizedText() : new LocalizedText(node.BrowseName.Name);
            if (Has(mask, 5)) node.Description = ReadLocalizedText();
            BaseInstanceState instance = node as BaseInstanceState;
            BaseVariableState variable = node as BaseVariableState;
            MethodState method = node as MethodState;
            if (Has(mask, 25)) instance.ReferenceTypeId = ReadNodeId();
            if (Has(mask, 23)) instance.TypeDefinitionId = ReadNodeId();
            if (Has(mask, 27)) m_reader.ReadUInt32();
            if (Has(mask, 7)) ((BaseObjectState)node).EventNotifier = m_reader.ReadByte();
            if (Has(mask, 21)) variable.Value = ReadVariant();
            if (Has(mask, 4)) variable.DataType = ReadNodeId();
            if (Has(mask, 19)) variable.ValueRank = m_reader.ReadInt32();
            if (Has(mask, 0)) variable.AccessLevel = m_reader.ReadByte();
            if (Has(mask, 16)) variable.UserAccessLevel = m_reader.ReadByte();
            if (Has(mask, 8)) method.Executable = m_reader.ReadByte() != 0;
            if (Has(mask, 17)) method.UserExecutable = m_reader.ReadByte() != 0;
            int references = m_reader.ReadInt32();
            for (int ii = 0; ii < references; ii++)
            {
                ReadNodeId();
                m_reader.ReadByte();
                ReadNodeId();
            }
            int children = m_reader.ReadInt32();
            for (int ii = 0; ii < children; ii++)
            {
                ReadNode(node, null);
            }
            node.Initialized = true;
        }

        private static bool Has(uint mask, int bit)
        {
            return (mask & (1u << bit)) != 0;
        }

        private ushort MapNamespace(int index)
        {
            if (index >= m_namespaces.Length)
            {
                throw new FormatException("A namespace index outside the string's namespace table.");
            }
            return index == 0 ? (ushort)0 : m_namespaces[index];
        }

        private string ReadString()
        {
            int length = m_reader.ReadInt32();
            return length < 0 ? null : Encoding.UTF8.GetString(m_reader.ReadBytes(length));
        }

        private NodeId ReadNodeId()
        {
            byte encoding = m_reader.ReadByte();
            switch (encoding)
            {
                case 0: return new NodeId(m_reader.ReadByte());
                case 1: { ushort ns = MapNamespace(m_reader.ReadByte()); return new NodeId(m_reader.ReadUInt16(), ns); }
                case 2: { ushort ns = MapNamespace(m_reader.ReadUInt16()); return new NodeId(m_reader.ReadUInt32(), ns); }
                case 3: { ushort ns = MapNamespace(m_reader.ReadUInt16()); return new NodeId(ReadString(), ns); }
                default: throw new FormatException(string.Format("Unknown NodeId encoding {0}.", encoding));
            }
        }

        private QualifiedName ReadQualifiedName()
        {
            ushort ns = MapNamespace(m_reader.ReadUInt16());
            return new QualifiedName(ReadString(), ns);
        }

        private LocalizedText ReadLocalizedText()
        {
            byte mask = m_reader.ReadByte();
            string locale = (mask & 1) != 0 ? ReadString() : null;
            string text = (mask & 2) != 0 ? ReadString() : null;
            return new LocalizedText(locale, text);
        }

        private object ReadVariant()
        {
            byte encoding = m_reader.ReadByte();
            int type = encoding & 0x3F;
            if ((encoding & 0x40) != 0)
            {
                // Multi-dimensional values throw a FormatException in this stub, whereas the SDK's
                // binary decoder reads them as matrices.
                throw new FormatException("Multi-dimensional values are not used in node-state strings.");
            }
            if ((encoding & 0x80) == 0)
            {
                return ReadScalar(type);
            }
            int length = m_reader.ReadInt32();
            if (type != 22)
            {
                throw new FormatException(string.Format("Unexpected array of built-in type {0}.", type));
            }
            List<Argument> arguments = new List<Argument>();
            for (int ii = 0; ii < length; ii++)
            {
                arguments.Add((Argument)ReadScalar(type));
            }
            return arguments.ToArray();
        }

        /// <summary>
        /// Only Int16, Int32 and Argument scalars are read here, and arrays are accepted only of
        /// Argument. The SDK's binary decoder reads every built-in type, so any other value throws
        /// a FormatException in this stub.
        /// </summary>
        private object ReadScalar(int type)
        {
            switch (type)
            {
                case 4: return m_reader.ReadInt16();
                case 6: return m_reader.ReadInt32();
                case 22: return ReadArgument();
                default: throw new FormatException(string.Format("Unexpected value of built-in type {0}.", type));
            }
        }

        /// <summary>An ExtensionObject whose binary body is an Argument (type id i=298).</summary>
        private Argument ReadArgument()
        {
            // Any extension object other than an Argument with a binary body throws here, whereas
            // the SDK's decoder keeps an unknown one as an undecoded extension object.
            NodeId typeId = ReadNodeId();
            if (typeId != new NodeId(298) || m_reader.ReadByte() != 1)
            {
                throw new FormatException("Only Argument extension objects occur in node-state strings.");
            }
            m_reader.ReadInt32();
            Argument argument = new Argument();
            argument.Name = ReadString();
            argument.DataType = ReadNodeId();
            argument.ValueRank = m_reader.ReadInt32();
            int dimensions = m_reader.ReadInt32();
            argument.ArrayDimensions = new uint[Math.Max(dimensions, 0)];
            for (int ii = 0; ii < argument.ArrayDimensions.Length; ii++)
            {
                argument.ArrayDimensions[ii] = m_reader.ReadUInt32();
            }
            argument.Description = ReadLocalizedText();
            return argument;
        }
    }
}
