// Stand-in for the OPC UA SDK, which no package registry here serves: event and condition states.
// A class without a node-state string of its own builds the standard fields of its type in code.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Opc.Ua
{
    public class BaseEventState : BaseObjectState
    {
        private static readonly string[] s_fields = { "EventId", "EventType", "SourceNode", "SourceName", "Time", "ReceiveTime", "Message", "Severity" };
        private readonly Dictionary<string, BaseInstanceState> m_fields = new Dictionary<string, BaseInstanceState>();

        public BaseEventState(NodeState parent) : base(parent)
        {
        }

        public PropertyState<byte[]> EventId { get { return Field<PropertyState<byte[]>>("EventId"); } }

        public PropertyState<NodeId> EventType { get { return Field<PropertyState<NodeId>>("EventType"); } }

        public PropertyState<NodeId> SourceNode { get { return Field<PropertyState<NodeId>>("SourceNode"); } }

        public PropertyState<string> SourceName { get { return Field<PropertyState<string>>("SourceName"); } }

        public PropertyState<DateTime> Time { get { return Field<PropertyState<DateTime>>("Time"); } }

        public PropertyState<LocalizedText> Message { get { return Field<PropertyState<LocalizedText>>("Message"); } }

        public PropertyState<ushort> Severity { get { return Field<PropertyState<ushort>>("Severity"); } }

        protected T Field<T>(string name) where T : BaseInstanceState
        {
            BaseInstanceState field;
            m_fields.TryGetValue(name, out field);
            return field as T;
        }

        protected void SetField(string name, BaseInstanceState field)
        {
            m_fields[name] = field;
            ChangeMasks |= NodeStateChangeMasks.Children;
        }

        /// <summary>Creates the field of the type's declaration that has that name, or null for another name.</summary>
        protected virtual BaseInstanceState CreateField(string name)
        {
            switch (name)
            {
                case "EventId": return new PropertyState<byte[]>(this);
                case "EventType": case "SourceNode": return new PropertyState<NodeId>(this);
                case "SourceName": return new PropertyState<string>(this);
                case "Time": case "ReceiveTime": return new PropertyState<DateTime>(this);
                case "Message": return new PropertyState<LocalizedText>(this);
                case "Severity": return new PropertyState<ushort>(this);
                default: return null;
            }
        }

        protected virtual IEnumerable<string> StandardFields
        {
            get { return s_fields; }
        }

        protected override void Initialize(ISystemContext context)
        {
            foreach (string name in StandardFields)
            {
                FindOrCreateChild(context, new QualifiedName(name), name == "Enable" || name == "Disable" || name == "AddComment" ? NodeClass.Method : NodeClass.Variable);
            }
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            foreach (BaseInstanceState field in m_fields.Values)
            {
                children.Add(field);
            }
            base.GetChildren(context, children);
        }

        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName))
            {
                return null;
            }
            BaseInstanceState field = Field<BaseInstanceState>(browseName.Name);
            if (field == null && createOrReplace)
            {
                field = replacement ?? CreateField(browseName.Name);
                if (field != null)
                {
                    field.BrowseName = browseName;
                    SetField(browseName.Name, field);
                }
            }
            return field ?? base.FindChild(context, browseName, createOrReplace, replacement);
        }

        /// <summary>Builds the event of this type for the source, with its id, times, severity and message.</summary>
        public void Initialize(ISystemContext context, NodeState source, EventSeverity severity, LocalizedText message)
        {
            Initialize(context);
            TypeDefinitionId = GetDefaultTypeDefinitionId(context.NamespaceUris);
            EventId.Value = Guid.NewGuid().ToByteArray();
            EventType.Value = TypeDefinitionId;
            // ReceiveTime is created by Initialize(context) but stays at its default DateTime in
            // this stub, unlike the SDK, which also sets ReceiveTime to the current UTC time here.
            Time.Value = DateTime.UtcNow;
            Severity.Value = (ushort)severity;
            Message.Value = message;
            if (source != null)
            {
                SourceNode.Value = source.NodeId;
                SourceName.Value = source.BrowseName.Name;
            }
        }
    }

    public class AuditEventState : BaseEventState
    {
        private static readonly string[] s_fields = { "ActionTimeStamp", "Status", "ServerId", "ClientAuditEntryId", "ClientUserId" };

        public AuditEventState(NodeState parent) : base(parent)
        {
        }

        public PropertyState<DateTime> ActionTimeStamp { get { return Field<PropertyState<DateTime>>("ActionTimeStamp"); } }

        public PropertyState<bool> Status { get { return Field<PropertyState<bool>>("Status"); } }

        protected override BaseInstanceState CreateField(string name)
        {
            switch (name)
            {
                case "ActionTimeStamp": return new PropertyState<DateTime>(this);
                case "Status": return new PropertyState<bool>(this);
                case "ServerId": case "ClientAuditEntryId": case "ClientUserId": return new PropertyState<string>(this);
                default: return base.CreateField(name);
            }
        }

        protected override IEnumerable<string> StandardFields
        {
            get { return base.StandardFields.Concat(s_fields); }
        }

        public void Initialize(ISystemContext context, NodeState source, EventSeverity severity, LocalizedText message, bool status, DateTime actionTimestamp)
        {
            Initialize(context, source, severity, message);
            Status.Value = status;
            ActionTimeStamp.Value = actionTimestamp;
        }
    }

    public class AuditUpdateMethodEventState : AuditEventState
    {
        private static readonly string[] s_fields = { "MethodId", "InputArguments" };

        public AuditUpdateMethodEventState(NodeState parent) : base(parent)
        {
        }

        public PropertyState<NodeId> MethodId
        {
            get { return Field<PropertyState<NodeId>>("MethodId"); }
            set { SetField("MethodId", value); }
        }

        public PropertyState<object[]> InputArguments
        {
            get { return Field<PropertyState<object[]>>("InputArguments"); }
            set { SetField("InputArguments", value); }
        }

        protected override BaseInstanceState CreateField(string name)
        {
            switch (name)
            {
                case "MethodId": return new PropertyState<NodeId>(this);
                case "InputArguments": return new PropertyState<object[]>(this);
                default: return base.CreateField(name);
            }
        }

        protected override IEnumerable<string> StandardFields
        {
            get { return base.StandardFields.Concat(s_fields); }
        }
    }

    /// <summary>A condition: an event that stays in the address space with its state and methods.</summary>
    public class ConditionState : BaseEventState
    {
        private static readonly string[] s_fields = { "ConditionClassId", "ConditionClassName", "ConditionName", "BranchId", "Retain", "EnabledState", "Quality", "LastSeverity", "Comment", "ClientUserId", "Disable", "Enable", "AddComment" };

        public ConditionState(NodeState parent) : base(parent)
        {
        }

        public PropertyState<bool> Retain { get { return Field<PropertyState<bool>>("Retain"); } }

        protected override BaseInstanceState CreateField(string name)
        {
            // Only Retain gets a typed property in this stub, so EnabledState, Quality,
            // LastSeverity and Comment come out of FindOrCreateChild as plain variables. The SDK
            // gives them their own types: a two-state variable for EnabledState and condition
            // variables for the other three.
            return name == "Retain" ? new PropertyState<bool>(this) : base.CreateField(name);
        }

        protected override IEnumerable<string> StandardFields
        {
            get { return base.StandardFields.Concat(s_fields); }
        }
    }
}
