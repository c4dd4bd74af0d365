// Stand-in for the OPC UA SDK, which no package registry here serves: the node model. Nodes are
// built from the generated node-state strings (NodeStateDecoder), created with ids of their own,
// copied, browsed through their children, and methods are called through them.
using System;
using System.Collections.Generic;

namespace Opc.Ua
{
    public interface INodeIdFactory
    {
        NodeId New(ISystemContext context, NodeState node);
    }

    public interface ISystemContext
    {
        NamespaceTable NamespaceUris { get; }

        INodeIdFactory NodeIdFactory { get; }
    }

    public class SystemContext : ISystemContext
    {
        public NamespaceTable NamespaceUris { get; set; }

        public INodeIdFactory NodeIdFactory { get; set; }
    }

    /// <summary>
    /// This stub defines only None and Children. The SDK's enum has further flags, such as
    /// References, NonValue, Value and Deleted.
    /// </summary>
    [Flags]
    public enum NodeStateChangeMasks
    {
        None = 0,
        Children = 1
    }

    public delegate ServiceResult GenericMethodCalledEventHandler(
        ISystemContext context,
        MethodState method,
        IList<object> inputArguments,
        IList<object> outputArguments);

    /// <summary>A node of the address space.</summary>
    public abstract class NodeState
    {
        private readonly List<BaseInstanceState> m_children = new List<BaseInstanceState>();
        private string m_symbolicName;

        protected NodeState(NodeClass nodeClass)
        {
            NodeClass = nodeClass;
        }

        public NodeClass NodeClass { get; private set; }

        public NodeId NodeId { get; set; }

        public QualifiedName BrowseName { get; set; }

        public LocalizedText DisplayName { get; set; }

        public LocalizedText Description { get; set; }

        public string SymbolicName
        {
            get { return m_symbolicName ?? (BrowseName == null ? null : BrowseName.Name); }
            set { m_symbolicName = value; }
        }

        public NodeStateChangeMasks ChangeMasks { get; set; }

        public bool Initialized { get; internal set; }

        /// <summary>Builds the node and its children as its type declares them.</summary>
        protected virtual void Initialize(ISystemContext context)
        {
        }

        protected virtual void InitializeOptionalChildren(ISystemContext context)
        {
        }

        /// <summary>Builds the node and its children from a generated node-state string.</summary>
        public void Initialize(ISystemContext context, string initializationString)
        {
            NodeStateDecoder.Decode(context, this, initializationString);
            Initialized = true;
        }

        /// <summary>Creates the node as an instance of its type under the given id and names.</summary>
        public void Create(ISystemContext context, NodeId nodeId, QualifiedName browseName, LocalizedText displayName, bool assignNodeIds)
        {
            Initialize(context);
            BaseInstanceState instance = this as BaseInstanceState;
            if (instance != null)
            {
                instance.TypeDefinitionId = instance.GetDefaultTypeDefinitionId(context.NamespaceUris);
            }
            BrowseName = browseName;
            DisplayName = displayName ?? new LocalizedText(browseName.Name);
            NodeId = nodeId;
            if (assignNodeIds)
            {
                AssignNodeIds(context, nodeId == null);
            }
            Initialized = true;
        }

        /// <summary>Creates the node as a copy of another one, with its children and values.</summary>
        public void Create(ISystemContext context, NodeState source)
        {
            Initialize(context);
            CopyFrom(context, source);
            Initialized = true;
        }

        private void AssignNodeIds(ISystemContext context, bool includeSelf)
        {
            if (includeSelf && context.NodeIdFactory != null)
            {
                NodeId = context.NodeIdFactory.New(context, this);
            }
            foreach (BaseInstanceState child in GetChildren(context))
            {
                child.AssignNodeIds(context, true);
            }
        }

        protected virtual void CopyFrom(ISystemContext context, NodeState source)
        {
            NodeId = source.NodeId;
            BrowseName = source.BrowseName;
            DisplayName = source.DisplayName;
            Description = source.Description;
            m_symbolicName = source.m_symbolicName;
            foreach (BaseInstanceState child in source.GetChildren(context))
            {
                FindOrCreateChild(context, child.BrowseName, child.NodeClass).CopyFrom(context, child);
            }
        }

        public virtual void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            foreach (BaseInstanceState child in m_children)
            {
                children.Add(child);
            }
        }

        public List<BaseInstanceState> GetChildren(ISystemContext context)
        {
            List<BaseInstanceState> children = new List<BaseInstanceState>();
            GetChildren(context, children);
            return children;
        }

