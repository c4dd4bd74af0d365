namespace Welbetor.MDIS {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Opc.Ua;
    
    
    /// <summary>
    /// Stores an instance of the Welbetor:DigitalInstrumentObjectType ObjectType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class WelbetorDigitalInstrumentObjectState : Opc.MDIS.MDISDigitalInstrumentObjectState {
        
        #region Constructors
        /// <summary>
        /// Initializes the type with its default attribute values.
        /// </summary>
        public WelbetorDigitalInstrumentObjectState(NodeState parent) : base(parent)
        {
        }

        /// <summary>
        /// Returns the id of the default type definition node for the instance.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(1424u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        protected override void Initialize(ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <summary>
        /// Initializes the any option children defined for the instance.
        /// </summary>
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }

        #region Initialization String
        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////4RggAABAAAAAgArAAAAWW9rb2dhd2FEaWdpdGFsSW5zdHJ1bWVudE9iamVjdFR5cGVJbnN0YW5jZQECkAUBApAFAf////8IAAAAFWCJCgIAAAABAAUAAABGYXVsdAECkQUALwA/kQUAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEABwAAAFdhcm5pbmcBApIFAC8AP5IFAAAAAf////8DA/////8AAAAABGGCCgQAAAABAA0AAABFbmFibGVEaXNhYmxlAQKUBQAvAQHDAJQFAAABAQEAAAAAKQABAhUDAQAAABVgqQoCAAAAAAAOAAAASW5wdXRBcmd1bWVudHMBApUFAC4ARJUFAACWAQAAAAEAKgEBVAAAAAYAAABFbmFibGUAAf////8AAAAAAwAAAAA3AAAARGlzYWJsZSB0aGUgZGV2aWNlIChmYWxzZSksIG9yIGVuYWJsZSB0aGUgZGV2aWNlICh0cnVlKQEAKAEBAAAAAQH/////AAAAABVgiQoCAAAAAQAFAAAAU3RhdGUBAuEFAC8AP+EFAAAAAf////8DA/////8AAAAAFWCJCgIAAAACAA0AAABTaW11bGF0ZUVycm9yAQLiBQAuAD/iBQAAAAH/////AwP/////AAAAABVgiQoCAAAAAgARAAAAVHVybk9mZlNpbXVsYXRpb24BAuMFAC4AP+MFAAAAAf////8DA/////8AAAAAFWCJCgIAAAACAA8AAABFeHRyYURpYWdub3N0aWMBAuQFAC8AP+QFAAAADP////8DA/////8AAAAAFWCJCgIAAAACAAoAAABFeHRyYVN0dWZmAQLlBQAvAD/lBQAAAAz/////AwP/////AAAAAA==";
        #endregion
        #endregion
        
        #region Public Properties
        /// <summary>
        /// A node used to simulate a process variable value out of range.
        /// </summary>
        public Opc.Ua.BaseDataVariableState<System.Boolean> SimulateError {
            get {
                return this.m_simulateError;
            }
            
            set {
                if ((object.ReferenceEquals(this.m_simulateError, value) == false)) {
                    this.ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                this.m_simulateError = value;
            }
        }
        
        /// <summary>
        /// A node used to turn off simulatioon of a blocked or failed device.
        /// </summary>
        public Opc.Ua.BaseDataVariableState<System.Boolean> TurnOffSimulation {
            get {
                return this.m_turnOffSimulation;
            }
            
            set {
                if ((object.ReferenceEquals(this.m_turnOffSimulation, value) == false)) {
                    this.ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                this.m_turnOffSimulation = value;
            }
        }
        
        /// <summary>
        /// A node that may provide more diagnostic information.
        /// </summary>
        public Opc.Ua.BaseDataVariableState<System.String> ExtraDiagnostic {
            get {
                return this.m_extraDiagnostic;
            }
            
            set {
                if ((object.ReferenceEquals(this.m_extraDiagnostic, value) == false)) {
                    this.ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                this.m_extraDiagnostic = value;
            }
        }
        
        /// <summary>
        /// A node that may provide extra string information.
        /// </summary>
        public Opc.Ua.BaseDataVariableState<System.String> ExtraStuff {
            get {
                return this.m_extraStuff;
            }
            
            set {
                if ((object.ReferenceEquals(this.m_extraStuff, value) == false)) {
                    this.ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }
                this.m_extraStuff = value;
            }
        }
        #endregion
        
        #region Overridden Methods
        
        /// <summary>
        /// Returns a collection of all references from the node.
        /// </summary>
        public override void GetChildren(
            ISystemContext context,
            IList<BaseInstanceState> children)
        {
            if (m_simulateError != null)
            {
                children.Add(m_simulateError);
            }

            if (m_turnOffSimulation != null)
            {
                children.Add(m_turnOffSimulation);
            }

            if (m_extraDiagnostic != null)
            {
                children.Add(m_extraDiagnostic);
            }

            if (m_extraStuff != null)
            {
                children.Add(m_extraStuff);
            }

            base.GetChildren(context, children);
        }
        
        /// <summary>
        /// Finds the child with the specified browse name.
        /// </summary>
        protected override BaseInstanceState FindChild(
            ISystemContext context,
            QualifiedName browseName,
            bool createOrReplace,
            BaseInstanceState replacement)
        {
            if (QualifiedName.IsNull(browseName))
            {
                return null;
            }

            BaseInstanceState instance = null;

            switch (browseName.Name)
            {
                case Welbetor.MDIS.BrowseNames.SimulateError:
                {
                    if (createOrReplace)
                    {
                        if (SimulateError == null)
                        {
                            if (replacement == null)
                            {
                                SimulateError = new Opc.Ua.BaseDataVariableState<System.Boolean>(this);
                            }
                            else
                            {
                                SimulateError = (Opc.Ua.BaseDataVariableState<System.Boolean>)replacement;
                            }
                        }
                    }

                    instance = SimulateError;
                    break;
                }

                case Welbetor.MDIS.BrowseNames.TurnOffSimulation:
                {
                    if (createOrReplace)
                    {
                        if (TurnOffSimulation == null)
                        {
                            if (replacement == null)
                            {
                                TurnOffSimulation = new Opc.Ua.BaseDataVariableState<System.Boolean>(this);
                            }
                            else
                            {
                                TurnOffSimulation = (Opc.Ua.BaseDataVariableState<System.Boolean>)replacement;
                            }
                        }
                    }

                    instance = TurnOffSimulation;
                    break;
                }

                case Welbetor.MDIS.BrowseNames.ExtraDiagnostic:
                {
                    if (createOrReplace)
                    {
                        if (ExtraDiagnostic == null)
                        {
                            if (replacement == null)
                            {
                                ExtraDiagnostic = new Opc.Ua.BaseDataVariableState<System.String>(this);
                            }
                            else
                            {
                                ExtraDiagnostic = (Opc.Ua.BaseDataVariableState<System.String>)replacement;
                            }
                        }
                    }

                    instance = ExtraDiagnostic;
                    break;
                }

                case Welbetor.MDIS.BrowseNames.ExtraStuff:
                {
                    if (createOrReplace)
                    {
                        if (ExtraStuff == null)
                        {
                            if (replacement == null)
                            {
                                ExtraStuff = new Opc.Ua.BaseDataVariableState<System.String>(this);
                            }
                            else
                            {
                                ExtraStuff = (Opc.Ua.BaseDataVariableState<System.String>)replacement;
                            }
                        }
                    }

                    instance = ExtraStuff;
                    break;
                }
            }

            if (instance != null)
            {
                return instance;
            }

            return base.FindChild(context, browseName, createOrReplace, replacement);
        }

        /// <summary>
        /// Sets up the object and attaches the enable/disable method handler.
        /// </summary>
        public override void SetupObject(ISystemContext context, SampleNodeManager Manager)
        {
            base.SetupObject(context, Manager);
            if (EnableDisable != null) EnableDisable.OnCallMethod = EnableMethod;
        }

        /// <summary>
        /// Fault follows SimulateError; TurnOffSimulation stops the automatic changes.
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            FollowSimulateError(SimulateError);
            if (!TurnOffSimulation.Value)
            {
                base.Simulate(context, elapsed);
            }
        }
        #endregion

        #region Method Handlers
        /// <summary>
        /// Enables or disables the digital instrument and reports an audit event.
        /// </summary>
        public ServiceResult EnableMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            AuditMDISEnableDisableEventState auditEvent = new AuditMDISEnableDisableEventState(null);
            auditEvent.Initialize(context, null, EventSeverity.Medium, new LocalizedText("Digital Instrument Enable/Disable"), true, DateTime.UtcNow);
            auditEvent.SetChildValue(context, new QualifiedName("SourceNode"), this, false);
            auditEvent.SetChildValue(context, new QualifiedName("SourceName"), BrowseName, false);
            auditEvent.InputArguments = new PropertyState<object[]>(null);
            auditEvent.InputArguments.Value = inputArguments.ToArray();
            auditEvent.MethodId = new PropertyState<NodeId>(null);
            auditEvent.MethodId.Value = method.NodeId;
            auditEvent.Description = new LocalizedText("Digital Instrument Enable/Disable Command");
            auditEvent.Message.Value = new LocalizedText("Digital Instrument Enable/Disable Command");
            auditEvent.Status.Value = true;

            if (inputArguments.Count != 1)
            {
                return StatusCodes.BadArgumentsMissing;
            }

            bool enable = false;
            try
            {
                enable = Convert.ToBoolean(inputArguments[0]);
            }
            catch (Exception ex)
            {
                auditEvent.Status.Value = false;
                auditEvent.Message.Value = new LocalizedText("Digital Instrument Enable Command - Error");
                m_Manager.Server.ReportEvent(auditEvent);
                Utils.Trace(ex, "Digital Instrument Enable Method Argument conversion ERROR");
                return StatusCodes.BadTypeMismatch;
            }

            if (m_Manager.m_SimulationSettings.NextMethodError.Value)
            {
                m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                auditEvent.Status.Value = false;
                auditEvent.Message.Value = new LocalizedText("Digital Instrument Enable Command - Error");
                m_Manager.Server.ReportEvent(auditEvent);
                Utils.Trace("Digital Instrument Enable Method Unknown Error");
                ClearChangeMasks(context, true);
                return StatusCodes.BadUnexpectedError;
            }

            if (Enabled != null)
            {
                Enabled.Value = enable;
                m_Manager.Server.ReportEvent(auditEvent);
            }

            ClearChangeMasks(context, true);
            return ServiceResult.Good;
        }
        #endregion
        
        #region Private Fields
        private Opc.Ua.BaseDataVariableState<System.Boolean> m_simulateError;
        
        private Opc.Ua.BaseDataVariableState<System.Boolean> m_turnOffSimulation;
        
        private Opc.Ua.BaseDataVariableState<System.String> m_extraDiagnostic;
        
        private Opc.Ua.BaseDataVariableState<System.String> m_extraStuff;
        #endregion
    }
}
