using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Opc.Ua;

namespace Opc.MDIS
{
    #region FaultInformationConditionState Class
    /// <summary>
    /// A fault of an MDIS object: a condition with its fault code.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class FaultInformationConditionState : ConditionState
    {
        #region Constructors
        /// <remarks />
        public FaultInformationConditionState(NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Private Fields
        private PropertyState<uint> m_faultCode;
        #endregion

        #region Public Properties
        /// <remarks />
        public PropertyState<uint> FaultCode
        {
            get
            {
                return m_faultCode;
            }
            set
            {
                if (!Object.ReferenceEquals(m_faultCode, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
                m_faultCode = value;
            }
        }
        #endregion

        #region Overridden Methods
        /// <remarks />
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(ObjectTypes.FaultInformationConditionType, Instance.MDIS.Namespaces.MDIS, namespaceUris);
        }

        /// <remarks />
        protected override void Initialize(ISystemContext context)
        {
            base.Initialize(context);
            FindChild(context, new QualifiedName(BrowseNames.FaultCode, (ushort)context.NamespaceUris.GetIndex(Instance.MDIS.Namespaces.MDIS)), true, null);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_faultCode != null)
            {
                children.Add(m_faultCode);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == BrowseNames.FaultCode)
            {
                if (createOrReplace && FaultCode == null)
                {
                    FaultCode = replacement == null ? new PropertyState<uint>(this) : (PropertyState<uint>)replacement;
                    FaultCode.BrowseName = browseName;
                }

                return FaultCode;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
        #endregion
    }
    #endregion

    #region WarningInformationConditionState Class
    /// <summary>
    /// A warning of an MDIS object: a condition with its warning code.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class WarningInformationConditionState : ConditionState
    {
        #region Constructors
        /// <remarks />
        public WarningInformationConditionState(NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Private Fields
        private PropertyState<uint> m_warningCode;
        #endregion

        #region Public Properties
        /// <remarks />
        public PropertyState<uint> WarningCode
        {
            get
            {
                return m_warningCode;
            }
            set
            {
                if (!Object.ReferenceEquals(m_warningCode, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
                m_warningCode = value;
            }
        }
        #endregion

        #region Overridden Methods
        /// <remarks />
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(ObjectTypes.WarningInformationConditionType, Instance.MDIS.Namespaces.MDIS, namespaceUris);
        }

        /// <remarks />
        protected override void Initialize(ISystemContext context)
        {
            base.Initialize(context);
            FindChild(context, new QualifiedName(BrowseNames.WarningCode, (ushort)context.NamespaceUris.GetIndex(Instance.MDIS.Namespaces.MDIS)), true, null);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_warningCode != null)
            {
                children.Add(m_warningCode);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == BrowseNames.WarningCode)
            {
                if (createOrReplace && WarningCode == null)
                {
                    WarningCode = replacement == null ? new PropertyState<uint>(this) : (PropertyState<uint>)replacement;
                    WarningCode.BrowseName = browseName;
                }

                return WarningCode;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }
        #endregion
    }
    #endregion

    #region MDISInstrumentObjectState Class
    /// <summary>
    /// An analog instrument: its process variable and the limit flags that follow it.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class MDISInstrumentObjectState : MDISBaseObjectState
    {
        #region Constructors
        /// <remarks />
        public MDISInstrumentObjectState(NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Private Fields
        private readonly Random m_random = new Random();
        private MDISAnalogItemState<float> m_processVariable;
        private BaseDataVariableState<bool> m_hHlimit;
        private BaseDataVariableState<bool> m_hlimit;
        private BaseDataVariableState<bool> m_llimit;
        private BaseDataVariableState<bool> m_lLlimit;
        #endregion

        #region Public Properties
        /// <remarks />
        public MDISAnalogItemState<float> ProcessVariable
        {
            get { return m_processVariable; }
            set { if (!Object.ReferenceEquals(m_processVariable, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_processVariable = value; }
        }

        /// <remarks />
        public BaseDataVariableState<bool> HHlimit
        {
            get { return m_hHlimit; }
            set { if (!Object.ReferenceEquals(m_hHlimit, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_hHlimit = value; }
        }

        /// <remarks />
        public BaseDataVariableState<bool> Hlimit
        {
            get { return m_hlimit; }
            set { if (!Object.ReferenceEquals(m_hlimit, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_hlimit = value; }
        }

        /// <remarks />
        public BaseDataVariableState<bool> Llimit
        {
            get { return m_llimit; }
            set { if (!Object.ReferenceEquals(m_llimit, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_llimit = value; }
        }

        /// <remarks />
        public BaseDataVariableState<bool> LLlimit
        {
            get { return m_lLlimit; }
            set { if (!Object.ReferenceEquals(m_lLlimit, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_lLlimit = value; }
        }
        #endregion

        #region Overridden Methods
        /// <remarks />
        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            foreach (BaseInstanceState child in new BaseInstanceState[] { m_processVariable, m_hHlimit, m_hlimit, m_llimit, m_lLlimit })
            {
                if (child != null)
                {
                    children.Add(child);
                }
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName))
            {
                return null;
            }

            switch (browseName.Name)
            {
                case "ProcessVariable":
                    if (createOrReplace && ProcessVariable == null) ProcessVariable = (MDISAnalogItemState<float>)replacement ?? new MDISAnalogItemState<float>(this);
                    return ProcessVariable;
                case "HHlimit":
                    if (createOrReplace && HHlimit == null) HHlimit = (BaseDataVariableState<bool>)replacement ?? new BaseDataVariableState<bool>(this);
                    return HHlimit;
                case "Hlimit":
                    if (createOrReplace && Hlimit == null) Hlimit = (BaseDataVariableState<bool>)replacement ?? new BaseDataVariableState<bool>(this);
                    return Hlimit;
                case "Llimit":
                    if (createOrReplace && Llimit == null) Llimit = (BaseDataVariableState<bool>)replacement ?? new BaseDataVariableState<bool>(this);
                    return Llimit;
                case "LLlimit":
                    if (createOrReplace && LLlimit == null) LLlimit = (BaseDataVariableState<bool>)replacement ?? new BaseDataVariableState<bool>(this);
                    return LLlimit;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }

        /// <summary>
        /// One step of the instrument simulation: ProcessVariable wanders within its EURange
        /// (0..100 where none is set) and the limit flags follow it.
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            if ((Enabled != null && !Enabled.Value) || m_Manager.m_SimulationSettings.SimulateInstrumentOff.Value)
            {
                return;
            }

            Range range = (ProcessVariable.EURange == null ? null : ProcessVariable.EURange.Value) ?? new Range(100, 0);
            double span = range.High - range.Low;
            double value = Math.Max(range.Low, Math.Min(range.High, ProcessVariable.Value + (m_random.NextDouble() - 0.5) * span / 10));
            ProcessVariable.Value = (float)value;
            HHlimit.Value = value > range.Low + 0.9 * span;
            Hlimit.Value = value > range.Low + 0.8 * span;
            Llimit.Value = value < range.Low + 0.2 * span;
            LLlimit.Value = value < range.Low + 0.1 * span;
            ClearChangeMasks(context, true);
        }
        #endregion
    }
    #endregion

    #region MDISDigitalInstrumentObjectState Class
    /// <summary>
    /// A digital instrument: its state.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class MDISDigitalInstrumentObjectState : MDISBaseObjectState
    {
        #region Constructors
        /// <remarks />
        public MDISDigitalInstrumentObjectState(NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Private Fields
        private BaseDataVariableState<bool> m_state;
        private long m_toggleCount = 0;
        #endregion

        #region Public Properties
        /// <remarks />
        public BaseDataVariableState<bool> State
        {
            get { return m_state; }
            set { if (!Object.ReferenceEquals(m_state, value)) ChangeMasks |= NodeStateChangeMasks.Children; m_state = value; }
        }
        #endregion

        #region Overridden Methods
        /// <remarks />
        public override void GetChildren(ISystemContext context, IList<BaseInstanceState> children)
        {
            if (m_state != null)
            {
                children.Add(m_state);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override BaseInstanceState FindChild(ISystemContext context, QualifiedName browseName, bool createOrReplace, BaseInstanceState replacement)
        {
            if (!QualifiedName.IsNull(browseName) && browseName.Name == "State")
            {
                if (createOrReplace && State == null) State = (BaseDataVariableState<bool>)replacement ?? new BaseDataVariableState<bool>(this);
                return State;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }

        /// <summary>
        /// One step of the digital simulation: State toggles every DigitalRate mSec.
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            if ((Enabled != null && !Enabled.Value) || m_Manager.m_SimulationSettings.SimulateDigitalOff.Value)
            {
                return;
            }

            m_toggleCount += elapsed;
            if (m_toggleCount >= m_Manager.m_SimulationSettings.DigitalRate.Value)
            {
                m_toggleCount = 0;
                State.Value = !State.Value;
                ClearChangeMasks(context, true);
            }
        }
        #endregion
    }
    #endregion

    #region EnableDisableMethodState Class
    /// <summary>
    /// Stores an instance of the EnableDisable Method.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class EnableDisableMethodState : MethodState
    {
        /// <remarks />
        public EnableDisableMethodState(NodeState parent) : base(parent)
        {
        }
    }
    #endregion

    #region ChokeStepMethodState Class
    /// <summary>
    /// Stores an instance of the ChokeStep Method.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class ChokeStepMethodState : MethodState
    {
        /// <remarks />
        public ChokeStepMethodState(NodeState parent) : base(parent)
        {
        }
    }
    #endregion
}
