#region Using Directives

using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;

using Opc.Ua;
using Opc.Ua.Server;
using Opc.MDIS;

using Opc.Ua.Security;

#endregion

namespace Welbetor.MDIS
{
    /// <summary>
    /// Stores an instance of the Welbetor Valve Object Type.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class WelbetorValveObjectState : MDISValveObjectState
    {
        #region Initialization String
        private const string InitializationString = "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////4RggAABAAAAAgAfAAAAWW9rb2dhd2FWYWx2ZU9iamVjdFR5cGVJbnN0YW5jZQECDwQBAg8EAf////8RAAAAFWCJCgIAAAABAAUAAABGYXVsdAECEAQALwA/EAQAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEABwAAAFdhcm5pbmcBAhEEAC8APxEEAAAAAf////8DA/////8AAAAABGGCCgQAAAABAA0AAABFbmFibGVEaXNhYmxlAQITBAAvAQHDABMEAAABAQEAAAAAKQABAhUDAQAAABVgqQoCAAAAAAAOAAAASW5wdXRBcmd1bWVudHMBAhQEAC4ARBQEAACWAQAAAAEAKgEBVAAAAAYAAABFbmFibGUAAf////8AAAAAAwAAAAA3AAAARGlzYWJsZSB0aGUgZGV2aWNlIChmYWxzZSksIG9yIGVuYWJsZSB0aGUgZGV2aWNlICh0cnVlKQEAKAEBAAAAAQH/////AAAAABVgiQoCAAAAAQAIAAAAUG9zaXRpb24BAmAEAC8AP2AEAAABAb8C/////wMD/////wAAAAAVYIkKAgAAAAEADwAAAENvbW1hbmRSZWplY3RlZAECYQQALwA/YQQAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEAFgAAAFNpZ25hdHVyZVJlcXVlc3RTdGF0dXMBAmIEAC8AP2IEAAABAbsC/////wMD/////wAAAAAVYIkKAgAAAAEACwAAAExhc3RDb21tYW5kAQJjBAAvAD9jBAAAAQEDAP////8DA/////8AAAAAFWCJCgIAAAABABoAAABOb25EZWZlYXRhYmxlT3BlbkludGVybG9jawECZAQALwA/ZAQAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEAFwAAAERlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQJlBAAvAD9lBAAAAAH/////AwP/////AAAAABVgiQoCAAAAAQAbAAAATm9uRGVmZWF0YWJsZUNsb3NlSW50ZXJsb2NrAQJmBAAvAD9mBAAAAAH/////AwP/////AAAAABVgiQoCAAAAAQAYAAAARGVmZWF0YWJsZUNsb3NlSW50ZXJsb2NrAQJnBAAvAD9nBAAAAAH/////AwP/////AAAAAARhggoEAAAAAQAEAAAATW92ZQECaAQALwEBcwNoBAAAAQECAAAAACkAAQI5AwApAAECTAMBAAAAFWCpCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50cwECaQQALgBEaQQAAJYFAAAAAQAqAQF6AAAACQAAAERpcmVjdGlvbgEBAwD/////AAAAAAMAAAAAWAAAAFRoZSBlbnVtZXJhdGlvbiBpbmRpY2F0ZXMgd2hldGhlciB0aGUgY29tbWFuZCBpcyB0byBvcGVuIHRoZSB2YWx2ZSBvciB0byBjbG9zZSB0aGUgdmFsdmUBACoBAYIAAAARAAAAT3ZlcnJpZGVJbnRlcmxvY2sAAf////8AAAAAAwAAAABaAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIHRoZSBvcGVuIG9yIGNsb3NlIGNvbW1hbmQgc2hvdWxkIG92ZXJyaWRlIGFueSBkZWZlYXQgYWJsZSBpbnRlcmxvY2tzAQAqAQFPAAAAAwAAAFNFTQEBBQD/////AAAAAAMAAAAAMwAAAFRoZSBzZWxlY3Rpb24gb2Ygd2hpY2ggU0VNIHRvIHNlbmQgdGhlIGNvbW1hbmQgdG8uIAEAKgEBcQAAAAkAAABTaWduYXR1cmUAAf////8AAAAAAwAAAABRAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIGEgcHJvZmlsZSBzaG91bGQgYmUgZ2VuZXJhdGVkIGJ5IHRoaXMgbW92ZSBjb21tYW5kIHJlcXVlc3QuAQAqAQFlAAAADwAAAFNodXRkb3duUmVxdWVzdAAB/////wAAAAADAAAAAD8AAABCb29sZWFuIGluZGljYXRlcyB0aGF0IHRoaXMgY29tbWFuZCBpcyBhIHNodXRkb3duIG1vdmUgY29tbWFuZC4BACgBAQAAAAEB/////wAAAAAVYIkKAgAAAAEAEAAAAE9wZW5UaW1lRHVyYXRpb24BAmwEAC4ARGwEAAABACIB/////wMD/////wAAAAAVYIkKAgAAAAEAEQAAAENsb3NlVGltZUR1cmF0aW9uAQJtBAAuAERtBAAAAQAiAf////8DA/////8AAAAAFWCJCgIAAAACAA0AAABTaW11bGF0ZUVycm9yAQJuBAAuAD9uBAAAAAH/////AwP/////AAAAABVgiQoCAAAAAgAPAAAARXh0cmFEaWFnbm9zdGljAQJvBAAvAD9vBAAAAAz/////AwP/////AAAAABVgiQoCAAAAAgAKAAAARXh0cmFTdHVmZgECcAQALwA/cAQAAAAM/////wMD/////wAAAAA=";
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes the type with its default attribute values.
        /// </summary>
        public WelbetorValveObjectState(NodeState parent) : base(parent)
        {

        }

        /// <summary>
        /// Fault follows SimulateError.
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            base.Simulate(context, elapsed);
            FollowSimulateError(SimulateError);
        }


