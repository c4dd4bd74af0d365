#pragma warning disable 1591

namespace Welbetor.MDIS
{
    using System.Collections.Generic;
    using Opc.MDIS;
    using Opc.Ua;

    #region AuditMDISEnableDisableEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISEnableDisableEventState : AuditMDISEventState
    {
        public AuditMDISEnableDisableEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(789u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
    }
    #endregion

    #region AuditMDISValveEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISValveEventState : AuditMDISEventState
    {
        private PropertyState<bool> m_fault;
        private PropertyState<ValvePositionEnum> m_position;

        public AuditMDISValveEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(806u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        public PropertyState<bool> Fault
        {
            get { return m_fault; }
            set { if (!ReferenceEquals(m_fault, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_fault = value; }
        }

        public PropertyState<ValvePositionEnum> Position
        {
            get { return m_position; }
            set { if (!ReferenceEquals(m_position, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_position = value; }
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_fault != null) children.Add(m_fault);
            if (m_position != null) children.Add(m_position);
            base.GetChildren(context, children);
        }
    }
    #endregion

    #region AuditMDISValveMoveEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISValveMoveEventState : AuditMDISValveEventState
    {
        public AuditMDISValveMoveEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(825u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
    }
    #endregion

    #region AuditMDISValveShutdownEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISValveShutdownEventState : AuditMDISValveEventState
    {
        public AuditMDISValveShutdownEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(844u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
    }
    #endregion

    #region AuditMDISChokeEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISChokeEventState : AuditMDISEventState
    {
        private PropertyState<bool> m_fault;
        private BaseDataVariableState<float> m_calculatedPosition;
        private BaseDataVariableState<ChokeMoveEnum> m_moving;
        private BaseDataVariableState<short> m_positionInSteps;

        public AuditMDISChokeEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(863u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        public PropertyState<bool> Fault
        {
            get { return m_fault; }
            set { if (!ReferenceEquals(m_fault, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_fault = value; }
        }

        public BaseDataVariableState<float> CalculatedPosition
        {
            get { return m_calculatedPosition; }
            set { if (!ReferenceEquals(m_calculatedPosition, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_calculatedPosition = value; }
        }

        public BaseDataVariableState<ChokeMoveEnum> Moving
        {
            get { return m_moving; }
            set { if (!ReferenceEquals(m_moving, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_moving = value; }
        }

        public BaseDataVariableState<short> PositionInSteps
        {
            get { return m_positionInSteps; }
            set { if (!ReferenceEquals(m_positionInSteps, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_positionInSteps = value; }
        }

        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_fault != null) children.Add(m_fault);
            if (m_calculatedPosition != null) children.Add(m_calculatedPosition);
            if (m_moving != null) children.Add(m_moving);
            if (m_positionInSteps != null) children.Add(m_positionInSteps);
            base.GetChildren(context, children);
        }

        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == "Fault")
            {
                if (createOrReplace && Fault == null) Fault = (PropertyState<bool>)replacement ?? new PropertyState<bool>(this);
                return Fault;
            }

            if (!QualifiedName.IsNull(browseName) && browseName.Name == "CalculatedPosition")
            {
                if (createOrReplace && CalculatedPosition == null) CalculatedPosition = (BaseDataVariableState<float>)replacement ?? new BaseDataVariableState<float>(this);
                return CalculatedPosition;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
    }
    #endregion

    #region AuditMDISChokeMoveEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISChokeMoveEventState : AuditMDISChokeEventState
    {
        public AuditMDISChokeMoveEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(884u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
    }
    #endregion

    #region AuditMDISChokeStepEventState Class
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISChokeStepEventState : AuditMDISChokeEventState
    {
        public AuditMDISChokeStepEventState(NodeState parent) : base(parent)
        {
        }

        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(905u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
    }
    #endregion
}

#pragma warning restore 1591
