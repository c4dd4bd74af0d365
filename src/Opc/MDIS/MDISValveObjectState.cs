namespace Opc.MDIS
{
    #region ValveObjectState Class
    #region Namespaces
    using System;
    using System.Reflection;
    using Opc.Ua;
    using Opc.Ua.Server;
    using System.Collections.Generic;
    using Welbetor.MDIS;
    using System.CodeDom.Compiler;
    #endregion

    /// <summary>
    /// Stores an instance of the ValveObjectType Object Type.
    /// </summary>
    [GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class MDISValveObjectState : MDISBaseObjectState
    {
        #region Public Fields
        public Random rnd;
        public List<ValveInterlockVariableState> m_ListOfInterlocks;
        public List<WelbetorValveInterlockVariableState> m_ListOfWelbetorInterlocks;
        public List<WarningInformationConditionState> m_ListOfWarnings;
        public List<FaultInformationConditionState> m_ListOfFaults;
        public bool m_Simulate = false;   // master flag to signal valve simulation.
        public bool m_SignatureFlag = false;   // flag to signal valve signature required at next move method complete. (prior to complete)
        public bool m_ErrorFlag = false;   // flag to signal valve error at next move method complete.
        public bool m_WarningFlag = false; // flag to signal valve warning at next move method complete.
        public bool m_Open = false;   // last move state. (Opening/Open)
        public long m_MoveCount = 0;   // amount of time remaining in current move in mSec.
        public long m_MoveStart = 0;   // amount of time to start move in mSec.
        public long m_SignatureCount = 0;   // amount of time remaining before signature is required in current move in mSec.
        public long m_MoveErrorCount = 0;   // amount of time remaining before valve fault shall occur in current move in mSec.
        public ValvePositionEnum m_previousPosition = ValvePositionEnum.Closed;
        public bool m_AllBaseInterlocks = true;
        public bool m_AllNewInterlocks = false;
        public Int16 m_countFaults = 0;
        public Int16 m_countWarnings = 0;
        public Int16 m_nextFault = 0; // this is the next fault in the current fault list to activate if needed.
        public Int16 m_nextWarning = 0; // this is the next warning in the current warning list to activate if needed.
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes the type by assigning it to it's parent.
        /// </summary>
        public MDISValveObjectState(NodeState parent) : base(parent)
        {
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Returns the id of the default type definition node for the instance.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(Opc.MDIS.ObjectTypes.MDISValveObjectType, Instance.MDIS.Namespaces.MDIS, namespaceUris);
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

            if ((this.CommandRejected != null))
            {
                this.CommandRejected.Initialize(context, CommandRejected_InitializationString);
            }

            if ((this.SignatureRequestStatus != null))
            {
                this.SignatureRequestStatus.Initialize(context, SignatureRequestStatus_InitializationString);
            }

            if ((this.LastCommand != null))
            {
                this.LastCommand.Initialize(context, LastCommand_InitializationString);
            }

            if ((this.NonDefeatableOpenInterlock != null))
            {
                this.NonDefeatableOpenInterlock.Initialize(context, NonDefeatableOpenInterlock_InitializationString);
            }

            if ((this.DefeatableOpenInterlock != null))
            {
                this.DefeatableOpenInterlock.Initialize(context, DefeatableOpenInterlock_InitializationString);
            }

            if ((this.NonDefeatableCloseInterlock != null))
            {
                this.NonDefeatableCloseInterlock.Initialize(context, NonDefeatableCloseInterlock_InitializationString);
            }

            if ((this.DefeatableCloseInterlock != null))
            {
                this.DefeatableCloseInterlock.Initialize(context, DefeatableCloseInterlock_InitializationString);
            }

            if ((this.Interlocks != null))
            {
                this.Interlocks.Initialize(context, Interlocks_InitializationString);
            }

            if ((this.OpenTimeDuration != null))
            {
                this.OpenTimeDuration.Initialize(context, OpenTimeDuration_InitializationString);
            }

            if ((this.CloseTimeDuration != null))
            {
                this.CloseTimeDuration.Initialize(context, CloseTimeDuration_InitializationString);
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// A description for the Position Property.
        /// </summary>
        public BaseDataVariableState<ValvePositionEnum> Position
        {
            get
            {
                return this.m_position;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_position, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_position = value;
            }
        }

        /// <summary>
        /// A description for the CommandRejected Property.
        /// </summary>
        public BaseDataVariableState<bool> CommandRejected
        {
            get
            {
                return this.m_commandRejected;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_commandRejected, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_commandRejected = value;
            }
        }
       

        /// <summary>
        /// A description for the SignatureRequestStatus Property.
        /// </summary>
        public BaseDataVariableState<Opc.MDIS.SignatureStatusEnum> SignatureRequestStatus
        {
            get
            {
                return this.m_signatureRequestStatus;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_signatureRequestStatus, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_signatureRequestStatus = value;
            }
        }

        /// <summary>
        /// A description for the LastCommand Property.
        /// </summary>
        public BaseDataVariableState<Opc.MDIS.CommandEnum> LastCommand
        {
            get
            {
                return this.m_lastCommand;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_lastCommand, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_lastCommand = value;
            }
        }

        /// <summary>
        /// A description for the NonDefeatableOpenInterlock Property.
        /// </summary>
        public BaseDataVariableState<bool> NonDefeatableOpenInterlock
        {
            get
            {
                return this.m_nonDefeatableOpenInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_nonDefeatableOpenInterlock, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_nonDefeatableOpenInterlock = value;
            }
        }

        /// <summary>
        /// A description for the DefeatableOpenInterlock Property.
        /// </summary>
        public BaseDataVariableState<bool> DefeatableOpenInterlock
        {
            get
            {
                return this.m_defeatableOpenInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_defeatableOpenInterlock, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_defeatableOpenInterlock = value;
            }
        }

        /// <summary>
        /// A description for the NonDefeatableCloseInterlock Property.
        /// </summary>
        public BaseDataVariableState<bool> NonDefeatableCloseInterlock
        {
            get
            {
                return this.m_nonDefeatableCloseInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_nonDefeatableCloseInterlock, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_nonDefeatableCloseInterlock = value;
            }
        }

        /// <summary>
        /// A description for the DefeatableCloseInterlock Property.
        /// </summary>
        public BaseDataVariableState<bool> DefeatableCloseInterlock
        {
            get
            {
                return this.m_defeatableCloseInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_defeatableCloseInterlock, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_defeatableCloseInterlock = value;
            }
        }

        /// <summary>
        /// A description for the Move Property.
        /// </summary>
        public MoveMethodState Move
        {
            get
            {
                return this.m_moveMethod;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_moveMethod, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_moveMethod = value;
            }
        }

        /// <summary>
        /// A description for the Interlocks Property.
        /// </summary>
        public FolderState Interlocks
        {
            get
            {
                return this.m_interlocks;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_interlocks, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_interlocks = value;
            }
        }

        /// <summary>
        /// A description for the OpenTimeDuration Property.
        /// </summary>
        public PropertyState<double> OpenTimeDuration
        {
            get
            {
                return this.m_openTimeDuration;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_openTimeDuration, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_openTimeDuration = value;
            }
        }

        /// <summary>
        /// A description for the CloseTimeDuration Property.
        /// </summary>
        public PropertyState<double> CloseTimeDuration
        {
            get
            {
                return this.m_closeTimeDuration;
            }

            set
            {
                if (!Object.ReferenceEquals(this.m_closeTimeDuration, value))
                {
                    this.ChangeMasks |= NodeStateChangeMasks.Children;
                }

                this.m_closeTimeDuration = value;
            }
        }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// Populates a list with the children that belong to the node.
        /// </summary>
        public override void GetChildren(
            ISystemContext context,
            IList<BaseInstanceState> children)
        {
            if (this.m_position != null)
            {
                children.Add(this.m_position);
            }

            if (this.m_commandRejected != null)
            {
                children.Add(this.m_commandRejected);
            }

            if (this.m_signatureRequestStatus != null)
            {
                children.Add(this.m_signatureRequestStatus);
            }

            if (this.m_lastCommand != null)
            {
                children.Add(this.m_lastCommand);
            }

            if (this.m_nonDefeatableOpenInterlock != null)
            {
                children.Add(this.m_nonDefeatableOpenInterlock);
            }

            if (this.m_defeatableOpenInterlock != null)
            {
                children.Add(this.m_defeatableOpenInterlock);
            }

            if (this.m_nonDefeatableCloseInterlock != null)
            {
                children.Add(this.m_nonDefeatableCloseInterlock);
            }

            if (this.m_defeatableCloseInterlock != null)
            {
                children.Add(this.m_defeatableCloseInterlock);
            }

            if (this.m_moveMethod != null)
            {
                children.Add(this.m_moveMethod);
            }

            if (this.m_interlocks != null)
            {
                children.Add(this.m_interlocks);
            }

            if (this.m_openTimeDuration != null)
            {
                children.Add(this.m_openTimeDuration);
            }

            if (this.m_closeTimeDuration != null)
            {
                children.Add(this.m_closeTimeDuration);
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
                case Opc.MDIS.BrowseNames.Position:
                {
                    if (createOrReplace)
                    {
                        if (this.Position == null)
                        {
                            if (replacement == null)
                            {
                                this.Position = new BaseDataVariableState<Opc.MDIS.ValvePositionEnum>(this);
                            }
                            else
                            {
                                this.Position = (BaseDataVariableState<Opc.MDIS.ValvePositionEnum>)replacement;
                            }
                        }
                    }

                    instance = this.Position;
                    break;
                }

                case Opc.MDIS.BrowseNames.CommandRejected:
                {
                    if (createOrReplace)
                    {
                        if (this.CommandRejected == null)
                        {
                            if (replacement == null)
                            {
                                this.CommandRejected = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                this.CommandRejected = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = this.CommandRejected;
                    break;
                }
                    

                case Opc.MDIS.BrowseNames.SignatureRequestStatus:
                {
                    if (createOrReplace)
                    {
                        if (this.SignatureRequestStatus == null)
                        {
                            if (replacement == null)
                            {
                                this.SignatureRequestStatus = new BaseDataVariableState<Opc.MDIS.SignatureStatusEnum>(this);
                            }
                            else
                            {
                                this.SignatureRequestStatus = (BaseDataVariableState<Opc.MDIS.SignatureStatusEnum>)replacement;
                            }
                        }
                    }

                    instance = this.SignatureRequestStatus;
                    break;
                }

                case Opc.MDIS.BrowseNames.LastCommand:
                {
                    if (createOrReplace)
                    {
                        if (this.LastCommand == null)
                        {
                            if (replacement == null)
                            {
                                this.LastCommand = new BaseDataVariableState<Opc.MDIS.CommandEnum>(this);
                            }
                            else
                            {
                                this.LastCommand = (BaseDataVariableState<Opc.MDIS.CommandEnum>)replacement;
                            }
                        }
                    }

                    instance = this.LastCommand;
                    break;
                }

                case Opc.MDIS.BrowseNames.NonDefeatableOpenInterlock:
                {
                    if (createOrReplace)
                    {
                        if (this.NonDefeatableOpenInterlock == null)
                        {
                            if (replacement == null)
                            {
                                this.NonDefeatableOpenInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                this.NonDefeatableOpenInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = this.NonDefeatableOpenInterlock;
                    break;
                }

                case Opc.MDIS.BrowseNames.DefeatableOpenInterlock:
                {
                    if (createOrReplace)
                    {
                        if (this.DefeatableOpenInterlock == null)
                        {
                            if (replacement == null)
                            {
                                this.DefeatableOpenInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                this.DefeatableOpenInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = this.DefeatableOpenInterlock;
                    break;
                }

                case Opc.MDIS.BrowseNames.NonDefeatableCloseInterlock:
                {
                    if (createOrReplace)
                    {
                        if (this.NonDefeatableCloseInterlock == null)
                        {
                            if (replacement == null)
                            {
                                this.NonDefeatableCloseInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                this.NonDefeatableCloseInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = this.NonDefeatableCloseInterlock;
                    break;
                }

                case Opc.MDIS.BrowseNames.DefeatableCloseInterlock:
                {
                    if (createOrReplace)
                    {
                        if (this.DefeatableCloseInterlock == null)
                        {
                            if (replacement == null)
                            {
                                this.DefeatableCloseInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                this.DefeatableCloseInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = this.DefeatableCloseInterlock;
                    break;
                }

                case Opc.MDIS.BrowseNames.Move:
                {
                    if (createOrReplace)
                    {
                        if (this.Move == null)
                        {
                            if (replacement == null)
                            {
                                this.Move = new MoveMethodState(this);
                            }
                            else
                            {
                                this.Move = (MoveMethodState)replacement;
                            }
                        }
                    }

                    instance = this.Move;
                    break;
                }

                case Opc.MDIS.BrowseNames.Interlocks:
                {
                    if (createOrReplace)
                    {
                        if (this.Interlocks == null)
                        {
                            if (replacement == null)
                            {
                                this.Interlocks = new FolderState(this);
                            }
                            else
                            {
                                this.Interlocks = (FolderState)replacement;
                            }
                        }
                    }

                    instance = this.Interlocks;
                    break;
                }

                case Opc.MDIS.BrowseNames.OpenTimeDuration:
                {
                    if (createOrReplace)
                    {
                        if (this.OpenTimeDuration == null)
                        {
                            if (replacement == null)
                            {
                                this.OpenTimeDuration = new PropertyState<double>(this);
                            }
                            else
                            {
                                this.OpenTimeDuration = (PropertyState<double>)replacement;
                            }
                        }
                    }

                    instance = this.OpenTimeDuration;
                    break;
                }

                case Opc.MDIS.BrowseNames.CloseTimeDuration:
                {
                    if (createOrReplace)
                    {
                        if (this.CloseTimeDuration == null)
                        {
                            if (replacement == null)
                            {
                                this.CloseTimeDuration = new PropertyState<double>(this);
                            }
                            else
                            {
                                this.CloseTimeDuration = (PropertyState<double>)replacement;
                            }
                        }
                    }

                    instance = this.CloseTimeDuration;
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

        #region Public Methods
        public override void SetupObject(ISystemContext context, SampleNodeManager Manager)
        {
            base.SetupObject(context, Manager);
            rnd = new Random();
            if (CloseTimeDuration != null) if (CloseTimeDuration.Value == 0) CloseTimeDuration.Value = 30000.0;
            if (OpenTimeDuration != null) if (OpenTimeDuration.Value == 0) OpenTimeDuration.Value = 30000.0;
            if (LastCommand != null) LastCommand.Value = CommandEnum.None;
            Position.SetStatusCode(context, StatusCodes.BadWaitingForInitialData, DateTime.Now);
            
            NodeId commandEnumTypeId = new NodeId(3u, 2);
            NodeId semEnumTypeId = new NodeId(5u, 2);

            m_moveMethod.OnCallMethod = new GenericMethodCalledEventHandler(MoveMethod);
            Move.InputArguments.Value[0].DataType = commandEnumTypeId;
            Move.InputArguments.Value[2].DataType = semEnumTypeId;

            BaseVariableState nodeToclone;

            if (Interlocks != null)
            {
                m_ListOfInterlocks = new List<ValveInterlockVariableState>();
                m_ListOfWelbetorInterlocks = new List<WelbetorValveInterlockVariableState>();

                if (Interlocks.Initialized)
                {
                    NodeId InterlockTypeId = new NodeId(15u, Manager.NamespaceIndexes[0]);
                    NodeId WelbetorInterlockTypeId = new NodeId(957u, Manager.NamespaceIndexes[1]);

                    List<BaseInstanceState> children = new List<BaseInstanceState>();
                    Interlocks.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (BaseInstanceState child in children)
                        {
                            if (child.TypeDefinitionId == InterlockTypeId)
                            {
                                nodeToclone = (BaseVariableState)Manager.Find(child.NodeId);
                                ValveInterlockVariableState variable = new ValveInterlockVariableState(null);
                                variable.Create(context, nodeToclone);
                                Manager.AddPredefinedNode(context, variable);
                                m_ListOfInterlocks.Add(variable);
                            }
                            else if (child.TypeDefinitionId == WelbetorInterlockTypeId)
                            {
                                nodeToclone = (BaseVariableState)Manager.Find(child.NodeId);
                                WelbetorValveInterlockVariableState variable = new WelbetorValveInterlockVariableState(null);
                                variable.Create(context, nodeToclone);
                                Manager.AddPredefinedNode(context, variable);
                                m_ListOfInterlocks.Add(variable);
                                m_ListOfWelbetorInterlocks.Add(variable);
                            }
                        }
                        if (m_ListOfInterlocks.Count > 0)
                        {
                            if (m_ListOfWelbetorInterlocks.Count == m_ListOfInterlocks.Count) m_AllNewInterlocks = true;
                            if (m_ListOfWelbetorInterlocks.Count > 0) m_AllBaseInterlocks = false;
                        }
                    }
                }
            }

            if (Warnings != null)
            {
                m_ListOfWarnings = new List<WarningInformationConditionState>();
                if (Warnings.Initialized)
                {
                    NodeId WarningTypeId = new NodeId(ObjectTypes.WarningInformationConditionType, Manager.NamespaceIndexes[0]);

                    List<BaseInstanceState> children = new List<BaseInstanceState>();
                    Warnings.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (BaseInstanceState child in children)
                        {
                            if (child.TypeDefinitionId == WarningTypeId)
                            {
                                BaseObjectState instanceToclone = (BaseObjectState)Manager.Find(child.NodeId);
                                WarningInformationConditionState variable = new WarningInformationConditionState(null);
                                variable.Create(context, instanceToclone);
                                Manager.AddPredefinedNode(context, variable);
                                m_ListOfWarnings.Add(variable);
                            }
                        }
                        m_countWarnings = (Int16)m_ListOfWarnings.Count;
                    }
                }

            }

            if (Faults != null)
            {
                m_ListOfFaults = new List<FaultInformationConditionState>();
                if (Faults.Initialized)
                {
                    NodeId FaultTypeId = new NodeId(ObjectTypes.FaultInformationConditionType, Manager.NamespaceIndexes[0]);
                    NodeId CustomFaultTypeId = new NodeId(1000u, Manager.NamespaceIndexes[1]);

                    List<BaseInstanceState> children = new List<BaseInstanceState>();
                    Faults.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (BaseInstanceState child in children)
                        {
                            if (child.TypeDefinitionId == FaultTypeId)
                            {
                                BaseObjectState instanceToclone = (BaseObjectState)Manager.Find(child.NodeId);
                                FaultInformationConditionState variable = new FaultInformationConditionState(null);
                                variable.Create(context, instanceToclone);
                                SetupFault(variable);
                                Manager.AddPredefinedNode(context, variable);
                                m_ListOfFaults.Add(variable);
                            }
                            else if (child.TypeDefinitionId == CustomFaultTypeId)
                            {
                                BaseObjectState instanceToclone = (BaseObjectState)Manager.Find(child.NodeId);
                                FaultInformationConditionState variable = new FaultInformationConditionState(null);
                                variable.Create(context, instanceToclone);
                                SetupFault(variable);
                                Manager.AddPredefinedNode(context, variable);
                                m_ListOfFaults.Add(variable);
                            }
                        }
                        m_countFaults = (Int16)m_ListOfFaults.Count;
                    }
                }
            }
        }

        public virtual ServiceResult MoveMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            #region Setup and Check For Error
            // all arguments must be provided
            if (inputArguments.Count != 5)
            {
                if (CommandRejected != null) CommandRejected.Value = true;
                ClearChangeMasks(context, true);
                Utils.Trace("Valve Move Method Argument(s) Missing");
                return StatusCodes.BadArgumentsMissing;
            }
            bool overrideInterlock;
            bool signature;
            bool shutdown;
            CommandEnum direction;
            SEMEnum sem;
            try
            {
                direction = (CommandEnum)inputArguments[0];
                overrideInterlock = Convert.ToBoolean(inputArguments[1]);
                sem = (SEMEnum)inputArguments[2];
                signature = Convert.ToBoolean(inputArguments[3]);
                shutdown = Convert.ToBoolean(inputArguments[4]);
            }
            catch (Exception exception)
            {
                if (CommandRejected != null) CommandRejected.Value = true;
                ClearChangeMasks(context, true);
                Utils.Trace(exception, "Valve Move Method Argument conversion ERROR");
                return StatusCodes.BadTypeMismatch;
            }
            if (direction != CommandEnum.Open && direction != CommandEnum.Close)
            {
                if (CommandRejected != null) CommandRejected.Value = true;
                ClearChangeMasks(context, true);
                Utils.Trace("Valve Move Method - Direction neither Open nor Close");
                return StatusCodes.BadInvalidState;
            }

            #endregion Setup and Check For Error
            try
            {
                bool interlocked = false;
                if (Position.Value == ValvePositionEnum.Moving)
                {
                    if (CommandRejected != null) CommandRejected.Value = true;
                    if (LastCommand != null)
                        if (direction == CommandEnum.Open)
                            LastCommand.Value = CommandEnum.Open;
                        else
                            LastCommand.Value = CommandEnum.Close;
                    ClearChangeMasks(context, true);
                    Utils.Trace("Valve Move Method - Already in progress");
                    return StatusCodes.BadInvalidState;
                }
                if (Enabled != null) 
                {
                    if (!Enabled.Value) 
                    {
                        if (CommandRejected != null) CommandRejected.Value = true;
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
                if (m_Manager.m_SimulationSettings.NextMethodError.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                    if (CommandRejected != null) CommandRejected.Value = true;
                    if (LastCommand != null)
                        if (direction == CommandEnum.Open)
                            LastCommand.Value = CommandEnum.Open;
                        else
                            LastCommand.Value = CommandEnum.Close;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                    ClearChangeMasks(context, true);
                    Utils.Trace("Valve Move Method Unknown Error");
                    return StatusCodes.BadUnexpectedError;
                }

                #region Shutdown and Interlocks
                if (shutdown)
                {
                    if (direction == CommandEnum.Open)
                    {
                        if (Position.Value == ValvePositionEnum.Open) // if Open already then exit without counting.
                        {
                            Utils.Trace("Valve Move Method - Already in desired state");
                            return ServiceResult.Good;
                        }
                        m_Open = true;
                        if (OpenTimeDuration != null && OpenTimeDuration.Value > 1000.0) m_MoveCount = (long)OpenTimeDuration.Value; else m_MoveCount = 30000;
                    }
                    if (direction == CommandEnum.Close)
                    { 
                        if (Position.Value == ValvePositionEnum.Closed) // if Closed already then exit without counting.
                        {
                            
                            Utils.Trace("Move Method - Already in desired state");
                            return ServiceResult.Good;
                        }
                        m_Open = false;
                        if (CloseTimeDuration != null && CloseTimeDuration.Value > 1000.0) m_MoveCount = (long)CloseTimeDuration.Value; else m_MoveCount = 30000;
                    }
                }
                else // not shutdown
                {
                    if (direction == CommandEnum.Open)
                    {
                        if (Position.Value == ValvePositionEnum.Open) // if Open already then exit without counting.
                        {
                            Utils.Trace("Move Method - Already in desired state");
                            return ServiceResult.Good;
                        }
                        m_Open = true;
                        if (NonDefeatableOpenInterlock != null) if (NonDefeatableOpenInterlock.Value) interlocked = true;
                        if (DefeatableOpenInterlock != null) if (DefeatableOpenInterlock.Value)
                            {
                                if (overrideInterlock) { /* accept override */ }
                                else interlocked = true;
                            }
                        if (interlocked)    // not allowed to open
                        {
                            if (CommandRejected != null) CommandRejected.Value = true;
                            if (LastCommand != null) LastCommand.Value = CommandEnum.Open;
                            ClearChangeMasks(context, true);
                            Utils.Trace("Move Method Open Command NOT allowed - Interlocked");
                            return StatusCodes.BadUnexpectedError;
                        }
                        if (OpenTimeDuration != null && OpenTimeDuration.Value > 1000.0) m_MoveCount = (long)OpenTimeDuration.Value; else m_MoveCount = 30000;
                    }
                    else if (direction == CommandEnum.Close)
                    {
                        if (Position.Value == ValvePositionEnum.Closed) // if Closed already then exit without counting.
                        {
                            Utils.Trace("Move Method - Already in desired state (Closed)");
                            return ServiceResult.Good;
                        }
                        m_Open = false;
                        if (NonDefeatableCloseInterlock != null) if (NonDefeatableCloseInterlock.Value) interlocked = true;
                        if (DefeatableCloseInterlock != null) if (DefeatableCloseInterlock.Value)
                            {
                                if (overrideInterlock) { /* accept override */ }
                                else interlocked = true;
                            }
                        if (interlocked)    // not allowed to close
                        {
                            if (CommandRejected != null) CommandRejected.Value = true;
                            if (LastCommand != null) LastCommand.Value = CommandEnum.Close;
                            ClearChangeMasks(context, true);
                            Utils.Trace("Move Method Close Command NOT allowed - Interlocked");
                            return StatusCodes.BadUnexpectedError;
                        }
                        if (CloseTimeDuration != null && CloseTimeDuration.Value > 1000.0) m_MoveCount = (long)CloseTimeDuration.Value; else m_MoveCount = 30000;
                    }

                }

                #endregion

                #region Signature
                if (signature)
                {
                    m_SignatureFlag = true;
                    m_SignatureCount = m_MoveCount / m_Manager.m_SimulationSettings.MoveCompleteDiv.Value;
                    if (m_SignatureCount > m_Manager.m_SimulationSettings.SignatureDelayMax.Value)
                        m_SignatureCount = m_Manager.m_SimulationSettings.SignatureDelayMax.Value;
                    if (m_SignatureCount < m_Manager.m_SimulationSettings.SignatureDelayMin.Value)
                        m_SignatureCount = m_Manager.m_SimulationSettings.SignatureDelayMin.Value;
                }
                #endregion

                #region ErrorSimulation
                if (m_Manager.m_SimulationSettings.NextMethodFault.Value) // set the Fault here.
                {
                    m_Manager.m_SimulationSettings.NextMethodFault.Value = false;
                    m_ErrorFlag = true;
                    m_MoveErrorCount =  m_Manager.m_SimulationSettings.FaultDelayMin.Value;
                    m_MoveErrorCount += (int)Math.Floor(rnd.NextDouble() * 10000);
                    if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value)
                        m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                if (m_Manager.m_SimulationSettings.NextMethodWarning.Value) // set the warning flag here.
                {
                    m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
                    m_WarningFlag = true;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                #endregion

                if (CommandRejected != null) CommandRejected.Value = false;
                m_previousPosition = Position.Value;
                ClearChangeMasks(context, true);
                m_MoveStart = 1000;
                m_Simulate = true;
            }
            catch (Exception exception)
            {
                Utils.Trace(exception, "Error Processing Move Command - excpetion");
                return StatusCodes.BadUnexpectedError;
            }
            return ServiceResult.Good;
        }

        /// <summary>
        /// One step of the valve simulation: the move starts after m_MoveStart, ends after m_MoveCount
        /// (or faults after m_MoveErrorCount), then the signature completes after m_SignatureCount.
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            if (m_Simulate && m_MoveStart > 0)
            {
                m_MoveStart -= elapsed;
                if (m_MoveStart <= 0)
                {
                    Position.Value = ValvePositionEnum.Moving;
                    if (LastCommand != null) LastCommand.Value = m_Open ? CommandEnum.Open : CommandEnum.Close;
                    if (m_SignatureFlag && SignatureRequestStatus != null) SignatureRequestStatus.Value = SignatureStatusEnum.NotAvailable;
                }
            }
            else if (m_Simulate)
            {
                m_MoveCount -= elapsed;
                if (m_ErrorFlag)
                {
                    m_MoveErrorCount -= elapsed;
                    if (m_MoveErrorCount <= 0)
                    {
                        m_ErrorFlag = false;
                        m_Simulate = false;
                        Fault.Value = true;
                        Position.Value = m_previousPosition;
                        if (m_SignatureFlag && SignatureRequestStatus != null) SignatureRequestStatus.Value = SignatureStatusEnum.Failed;
                        m_SignatureFlag = false;
                        m_nextFault = RaiseNextCondition(context, m_ListOfFaults, m_nextFault);
                    }
                }
                if (m_Simulate && m_MoveCount <= 0)
                {
                    m_Simulate = false;
                    Position.Value = m_Open ? ValvePositionEnum.Open : ValvePositionEnum.Closed;
                    ValveMoveCompleteState complete = new ValveMoveCompleteState(null);
                    complete.Initialize(context, this, EventSeverity.Medium, new LocalizedText("Valve Move Complete"));
                    m_Manager.Server.ReportEvent(complete);
                    if (m_WarningFlag)
                    {
                        m_WarningFlag = false;
                        if (Warning != null) Warning.Value = true;
                        m_nextWarning = RaiseNextCondition(context, m_ListOfWarnings, m_nextWarning);
                    }
                }
            }
            else if (m_SignatureFlag)
            {
                m_SignatureCount -= elapsed;
                if (m_SignatureCount <= 0)
                {
                    m_SignatureFlag = false;
                    if (SignatureRequestStatus != null) SignatureRequestStatus.Value = SignatureStatusEnum.Completed;
                }
            }
            ClearChangeMasks(context, true);
        }

        #endregion;

        #region Private Fields
        private BaseDataVariableState<Opc.MDIS.ValvePositionEnum> m_position;
        private BaseDataVariableState<bool> m_commandRejected;
        private BaseDataVariableState<Opc.MDIS.SignatureStatusEnum> m_signatureRequestStatus;
        private BaseDataVariableState<Opc.MDIS.CommandEnum> m_lastCommand;
        private BaseDataVariableState<bool> m_nonDefeatableOpenInterlock;
        private BaseDataVariableState<bool> m_defeatableOpenInterlock;
        private BaseDataVariableState<bool> m_nonDefeatableCloseInterlock;
        private BaseDataVariableState<bool> m_defeatableCloseInterlock;
        private MoveMethodState m_moveMethod;
        private FolderState m_interlocks;
        private PropertyState<double> m_openTimeDuration;
        private PropertyState<double> m_closeTimeDuration;

        #region InitialisationStrings
        private const string CommandRejected_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEADwAAAENvbW1hbmRSZWplY3RlZAEBbAMALwA/bAMAAAAB/////wEB/////wAAAAA=";

        private const string SignatureRequestStatus_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAFgAAAFNpZ25hdHVyZVJlcXVlc3RTdGF0dXMBAW0DAC8AP20DAAABAbsC/////wEB/////wAAAAA=";

        private const string LastCommand_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEACwAAAExhc3RDb21tYW5kAQFuAwAvAD9uAwAAAQEDAP////8BAf////8AAAAA";

        private const string NonDefeatableOpenInterlock_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGgAAAE5vbkRlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQFvAwAvAD9vAwAAAAH/////AQH/////AAAAAA==";

        private const string DefeatableOpenInterlock_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAFwAAAERlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQFwAwAvAD9wAwAAAAH/////AQH/////AAAAAA==";

        private const string NonDefeatableCloseInterlock_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGwAAAE5vbkRlZmVhdGFibGVDbG9zZUludGVybG9jawEBcQMALwA/cQMAAAAB/////wEB/////wAAAAA=";

        private const string DefeatableCloseInterlock_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGAAAAERlZmVhdGFibGVDbG9zZUludGVybG9jawEBcgMALwA/cgMAAAAB/////wEB/////wAAAAA=";

        private const string Interlocks_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYIAKAQAAAAEACgAAAEludGVybG9ja3MBAXUDAC8APXUDAAD/////AAAAAA==";

        private const string OpenTimeDuration_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAEAAAAE9wZW5UaW1lRHVyYXRpb24BAXcDAC4ARHcDAAABACIB/////wEB/////wAAAAA=";

        private const string CloseTimeDuration_InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAEQAAAENsb3NlVGltZUR1cmF0aW9uAQF4AwAuAER4AwAAAQAiAf////8BAf////8AAAAA";

        private const string InitializationString =
           "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////+EYIAAAQAAAAEAGwAAAE1ESVNWYWx2ZU9iamVjdFR5cGVJbnN0YW5jZQEBGgMBARoDAf////8NAAAAFWCJCgIAAAABAAUAAABGYXVsdAEBGwMALwA/GwMAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEACAAAAFBvc2l0aW9uAQFrAwAvAD9rAwAAAQG/Av////8BAf////8AAAAAFWCJCgIAAAABAA8AAABDb21tYW5kUmVqZWN0ZWQBAWwDAC8AP2wDAAAAAf////8BAf////8AAAAAFWCJCgIAAAABABYAAABTaWduYXR1cmVSZXF1ZXN0U3RhdHVzAQFtAwAvAD9tAwAAAQG7Av////8BAf////8AAAAAFWCJCgIAAAABAAsAAABMYXN0Q29tbWFuZAEBbgMALwA/bgMAAAEBAwD/////AQH/////AAAAABVgiQoCAAAAAQAaAAAATm9uRGVmZWF0YWJsZU9wZW5JbnRlcmxvY2sBAW8DAC8AP28DAAAAAf////8BAf////8AAAAAFWCJCgIAAAABABcAAABEZWZlYXRhYmxlT3BlbkludGVybG9jawEBcAMALwA/cAMAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEAGwAAAE5vbkRlZmVhdGFibGVDbG9zZUludGVybG9jawEBcQMALwA/cQMAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEAGAAAAERlZmVhdGFibGVDbG9zZUludGVybG9jawEBcgMALwA/cgMAAAAB/////wEB/////wAAAAAEYYIKBAAAAAEABAAAAE1vdmUBAXMDAC8BAXMDcwMAAAEB/////wEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQF0AwAuAER0AwAAlgUAAAABACoBAXoAAAAJAAAARGlyZWN0aW9uAQEDAP////8AAAAAAwAAAABYAAAAVGhlIGVudW1lcmF0aW9uIGluZGljYXRlcyB3aGV0aGVyIHRoZSBjb21tYW5kIGlzIHRvIG9wZW4gdGhlIHZhbHZlIG9yIHRvIGNsb3NlIHRoZSB2YWx2ZQEAKgEBggAAABEAAABPdmVycmlkZUludGVybG9jawAB/////wAAAAADAAAAAFoAAABCb29sZWFuIGluZGljYXRpbmcgaWYgdGhlIG9wZW4gb3IgY2xvc2UgY29tbWFuZCBzaG91bGQgb3ZlcnJpZGUgYW55IGRlZmVhdCBhYmxlIGludGVybG9ja3MBACoBAU8AAAADAAAAU0VNAQEFAP////8AAAAAAwAAAAAzAAAAVGhlIHNlbGVjdGlvbiBvZiB3aGljaCBTRU0gdG8gc2VuZCB0aGUgY29tbWFuZCB0by4gAQAqAQFxAAAACQAAAFNpZ25hdHVyZQAB/////wAAAAADAAAAAFEAAABCb29sZWFuIGluZGljYXRpbmcgaWYgYSBwcm9maWxlIHNob3VsZCBiZSBnZW5lcmF0ZWQgYnkgdGhpcyBtb3ZlIGNvbW1hbmQgcmVxdWVzdC4BACoBAWUAAAAPAAAAU2h1dGRvd25SZXF1ZXN0AAH/////AAAAAAMAAAAAPwAAAEJvb2xlYW4gaW5kaWNhdGVzIHRoYXQgdGhpcyBjb21tYW5kIGlzIGEgc2h1dGRvd24gbW92ZSBjb21tYW5kLgEAKAEBAAAAAQH/////AAAAAARggAoBAAAAAQAKAAAASW50ZXJsb2NrcwEBdQMALwA9dQMAAP////8AAAAAFWCJCgIAAAABABAAAABPcGVuVGltZUR1cmF0aW9uAQF3AwAuAER3AwAAAQAiAf////8BAf////8AAAAAFWCJCgIAAAABABEAAABDbG9zZVRpbWVEdXJhdGlvbgEBeAMALgBEeAMAAAEAIgH/////AQH/////AAAAAA==";
        #endregion
        #endregion
    }
    #endregion
}