        /// <summary>
        /// Returns a unique identifier for the type.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(1039u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        /// <summary>
        /// Initializes the instance.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Initialize(ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <summary>
        /// Initializes the any option children defined for the instance.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// A description for the SimulateError Variable.
        /// </summary>
        public BaseDataVariableState<bool> SimulateError
        {
            get
            {
                return m_simulateError;
            }
    
            set
            {
                if (!Object.ReferenceEquals(m_simulateError, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
    
                m_simulateError = value;
            }
        }
    
        /// <summary>
        /// A description for the ExtraDiagnostic Variable.
        /// </summary>
        public BaseDataVariableState<string> ExtraDiagnostic
        {
            get
            {
                return m_extraDiagnostic;
            }
    
            set
            {
                if (!Object.ReferenceEquals(m_extraDiagnostic, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
    
                m_extraDiagnostic = value;
            }
        }
    
        /// <summary>
        /// A description for the ExtraStuff Variable.
        /// </summary>
        public BaseDataVariableState<string> ExtraStuff
        {
            get
            {
                return m_extraStuff;
            }
    
            set
            {
                if (!Object.ReferenceEquals(m_extraStuff, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
    
                m_extraStuff = value;
            }
        }
        #endregion

    
        #region Overridden Methods
        
        /// <summary>
        /// Populates a list with the children that belong to the node.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="children">The children.</param>
        public override void GetChildren(
            ISystemContext context,
            IList<BaseInstanceState> children)
        {
            if (m_simulateError != null)
            {
                children.Add(m_simulateError);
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
        /// <param name="context">The context.</param>
        /// <param name="browseName">The browse name name.</param>
        /// <param name="createOrReplace">if set to <c>true</c> the node is created if it does not exist.</param>
        /// <param name="replacement">The node that replaces any existing node.</param>
        /// <returns>The child.</returns>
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
                case "SimulateError":
                {
                    if (createOrReplace)
                    {
                        if (SimulateError == null)
                        {
                            if (replacement == null)
                            {
                                SimulateError = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                SimulateError = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }
    
                    instance = SimulateError;
                    break;
                }

                case "ExtraDiagnostic":
                {
                    if (createOrReplace)
                    {
                        if (ExtraDiagnostic == null)
                        {
                            if (replacement == null)
                            {
                                ExtraDiagnostic = new BaseDataVariableState<string>(this);
                            }
                            else
                            {
                                ExtraDiagnostic = (BaseDataVariableState<string>)replacement;
                            }
                        }
                    }
    
                    instance = ExtraDiagnostic;
                    break;
                }

                case "ExtraStuff":
                {
                    if (createOrReplace)
                    {
                        if (ExtraStuff == null)
                        {
                            if (replacement == null)
                            {
                                ExtraStuff = new BaseDataVariableState<string>(this);
                            }
                            else
                            {
                                ExtraStuff = (BaseDataVariableState<string>)replacement;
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
        #endregion

        #region Private Fields
        private BaseDataVariableState<bool> m_simulateError;
        private BaseDataVariableState<string> m_extraDiagnostic;
        private BaseDataVariableState<string> m_extraStuff;
        #endregion


        public override void SetupObject(ISystemContext context, SampleNodeManager Manager)
        {
            base.SetupObject(context, Manager);

            NodeId CommandEnumId = new NodeId(3u, 2);
            NodeId SEMEnumId = new NodeId(5u, 2);

            Move.OnCallMethod = new GenericMethodCalledEventHandler(MoveMethod);
            Move.InputArguments.Value[0].DataType = CommandEnumId;
            Move.InputArguments.Value[2].DataType = SEMEnumId;

            if (EnableDisable != null)
                EnableDisable.OnCallMethod = new GenericMethodCalledEventHandler(EnableMethod);



            if (!m_AllBaseInterlocks)
            {
                for (int iloop = 0; iloop < m_ListOfWelbetorInterlocks.Count; iloop++)
                {
                    if (m_ListOfWelbetorInterlocks[iloop].Value)
                    {
                        if (m_ListOfWelbetorInterlocks[iloop].Defeatable.Value)
                        {
                            if (m_ListOfWelbetorInterlocks[iloop].Open.Value)
                                if (DefeatableOpenInterlock != null)
                                    DefeatableOpenInterlock.Value = true;
                            if (m_ListOfWelbetorInterlocks[iloop].Close.Value)
                                if (DefeatableCloseInterlock != null)
                                 DefeatableCloseInterlock.Value = true;
                        }
                        else
                        {
                            if (m_ListOfWelbetorInterlocks[iloop].Open.Value)
                                if (NonDefeatableOpenInterlock != null)
                                NonDefeatableOpenInterlock.Value = true;
                            if (m_ListOfWelbetorInterlocks[iloop].Close.Value)
                                if (NonDefeatableCloseInterlock != null)
                                NonDefeatableCloseInterlock.Value = true;
                        }
                    }
                }
            }
        
        }

        public ServiceResult EnableMethod(
                ISystemContext context,
                MethodState method,
                IList<object> inputArguments,
                IList<object> outputArguments)
        {

            AuditMDISEnableDisableEventState e = new AuditMDISEnableDisableEventState(null);


            e.Initialize(context, null, EventSeverity.Medium,
                    new LocalizedText("Valve Enable/Disable"), true, DateTime.UtcNow);
            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
            e.InputArguments = new PropertyState<object[]>(null);
            e.InputArguments.Value = inputArguments.ToArray();
            e.MethodId = new PropertyState<NodeId>(null);

                e.MethodId.Value = method.NodeId;

            e.Description = new LocalizedText("Valve Enable/Disable Command");
            e.Message.Value = new LocalizedText("Valve Enable/Disable Command");
            e.Status.Value = true;

            if (inputArguments.Count != 1)
            {
                e.Status.Value = false;
                e.Message.Value = new LocalizedText("Valve Enable Command - Missing Argument- Error");
                m_Manager.Server.ReportEvent(e);
                Utils.Trace("Valve Enable Method Argument Missing Argument- Error");
                return StatusCodes.BadArgumentsMissing;
            }

            bool enable = false;
            try
            {
                enable = Convert.ToBoolean(inputArguments[0]);
            }
            catch (Exception exc)
            {
                e.Status.Value = false;
                e.Message.Value = new LocalizedText("Valve Enable Command - Error");
                m_Manager.Server.ReportEvent(e);
                Utils.Trace(exc, "Valve Enable Method Argument conversion Error");
                ClearChangeMasks(context, true);
                return StatusCodes.BadTypeMismatch;
            }

            // Testing Simulation error next
            if (m_Manager.m_SimulationSettings.NextMethodError.Value)
            {
                m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                e.Status.Value = false;
                e.Message.Value = new LocalizedText("Valve Enable Command - Error");
                m_Manager.Server.ReportEvent(e);
                Utils.Trace("Valve Enable Method Unknown Error");
                m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                return StatusCodes.BadUnexpectedError;
            }

            if (this.Enabled != null)
            {
                this.Enabled.Value = enable;
                m_Manager.Server.ReportEvent(e);
            }

            ClearChangeMasks(context, true);
            return ServiceResult.Good;
        }


        public virtual ServiceResult MoveMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {

            AuditMDISValveMoveEventState e = new AuditMDISValveMoveEventState(null);


            e.Initialize(context, null, EventSeverity.Medium,
                    new LocalizedText("Valve Move"), true, DateTime.UtcNow);
            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
            e.InputArguments = new PropertyState<object[]>(null);
            e.InputArguments.Value = inputArguments.ToArray();
            e.MethodId = new PropertyState<NodeId>(null);

            e.MethodId.Value = method.NodeId;

            e.Description = new LocalizedText("Valve Move Command");
            e.Fault = new PropertyState<bool>(null);
            e.Fault.Value = this.Fault.Value;
            e.Message.Value = new LocalizedText("Valve Move Command");
            e.Position = new PropertyState<ValvePositionEnum>(null);
            e.Position.Value = this.Position.Value;
            e.Status.Value = true;

            if (inputArguments.Count != 5)
            {

                e.Status.Value = false;
                e.Message.Value = new LocalizedText("Valve Move Command - Arguments missing");
                m_Manager.Server.ReportEvent(e);
                if (CommandRejected != null)
                    CommandRejected.Value = true;
                ClearChangeMasks(context, true);
                Utils.Trace("Valve Move Method Argument(s) Missing");
                return StatusCodes.BadArgumentsMissing;
            }


            bool overrideInterlock = false;
            bool signature = false;
            bool shutdown = false;
            CommandEnum direction;
            SEMEnum sem;
            try
            {
                try
                {
                    direction = (CommandEnum)inputArguments[0];
                    overrideInterlock = Convert.ToBoolean(inputArguments[1]);
                    sem = (SEMEnum)inputArguments[2];
                    signature = Convert.ToBoolean(inputArguments[3]);
                    shutdown = Convert.ToBoolean(inputArguments[4]);
                }
                catch (Exception exc)
                {
                    e.Status.Value = false;
                    e.Message.Value = new LocalizedText("Valve Move Command - Arguments conversion ERROR");
                    m_Manager.Server.ReportEvent(e);
                    if (CommandRejected != null)
                        CommandRejected.Value = true;
                    ClearChangeMasks(context, true);
                    Utils.Trace(exc, "Move Method Argument conversion ERROR");
                    return StatusCodes.BadTypeMismatch;
                }

                if (direction != CommandEnum.Open && direction != CommandEnum.Close)
                {
                    e.Status.Value = false;
                    e.Message.Value = new LocalizedText("Valve Move Command - Direction neither Open nor Close");
                    m_Manager.Server.ReportEvent(e);
                    if (CommandRejected != null)
                        CommandRejected.Value = true;
                    ClearChangeMasks(context, true);
                    Utils.Trace("Valve Move Method - Direction neither Open nor Close");
                    return StatusCodes.BadInvalidState;
                }

                bool interlocked = false;

                if (this.Position.Value == ValvePositionEnum.Moving)
                {
                    e.Status.Value = false;
                    e.Message.Value = new LocalizedText("Valve Move Command - Already in progress");
                    m_Manager.Server.ReportEvent(e);
                    if (CommandRejected != null)
                        CommandRejected.Value = true;
                    if (LastCommand != null)
                        if (direction == CommandEnum.Open)
                            LastCommand.Value = CommandEnum.Open;
                        else
                            LastCommand.Value = CommandEnum.Close;
                    ClearChangeMasks(context, true);
                    Utils.Trace("Move Method Failed- Already in progress");
                    return StatusCodes.BadInvalidState;
                }

                if (Enabled != null)
                {

                    if (Enabled.Value == false)
                    {
                        e.Status.Value = false;
                        e.Message.Value = new LocalizedText("Valve Move Command - Valve Disabled");
                        m_Manager.Server.ReportEvent(e);
                        if (CommandRejected != null)
                            CommandRejected.Value = true;
                        if (LastCommand != null)
                            if (direction == CommandEnum.Open)
                                LastCommand.Value = CommandEnum.Open;
                            else
                                LastCommand.Value = CommandEnum.Close;
                        ClearChangeMasks(context, true);
                        Utils.Trace("Choke Move Method Failed- Choke Disabled");
                        return StatusCodes.BadInvalidState;
                    }

                }

                // Testing Simulation error next
                if (m_Manager.m_SimulationSettings.NextMethodError.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                    e.Status.Value = false;
                    e.Message.Value = new LocalizedText("Valve Move Command - Error");
                    m_Manager.Server.ReportEvent(e);
                    if (CommandRejected != null)
                        CommandRejected.Value = true;
                    if (LastCommand != null)
                        if (direction == CommandEnum.Open)
                            LastCommand.Value = CommandEnum.Open;
                        else
                            LastCommand.Value = CommandEnum.Close;
                    ClearChangeMasks(context, true);
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                    Utils.Trace("Valve Move Method Unknown ERROR");
                    return StatusCodes.BadUnexpectedError;
                }


                if (shutdown)
                {
                    AuditMDISValveShutdownEventState es = new AuditMDISValveShutdownEventState(null);
                    es.Initialize(context, null, EventSeverity.Medium,
                        new LocalizedText("Valve Shutdown Move"), true, DateTime.UtcNow);
                    es.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
                    es.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
                    es.InputArguments = new PropertyState<object[]>(null);
                    es.InputArguments.Value = inputArguments.ToArray();
                    es.MethodId = new PropertyState<NodeId>(null);

                    es.MethodId.Value = method.NodeId;

                    es.Description = new LocalizedText("Valve Shutdown Move Command");
                    es.Fault = new PropertyState<bool>(null);
                    es.Fault.Value = this.Fault.Value;
                    es.Message.Value = new LocalizedText("Valve Shutdown Move Command");
                    es.Position = new PropertyState<ValvePositionEnum>(null);
                    es.Position.Value = this.Position.Value;
                    es.Status.Value = true;

                    if (direction == CommandEnum.Open)
                    {
                        if (this.Position.Value == ValvePositionEnum.Open)
                        {
                            e.Status.Value = true;
                                e.Message.Value = new LocalizedText("Valve Move Command - Already in desired state (Open)");
                                m_Manager.Server.ReportEvent(e);

                                es.Status.Value = true;
                                es.Message.Value = new LocalizedText("Valve Move (Shutdown) Command - Already in desired state (Open)");
                                m_Manager.Server.ReportEvent(es);
                                Utils.Trace("Move (Shutdown) Method - Already in desired state (Open)");
                                return ServiceResult.Good;
                        }

                        m_Open = true;

                        if (this.OpenTimeDuration != null && this.OpenTimeDuration.Value > 1000)
                            m_MoveCount = (long)this.OpenTimeDuration.Value;
                        else
                            m_MoveCount = 30000;
                    }

                    if (direction == CommandEnum.Close)
                    {
                        if (this.Position.Value == ValvePositionEnum.Closed)
                        {
                            e.Status.Value = true;
                                e.Message.Value = new LocalizedText("Valve Move Command - Already in desired state (Closed)");
                                m_Manager.Server.ReportEvent(e);

                                es.Status.Value = true;
                                es.Message.Value = new LocalizedText("Valve Move (Shutdown) Command - Already in desired state (Closed)");
                                m_Manager.Server.ReportEvent(es);
                                Utils.Trace("Move (Shutdown) Method - Already in desired state (Closed)");
                                return ServiceResult.Good;
                        }

                        m_Open = false;
                        if (this.CloseTimeDuration != null && this.CloseTimeDuration.Value > 1000)
                            m_MoveCount = (long)this.CloseTimeDuration.Value;
                        else
                            m_MoveCount = 30000;
                    }
                    m_Manager.Server.ReportEvent(es);
                }
                else
                {
                    if (direction == CommandEnum.Open)
                    {
                        if (this.Position.Value == ValvePositionEnum.Open)
                        {
                            e.Status.Value = true;
                            e.Message.Value = new LocalizedText("Valve Move Command - Already in desired state (Open)");
                            m_Manager.Server.ReportEvent(e);
                            Utils.Trace("Move Method - Already in desired state (Open)");
                            return ServiceResult.Good;
                        }


                        m_Open = true;

                        if (this.NonDefeatableOpenInterlock != null)
                            if (this.NonDefeatableOpenInterlock.Value == true)
                                interlocked = true;

                        if (this.DefeatableOpenInterlock != null)
                            if (this.DefeatableOpenInterlock.Value == true)
                                if (overrideInterlock == true)
                                {
                                    ;
                                }
                                else
                                    interlocked = true;

                        if (interlocked)
                        {
                            e.Status.Value = false;
                            e.Message.Value = new LocalizedText("Valve Move Command NOT allowed - Interlocked");
                            m_Manager.Server.ReportEvent(e);
                            if (CommandRejected != null)
                                CommandRejected.Value = true;
                            if (LastCommand != null)
                                LastCommand.Value = CommandEnum.Open;
                            ClearChangeMasks(context, true);
                            Utils.Trace("Valve Move Method Command NOT allowed - Interlocked");
                            return StatusCodes.BadUnexpectedError;
                        }

                        if (this.OpenTimeDuration != null && this.OpenTimeDuration.Value > 1000)
                            m_MoveCount = (long)this.OpenTimeDuration.Value;
                        else
                            m_MoveCount = 30000;
                    }

                    if (direction == CommandEnum.Close)
                    {
                        if (this.Position.Value == ValvePositionEnum.Closed)
                        {
                            e.Status.Value = true;
                            e.Message.Value = new LocalizedText("Valve Move Command - Already in desired state (Closed)");
                            m_Manager.Server.ReportEvent(e);
                            Utils.Trace("Move Method - Already in desired state (Closed)");
                            return ServiceResult.Good;
                        }

                        m_Open = false;

                        if (this.NonDefeatableCloseInterlock != null)
                            if (this.NonDefeatableCloseInterlock.Value == true)
                                interlocked = true;

                        if (this.DefeatableCloseInterlock != null)
                            if (this.DefeatableCloseInterlock.Value == true)
                                if (overrideInterlock == true)
                                {
                                    ;
                                }
                                else
                                    interlocked = true;

                        if (interlocked)
                        {
                            e.Status.Value = false;
                            e.Message.Value = new LocalizedText("Valve Move Command NOT allowed - Interlocked");
                            m_Manager.Server.ReportEvent(e);
                            if (CommandRejected != null)
                                CommandRejected.Value = true;
                            if (LastCommand != null)
                                LastCommand.Value = CommandEnum.Close;
                            ClearChangeMasks(context, true);
                            Utils.Trace("Valve Move Method Command NOT allowed - Interlocked");
                            return StatusCodes.BadUnexpectedError;
                        }

                        if (this.CloseTimeDuration != null && this.CloseTimeDuration.Value > 1000)
                            m_MoveCount = (long)this.CloseTimeDuration.Value;
                        else
                            m_MoveCount = 30000;
                    }
                }


                if (signature)
                {
                    m_SignatureFlag = true;
                    m_SignatureCount = m_MoveCount / m_Manager.m_SimulationSettings.MoveCompleteDiv.Value;

                    if (m_SignatureCount > m_Manager.m_SimulationSettings.SignatureDelayMax.Value)
                        m_SignatureCount = m_Manager.m_SimulationSettings.SignatureDelayMax.Value;
                    if (m_SignatureCount < m_Manager.m_SimulationSettings.SignatureDelayMin.Value)
                        m_SignatureCount = m_Manager.m_SimulationSettings.SignatureDelayMin.Value;

                }


                if ((m_Manager.m_SimulationSettings.NextMethodFault.Value) || (SimulateError.Value == true))
                {
                    m_Manager.m_SimulationSettings.NextMethodFault.Value = false;

                    m_ErrorFlag = true;
                    m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMin.Value;

                    m_MoveErrorCount += (int)Math.Floor((rnd.NextDouble() * 10000.0));

                    if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value)
                    m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;

                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                    Utils.Trace("Valve Move Method Fault set - delay {0}", m_MoveErrorCount);

                }
                if (m_Manager.m_SimulationSettings.NextMethodWarning.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
                    m_WarningFlag = true;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }

                m_Manager.Server.ReportEvent(e);
                if (CommandRejected != null)
                    CommandRejected.Value = false;
                m_previousPosition = this.Position.Value;
                ClearChangeMasks(context, true);
                m_MoveStart = 1000;
                m_Simulate = true;

            }
            catch (Exception ex)
            {
                e.Status.Value = false;
                e.Message.Value = new LocalizedText("Valve Move Command Unexpected Error");
                m_Manager.Server.ReportEvent(e);
                if (CommandRejected != null)
                    CommandRejected.Value = true;
                ClearChangeMasks(context, true);
                Utils.Trace(ex, "Error Processing Valve Move Command - exception ");
                return StatusCodes.BadUnexpectedError;
            }

            return ServiceResult.Good;
        }    
    }
}
