namespace Welbetor.MDIS {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Opc.Ua;
    
    
    /// <summary>
    /// Stores an instance of the Welbetor:InstrumentObjectType ObjectType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class WelbetorInstrumentObjectState : Opc.MDIS.MDISInstrumentObjectState {
        
        #region Constructors
        /// <summary>
        /// Initializes the type with its default attribute values.
        /// </summary>
        public WelbetorInstrumentObjectState(NodeState parent) : base(parent)
        {
        }

        /// <summary>
        /// Returns the id of the default type definition node for the instance.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return NodeId.Create(1510u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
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
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////4RggAABAAAAAgAkAAAAWW9rb2dhd2FJbnN0cnVtZW50T2JqZWN0VHlwZUluc3RhbmNlAQLmBQEC5gUB/////wwAAAAVYIkKAgAAAAEABQAAAEZhdWx0AQLnBQAvAD/nBQAAAAH/////AwP/////AAAAABVgiQoCAAAAAQAHAAAAV2FybmluZwEC6AUALwA/6AUAAAAB/////wMD/////wAAAAAEYYIKBAAAAAEADQAAAEVuYWJsZURpc2FibGUBAuoFAC8BAcMA6gUAAAEBAQAAAAApAAECFQMBAAAAFWCpCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50cwEC6wUALgBE6wUAAJYBAAAAAQAqAQFUAAAABgAAAEVuYWJsZQAB/////wAAAAADAAAAADcAAABEaXNhYmxlIHRoZSBkZXZpY2UgKGZhbHNlKSwgb3IgZW5hYmxlIHRoZSBkZXZpY2UgKHRydWUpAQAoAQEAAAABAf////8AAAAAFWCJCgIAAAABAA8AAABQcm9jZXNzVmFyaWFibGUBAjcGAC8BAWECNwYAAAAK/////wMD/////wIAAAAVYIkKAgAAAAAABwAAAEVVUmFuZ2UBAjsGAC4ARDsGAAABAHQD/////wEB/////wAAAAAVYIkKAgAAAAAAEAAAAEVuZ2luZWVyaW5nVW5pdHMBAjwGAC4ARDwGAAABAHcD/////wEB/////wAAAAAVYIkKAgAAAAEABwAAAEhIbGltaXQBAj0GAC8APz0GAAAAAf////8DA/////8AAAAAFWCJCgIAAAABAAYAAABIbGltaXQBAj4GAC8APz4GAAAAAf////8DA/////8AAAAAFWCJCgIAAAABAAYAAABMbGltaXQBAj8GAC8APz8GAAAAAf////8DA/////8AAAAAFWCJCgIAAAABAAcAAABMTGxpbWl0AQJABgAvAD9ABgAAAAH/////AwP/////AAAAABVgiQoCAAAAAgANAAAAU2ltdWxhdGVFcnJvcgECRQYALgA/RQYAAAAB/////wMD/////wAAAAAVYIkKAgAAAAIAEQAAAFR1cm5PZmZTaW11bGF0aW9uAQJGBgAuAD9GBgAAAAH/////AwP/////AAAAABVgiQoCAAAAAgAPAAAARXh0cmFEaWFnbm9zdGljAQJHBgAvAD9HBgAAAAz/////AwP/////AAAAABVgiQoCAAAAAgAKAAAARXh0cmFTdHVmZgECSAYALwA/SAYAAAAM/////wMD/////wAAAAA=";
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
        /// Enables or disables the instrument and reports an audit event.
        /// </summary>
        public ServiceResult EnableMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            AuditMDISEnableDisableEventState auditEvent = new AuditMDISEnableDisableEventState(null);
            auditEvent.Initialize(context, null, EventSeverity.Medium, new LocalizedText("Instrument Enable/Disable"), true, DateTime.UtcNow);
            auditEvent.SetChildValue(context, new QualifiedName("SourceNode"), this, false);
            auditEvent.SetChildValue(context, new QualifiedName("SourceName"), BrowseName, false);
            auditEvent.InputArguments = new PropertyState<object[]>(null);
            auditEvent.InputArguments.Value = inputArguments.ToArray();
            auditEvent.MethodId = new PropertyState<NodeId>(null);
            auditEvent.MethodId.Value = method.NodeId;
            auditEvent.Description = new LocalizedText("Instrument Enable/Disable Command");
            auditEvent.Message.Value = new LocalizedText("Instrument Enable/Disable Command");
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
                auditEvent.Message.Value = new LocalizedText("Instrument Enable Command - Error");
                m_Manager.Server.ReportEvent(auditEvent);
                Utils.Trace(ex, "Instrument Enable Method Argument conversion ERROR");
                return StatusCodes.BadTypeMismatch;
            }

            if (m_Manager.m_SimulationSettings.NextMethodError.Value)
            {
                m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                auditEvent.Status.Value = false;
                auditEvent.Message.Value = new LocalizedText("Instrument Enable Command - Error");
                m_Manager.Server.ReportEvent(auditEvent);
                Utils.Trace("Instrument Enable Method Unknown Error");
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