        /// <summary>The child with that browse name, as a client browses for it.</summary>
        public BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName)
        {
            return FindChild(context, browseName, false, null);
        }

        protected virtual BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName))
            {
                return null;
            }
            // This stub matches on the name alone and ignores the namespace index of the browse
            // name, unlike the SDK, which compares the whole qualified name.
            return m_children.Find(child => child.BrowseName != null && child.BrowseName.Name == browseName.Name);
        }

        /// <summary>The child its class declares under that name, else an existing or a new plain child.</summary>
        internal BaseInstanceState FindOrCreateChild(ISystemContext context, QualifiedName browseName, NodeClass nodeClass)
        {
            BaseInstanceState child = FindChild(context, browseName, true, null);
            if (child == null)
            {
                switch (nodeClass)
                {
                    case NodeClass.Object: child = new BaseObjectState(this); break;
                    case NodeClass.Method: child = new MethodState(this); break;
                    default: child = new BaseDataVariableState(this); break;
                }
                child.BrowseName = browseName;
                AddChild(child);
            }
            return child;
        }

        public void AddChild(BaseInstanceState child)
        {
            child.Parent = this;
            m_children.Add(child);
        }

        /// <summary>Puts a node in the place of a child with the same browse name.</summary>
        public void ReplaceChild(BaseInstanceState child)
        {
            int index = m_children.FindIndex(existing => existing.BrowseName.Name == child.BrowseName.Name);
            if (index >= 0)
            {
                m_children[index] = child;
                child.Parent = this;
            }
        }

        /// <summary>
        /// This stub only resets the flags. The SDK's version first reports any pending change
        /// masks to the node's state-changed handlers, then clears them.
        /// </summary>
        public void ClearChangeMasks(ISystemContext context, bool includeChildren)
        {
            ChangeMasks = NodeStateChangeMasks.None;
            if (includeChildren)
            {
                foreach (BaseInstanceState child in GetChildren(context))
                {
                    child.ClearChangeMasks(context, true);
                }
            }
        }

        /// <summary>
        /// The copy argument is ignored in this stub, so the child holds the caller's object. The
        /// SDK clones the value first when copy is true.
        /// </summary>
        public void SetChildValue(ISystemContext context, QualifiedName browseName, object value, bool copy)
        {
            BaseVariableState child = FindChild(context, browseName, false, null) as BaseVariableState;
            if (child != null)
            {
                child.Value = value;
            }
        }

        public override string ToString()
        {
            return string.Format("{0} {1}", BrowseName, NodeId);
        }
    }

    public abstract class BaseInstanceState : NodeState
    {
        protected BaseInstanceState(NodeClass nodeClass, NodeState parent) : base(nodeClass)
        {
            Parent = parent;
        }

        public NodeState Parent { get; internal set; }

        public NodeId TypeDefinitionId { get; set; }

        public NodeId ReferenceTypeId { get; set; }

        protected internal virtual NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return null;
        }

        protected override void CopyFrom(ISystemContext context, NodeState source)
        {
            BaseInstanceState instance = (BaseInstanceState)source;
            Parent = instance.Parent;
            TypeDefinitionId = instance.TypeDefinitionId;
            ReferenceTypeId = instance.ReferenceTypeId;
            base.CopyFrom(context, source);
        }
    }

    public class BaseObjectState : BaseInstanceState
    {
        public BaseObjectState(NodeState parent) : base(NodeClass.Object, parent)
        {
        }

        public byte EventNotifier { get; set; }

        protected internal override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return new NodeId(58);
        }
    }

    public class FolderState : BaseObjectState
    {
        public FolderState(NodeState parent) : base(parent)
        {
        }

        protected internal override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return new NodeId(61);
        }
    }

    /// <summary>A variable: clients read and write its Value.</summary>
    public abstract class BaseVariableState : BaseInstanceState
    {
        protected BaseVariableState(NodeState parent) : base(NodeClass.Variable, parent)
        {
        }

        public object Value { get; set; }

        public uint StatusCode { get; private set; }

        public DateTime Timestamp { get; private set; }

        public NodeId DataType { get; set; }

        public int ValueRank { get; set; }

        public byte AccessLevel { get; set; }

        public byte UserAccessLevel { get; set; }

        public void SetStatusCode(ISystemContext context, uint statusCode, DateTime timestamp)
        {
            StatusCode = statusCode;
            Timestamp = timestamp;
        }

        protected virtual NodeId GetDefaultDataTypeId(NamespaceTable namespaceUris)
        {
            return new NodeId(DataTypes.BaseDataType);
        }

        protected virtual int GetDefaultValueRank()
        {
            return ValueRanks.Scalar;
        }

        /// <summary>The value as T, converting a value of another built-in type the way a write would.</summary>
        protected static T CheckTypeBeforeCast<T>(object value, bool throwOnError)
        {
            if (value == null || value is T)
            {
                return value == null ? default(T) : (T)value;
            }
            try
            {
                if (typeof(T).IsEnum)
                {
                    return (T)Enum.ToObject(typeof(T), value);
                }
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception e)
            {
                if (throwOnError)
                {
                    throw new InvalidCastException(string.Format("The value {0} is not a {1}.", value, typeof(T).Name), e);
                }
                return default(T);
            }
        }

        protected override void CopyFrom(ISystemContext context, NodeState source)
        {
            BaseVariableState variable = (BaseVariableState)source;
            Value = variable.Value;
            StatusCode = variable.StatusCode;
            DataType = variable.DataType;
            ValueRank = variable.ValueRank;
            AccessLevel = variable.AccessLevel;
            UserAccessLevel = variable.UserAccessLevel;
            base.CopyFrom(context, source);
        }
    }

    public class BaseDataVariableState : BaseVariableState
    {
        public BaseDataVariableState(NodeState parent) : base(parent)
        {
        }

        protected internal override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return new NodeId(63);
        }
    }

    public class BaseDataVariableState<T> : BaseDataVariableState
    {
        public BaseDataVariableState(NodeState parent) : base(parent)
        {
            Value = default(T);
        }

        public new T Value
        {
            get { return CheckTypeBeforeCast<T>(base.Value, true); }
            set { base.Value = value; }
        }
    }

    public class PropertyState : BaseVariableState
    {
        public PropertyState(NodeState parent) : base(parent)
        {
        }

        protected internal override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return new NodeId(68);
        }
    }

    public class PropertyState<T> : PropertyState
    {
        public PropertyState(NodeState parent) : base(parent)
        {
            Value = default(T);
        }

        public new T Value
        {
            get { return CheckTypeBeforeCast<T>(base.Value, true); }
            set { base.Value = value; }
        }
    }

    /// <summary>An analog value with the range of its engineering value.</summary>
    public class AnalogItemState : BaseDataVariableState
    {
        /// <summary>
        /// Only EURange is modelled in this stub. The SDK's AnalogItemState derives from
        /// DataItemState and also has InstrumentRange and EngineeringUnits.
        /// </summary>
        private PropertyState<Range> m_euRange;

        public AnalogItemState(NodeState parent) : base(parent)
        {
        }

        public PropertyState<Range> EURange
        {
            get { return m_euRange; }
            set { m_euRange = value; }
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_euRange != null)
            {
                children.Add(m_euRange);
            }
            base.GetChildren(context, children);
        }

        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == "EURange")
            {
                if (createOrReplace && m_euRange == null)
                {
                    m_euRange = (PropertyState<Range>)replacement ?? new PropertyState<Range>(this);
                }
                return m_euRange;
            }
            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
    }

    /// <summary>A method: the server's call path runs its handler.</summary>
    public class MethodState : BaseInstanceState
    {
        /// <summary>
        /// This stub keeps only the input arguments. The SDK's MethodState also has an
        /// OutputArguments property.
        /// </summary>
        private PropertyState<Argument[]> m_inputArguments;

        public MethodState(NodeState parent) : base(NodeClass.Method, parent)
        {
        }

        public GenericMethodCalledEventHandler OnCallMethod;

        public bool Executable { get; set; }

        public bool UserExecutable { get; set; }

        public PropertyState<Argument[]> InputArguments
        {
            get { return m_inputArguments; }
            set { m_inputArguments = value; }
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_inputArguments != null)
            {
                children.Add(m_inputArguments);
            }
            base.GetChildren(context, children);
        }

        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == "InputArguments")
            {
                if (createOrReplace && m_inputArguments == null)
                {
                    m_inputArguments = (PropertyState<Argument[]>)replacement ?? new PropertyState<Argument[]>(this);
                }
                return m_inputArguments;
            }
            return base.FindChild(context, browseName, createOrReplace, replacement);
        }

        /// <summary>The call of a client's request: runs the method on the object.</summary>
        public ServiceResult Call(ISystemContext context, NodeId objectId, IList<object> inputArguments, IList<ServiceResult> argumentErrors, IList<object> outputArguments)
        {
            // argumentErrors is never filled in this stub, and the inputs are not checked against
            // InputArguments. The SDK's version checks the argument count and each input's type
            // first, and it reports failures through argumentErrors and a bad result.
            return Call(context, objectId, inputArguments, outputArguments);
        }

        protected virtual ServiceResult Call(ISystemContext context, NodeId objectId, IList<object> inputArguments, IList<object> outputArguments)
        {
            // A method with no handler reports Good in this stub, unlike the SDK, which returns
            // BadNotImplemented when OnCallMethod is not set.
            return OnCallMethod == null ? ServiceResult.Good : OnCallMethod(context, this, inputArguments, outputArguments);
        }

        protected override void CopyFrom(ISystemContext context, NodeState source)
        {
            MethodState method = (MethodState)source;
            Executable = method.Executable;
            UserExecutable = method.UserExecutable;
            OnCallMethod = method.OnCallMethod;
            base.CopyFrom(context, source);
        }
    }
}
