using System;
using System.Collections.Generic;
using Opc.Ua;

namespace Opc.MDIS
{
    #region MDISChokeObjectState Class
    #if (!OPCUA_EXCLUDE_MDISChokeObjectState)
    /// <summary>
    /// Stores an instance of the MDISChokeObjectType ObjectType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class MDISChokeObjectState : MDISBaseObjectState
    {
        #region Constructor
        /// <summary>
        /// Initializes the instance with its super-type.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public MDISChokeObjectState(NodeState parent) : base(parent)
        {
        }
        
        /// <summary>
        /// Returns the id of the default type definition node for the instance.
        /// </summary>
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(1066u, "http://opcfoundation.org/UA/MDIS", namespaceUris);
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
        /// Initializes the optional children of the instance.
        /// </summary>
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);

            if (PositionInSteps != null)
            {
                PositionInSteps.Initialize(context, PositionInSteps_InitializationString);
            }

            if (CommandRejected != null)
            {
                CommandRejected.Initialize(context, CommandRejected_InitializationString);
            }

            if (NonDefeatableOpenInterlock != null)
            {
                NonDefeatableOpenInterlock.Initialize(context, NonDefeatableOpenInterlock_InitializationString);
            }

            if (DefeatableOpenInterlock != null)
            {
                DefeatableOpenInterlock.Initialize(context, DefeatableOpenInterlock_InitializationString);
            }

            if (NonDefeatableCloseInterlock != null)
            {
                NonDefeatableCloseInterlock.Initialize(context, NonDefeatableCloseInterlock_InitializationString);
            }

            if (DefeatableCloseInterlock != null)
            {
                DefeatableCloseInterlock.Initialize(context, DefeatableCloseInterlock_InitializationString);
            }

            if (Step != null)
            {
                Step.Initialize(context, Step_InitializationString);
            }

            if (Interlocks != null)
            {
                Interlocks.Initialize(context, Interlocks_InitializationString);
            }

            if (StepDurationOpen != null)
            {
                StepDurationOpen.Initialize(context, StepDurationOpen_InitializationString);
            }

            if (StepDurationClose != null)
            {
                StepDurationClose.Initialize(context, StepDurationClose_InitializationString);
            }

            if (TotalSteps != null)
            {
                TotalSteps.Initialize(context, TotalSteps_InitializationString);
            }
        }
        
        #region Initialization String
        private const string InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////+EYIAAAQAAAAEAGwAAAE1ESVNDaG9rZU9iamVjdFR5cGVJbnN0YW5jZQEBKgQBASoEAf////8QAAAAFWCJCgIAAAABAAUAAABGYXVsdAEBKwQALwA/KwQAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEAEgAAAENhbGN1bGF0ZWRQb3NpdGlvbgEBewQALwA/ewQAAAAK/////wMD/////wAAAAAVYIkKAgAAAAEADwAAAFBvc2l0aW9uSW5TdGVwcwEBfAQALwA/fAQAAAAE/////wEB/////wAAAAAVYIkKAgAAAAEABgAAAE1vdmluZwEBfQQALwA/fQQAAAEBWgL/////AQH/////AAAAABVgiQoCAAAAAQAPAAAAQ29tbWFuZFJlamVjdGVkAQF+BAAvAD9+BAAAAAH/////AQH/////AAAAABVgiQoCAAAAAQAaAAAATm9uRGVmZWF0YWJsZU9wZW5JbnRlcmxvY2sBAX8EAC8AP38EAAAAAf////8BAf////8AAAAAFWCJCgIAAAABABcAAABEZWZlYXRhYmxlT3BlbkludGVybG9jawEBgAQALwA/gAQAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEAGwAAAE5vbkRlZmVhdGFibGVDbG9zZUludGVybG9jawEBgQQALwA/gQQAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEAGAAAAERlZmVhdGFibGVDbG9zZUludGVybG9jawEBggQALwA/ggQAAAAB/////wEB/////wAAAAAEYYIKBAAAAAEABAAAAE1vdmUBAYMEAC8BAYMEgwQAAAEB/////wEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQGEBAAuAESEBAAAlgMAAAABACoBAVEAAAAIAAAAUG9zaXRpb24ACv////8AAAAAAwAAAAAyAAAAQSBudW1iZXIgKGluIHByZXJjZW50KSBpbmRpY2F0aW5nIHRoZSBwZXJjZW50IG9wZW4BACoBAYIAAAARAAAAT3ZlcnJpZGVJbnRlcmxvY2sAAf////8AAAAAAwAAAABaAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIHRoZSBvcGVuIG9yIGNsb3NlIGNvbW1hbmQgc2hvdWxkIG92ZXJyaWRlIGFueSBkZWZlYXQgYWJsZSBpbnRlcmxvY2tzAQAqAQFPAAAAAwAAAFNFTQEBBQD/////AAAAAAMAAAAAMwAAAFRoZSBzZWxlY3Rpb24gb2Ygd2hpY2ggU0VNIHRvIHNlbmQgdGhlIGNvbW1hbmQgdG8uIAEAKAEBAAAAAQH/////AAAAAARhggoEAAAAAQAEAAAAU3RlcAEBhQQALwEBhQSFBAAAAQH/////AQAAABVgqQoCAAAAAAAOAAAASW5wdXRBcmd1bWVudHMBAYYEAC4ARIYEAACWBAAAAAEAKgEBVQAAAAkAAABEaXJlY3Rpb24BAb0C/////wAAAAADAAAAADMAAAB0cnVlIGlzIG9wZW5pbmcgYSB2YWx2ZSwgZmFsc2UgaWYgY2xvc2luZyB0aGUgdmFsdmUBACoBAU8AAAAFAAAAU3RlcHMABP////8AAAAAAwAAAAAzAAAAdHJ1ZSBpcyBvcGVuaW5nIGEgdmFsdmUsIGZhbHNlIGlmIGNsb3NpbmcgdGhlIHZhbHZlAQAqAQGCAAAAEQAAAE92ZXJyaWRlSW50ZXJsb2NrAAH/////AAAAAAMAAAAAWgAAAEJvb2xlYW4gaW5kaWNhdGluZyBpZiB0aGUgb3BlbiBvciBjbG9zZSBjb21tYW5kIHNob3VsZCBvdmVycmlkZSBhbnkgZGVmZWF0IGFibGUgaW50ZXJsb2NrcwEAKgEBTwAAAAMAAABTRU0BAQUA/////wAAAAADAAAAADMAAABUaGUgc2VsZWN0aW9uIG9mIHdoaWNoIFNFTSB0byBzZW5kIHRoZSBjb21tYW5kIHRvLiABACgBAQAAAAEB/////wAAAAAEYYIKBAAAAAEABQAAAEFib3J0AQGHBAAvAQGHBIcEAAABAf////8AAAAABGCACgEAAAABAAoAAABJbnRlcmxvY2tzAQGIBAAvAD2IBAAA/////wAAAAAVYIkKAgAAAAEAEAAAAFN0ZXBEdXJhdGlvbk9wZW4BAYoEAC4ARIoEAAABACIB/////wEB/////wAAAAAVYIkKAgAAAAEAEQAAAFN0ZXBEdXJhdGlvbkNsb3NlAQGLBAAuAESLBAAAAQAiAf////8BAf////8AAAAAFWCJCgIAAAABAAoAAABUb3RhbFN0ZXBzAQGMBAAuAESMBAAAAAT/////AQH/////AAAAAA==";
        #endregion

        #region Public Properties
        /// <remarks />
        public BaseDataVariableState<float> CalculatedPosition
        {
            get
            {
                return m_calculatedPosition;
            }

            set
            {
                if (!Object.ReferenceEquals(m_calculatedPosition, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_calculatedPosition = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<short> PositionInSteps
        {
            get
            {
                return m_positionInSteps;
            }

            set
            {
                if (!Object.ReferenceEquals(m_positionInSteps, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_positionInSteps = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<ChokeMoveEnum> Moving
        {
            get
            {
                return m_moving;
            }

            set
            {
                if (!Object.ReferenceEquals(m_moving, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_moving = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<bool> CommandRejected
        {
            get
            {
                return m_commandRejected;
            }

            set
            {
                if (!Object.ReferenceEquals(m_commandRejected, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_commandRejected = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<bool> NonDefeatableOpenInterlock
        {
            get
            {
                return m_nonDefeatableOpenInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(m_nonDefeatableOpenInterlock, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_nonDefeatableOpenInterlock = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<bool> DefeatableOpenInterlock
        {
            get
            {
                return m_defeatableOpenInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(m_defeatableOpenInterlock, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_defeatableOpenInterlock = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<bool> NonDefeatableCloseInterlock
        {
            get
            {
                return m_nonDefeatableCloseInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(m_nonDefeatableCloseInterlock, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_nonDefeatableCloseInterlock = value;
            }
        }

        /// <remarks />
        public BaseDataVariableState<bool> DefeatableCloseInterlock
        {
            get
            {
                return m_defeatableCloseInterlock;
            }

            set
            {
                if (!Object.ReferenceEquals(m_defeatableCloseInterlock, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_defeatableCloseInterlock = value;
            }
        }

        /// <remarks />
        public ChokeMoveMethodState Move
        {
            get
            {
                return m_moveMethod;
            }

            set
            {
                if (!Object.ReferenceEquals(m_moveMethod, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_moveMethod = value;
            }
        }

        /// <remarks />
        public ChokeStepMethodState Step
        {
            get
            {
                return m_stepMethod;
            }

            set
            {
                if (!Object.ReferenceEquals(m_stepMethod, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_stepMethod = value;
            }
        }

        /// <remarks />
        public MethodState Abort
        {
            get
            {
                return m_abortMethod;
            }

            set
            {
                if (!Object.ReferenceEquals(m_abortMethod, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_abortMethod = value;
            }
        }

        /// <remarks />
        public FolderState Interlocks
        {
            get
            {
                return m_interlocks;
            }

            set
            {
                if (!Object.ReferenceEquals(m_interlocks, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_interlocks = value;
            }
        }

        /// <remarks />
        public PropertyState<double> StepDurationOpen
        {
            get
            {
                return m_stepDurationOpen;
            }

            set
            {
                if (!Object.ReferenceEquals(m_stepDurationOpen, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_stepDurationOpen = value;
            }
        }

        /// <remarks />
        public PropertyState<double> StepDurationClose
        {
            get
            {
                return m_stepDurationClose;
            }

            set
            {
                if (!Object.ReferenceEquals(m_stepDurationClose, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_stepDurationClose = value;
            }
        }

        /// <remarks />
        public PropertyState<short> TotalSteps
        {
            get
            {
                return m_totalSteps;
            }

            set
            {
                if (!Object.ReferenceEquals(m_totalSteps, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }

                m_totalSteps = value;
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
            if (m_calculatedPosition != null)
            {
                children.Add(m_calculatedPosition);
            }

            if (m_positionInSteps != null)
            {
                children.Add(m_positionInSteps);
            }

            if (m_moving != null)
            {
                children.Add(m_moving);
            }

            if (m_commandRejected != null)
            {
                children.Add(m_commandRejected);
            }

            if (m_nonDefeatableOpenInterlock != null)
            {
                children.Add(m_nonDefeatableOpenInterlock);
            }

            if (m_defeatableOpenInterlock != null)
            {
                children.Add(m_defeatableOpenInterlock);
            }

            if (m_nonDefeatableCloseInterlock != null)
            {
                children.Add(m_nonDefeatableCloseInterlock);
            }

            if (m_defeatableCloseInterlock != null)
            {
                children.Add(m_defeatableCloseInterlock);
            }

            if (m_moveMethod != null)
            {
                children.Add(m_moveMethod);
            }

            if (m_stepMethod != null)
            {
                children.Add(m_stepMethod);
            }

            if (m_abortMethod != null)
            {
                children.Add(m_abortMethod);
            }

            if (m_interlocks != null)
            {
                children.Add(m_interlocks);
            }

            if (m_stepDurationOpen != null)
            {
                children.Add(m_stepDurationOpen);
            }

            if (m_stepDurationClose != null)
            {
                children.Add(m_stepDurationClose);
            }

            if (m_totalSteps != null)
            {
                children.Add(m_totalSteps);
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
                case "CalculatedPosition":
                {
                    if (createOrReplace)
                    {
                        if (CalculatedPosition == null)
                        {
                            if (replacement == null)
                            {
                                CalculatedPosition = new BaseDataVariableState<float>(this);
                            }
                            else
                            {
                                CalculatedPosition = (BaseDataVariableState<float>)replacement;
                            }
                        }
                    }

                    instance = CalculatedPosition;
                    break;
                }

                case "PositionInSteps":
                {
                    if (createOrReplace)
                    {
                        if (PositionInSteps == null)
                        {
                            if (replacement == null)
                            {
                                PositionInSteps = new BaseDataVariableState<short>(this);
                            }
                            else
                            {
                                PositionInSteps = (BaseDataVariableState<short>)replacement;
                            }
                        }
                    }

                    instance = PositionInSteps;
                    break;
                }

                case "Moving":
                {
                    if (createOrReplace)
                    {
                        if (Moving == null)
                        {
                            if (replacement == null)
                            {
                                Moving = new BaseDataVariableState<ChokeMoveEnum>(this);
                            }
                            else
                            {
                                Moving = (BaseDataVariableState<ChokeMoveEnum>)replacement;
                            }
                        }
                    }

                    instance = Moving;
                    break;
                }

                case "CommandRejected":
                {
                    if (createOrReplace)
                    {
                        if (CommandRejected == null)
                        {
                            if (replacement == null)
                            {
                                CommandRejected = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                CommandRejected = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = CommandRejected;
                    break;
                }

                case "NonDefeatableOpenInterlock":
                {
                    if (createOrReplace)
                    {
                        if (NonDefeatableOpenInterlock == null)
                        {
                            if (replacement == null)
                            {
                                NonDefeatableOpenInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                NonDefeatableOpenInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = NonDefeatableOpenInterlock;
                    break;
                }

                case "DefeatableOpenInterlock":
                {
                    if (createOrReplace)
                    {
                        if (DefeatableOpenInterlock == null)
                        {
                            if (replacement == null)
                            {
                                DefeatableOpenInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                DefeatableOpenInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = DefeatableOpenInterlock;
                    break;
                }

                case "NonDefeatableCloseInterlock":
                {
                    if (createOrReplace)
                    {
                        if (NonDefeatableCloseInterlock == null)
                        {
                            if (replacement == null)
                            {
                                NonDefeatableCloseInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                NonDefeatableCloseInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = NonDefeatableCloseInterlock;
                    break;
                }

                case "DefeatableCloseInterlock":
                {
                    if (createOrReplace)
                    {
                        if (DefeatableCloseInterlock == null)
                        {
                            if (replacement == null)
                            {
                                DefeatableCloseInterlock = new BaseDataVariableState<bool>(this);
                            }
                            else
                            {
                                DefeatableCloseInterlock = (BaseDataVariableState<bool>)replacement;
                            }
                        }
                    }

                    instance = DefeatableCloseInterlock;
                    break;
                }

                case "Move":
                {
                    if (createOrReplace)
                    {
                        if (Move == null)
                        {
                            if (replacement == null)
                            {
                                Move = new ChokeMoveMethodState(this);
                            }
                            else
                            {
                                Move = (ChokeMoveMethodState)replacement;
                            }
                        }
                    }

                    instance = Move;
                    break;
                }

                case "Step":
                {
                    if (createOrReplace)
                    {
                        if (Step == null)
                        {
                            if (replacement == null)
                            {
                                Step = new ChokeStepMethodState(this);
                            }
                            else
                            {
                                Step = (ChokeStepMethodState)replacement;
                            }
                        }
                    }

                    instance = Step;
                    break;
                }

                case "Abort":
                {
                    if (createOrReplace)
                    {
                        if (Abort == null)
                        {
                            if (replacement == null)
                            {
                                Abort = new MethodState(this);
                            }
                            else
                            {
                                Abort = (MethodState)replacement;
                            }
                        }
                    }

                    instance = Abort;
                    break;
                }

                case "Interlocks":
                {
                    if (createOrReplace)
                    {
                        if (Interlocks == null)
                        {
                            if (replacement == null)
                            {
                                Interlocks = new FolderState(this);
                            }
                            else
                            {
                                Interlocks = (FolderState)replacement;
                            }
                        }
                    }

                    instance = Interlocks;
                    break;
                }

                case "StepDurationOpen":
                {
                    if (createOrReplace)
                    {
                        if (StepDurationOpen == null)
                        {
                            if (replacement == null)
                            {
                                StepDurationOpen = new PropertyState<double>(this);
                            }
                            else
                            {
                                StepDurationOpen = (PropertyState<double>)replacement;
                            }
                        }
                    }

                    instance = StepDurationOpen;
                    break;
                }

                case "StepDurationClose":
                {
                    if (createOrReplace)
                    {
                        if (StepDurationClose == null)
                        {
                            if (replacement == null)
                            {
                                StepDurationClose = new PropertyState<double>(this);
                            }
                            else
                            {
                                StepDurationClose = (PropertyState<double>)replacement;
                            }
                        }
                    }

                    instance = StepDurationClose;
                    break;
                }

                case "TotalSteps":
                {
                    if (createOrReplace)
                    {
                        if (TotalSteps == null)
                        {
                            if (replacement == null)
                            {
                                TotalSteps = new PropertyState<short>(this);
                            }
                            else
                            {
                                TotalSteps = (PropertyState<short>)replacement;
                            }
                        }
                    }

                    instance = TotalSteps;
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
        
        #if (!OPCUA_EXCLUDE_InitializationStrings)
        #region Initialization String
        private const string PositionInSteps_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEADwAAAFBvc2l0aW9uSW5TdGVwcwEBfAQALwA/fAQAAAAE/////wEB/////wAAAAA=";

        private const string CommandRejected_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEADwAAAENvbW1hbmRSZWplY3RlZAEBfgQALwA/fgQAAAAB/////wEB/////wAAAAA=";

        private const string NonDefeatableOpenInterlock_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGgAAAE5vbkRlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQF/BAAvAD9/BAAAAAH/////AQH/////AAAAAA==";

        private const string DefeatableOpenInterlock_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAFwAAAERlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQGABAAvAD+ABAAAAAH/////AQH/////AAAAAA==";

        private const string NonDefeatableCloseInterlock_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGwAAAE5vbkRlZmVhdGFibGVDbG9zZUludGVybG9jawEBgQQALwA/gQQAAAAB/////wEB/////wAAAAA=";

        private const string DefeatableCloseInterlock_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAGAAAAERlZmVhdGFibGVDbG9zZUludGVybG9jawEBggQALwA/ggQAAAAB/////wEB/////wAAAAA=";

        private const string Step_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYYIKBAAAAAEABAAAAFN0ZXABAYUEAC8BAYUEhQQAAAEB/////wEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQGGBAAuAESGBAAAlgQAAAABACoBAVUAAAAJAAAARGlyZWN0aW9uAQG9Av////8AAAAAAwAAAAAzAAAAdHJ1ZSBpcyBvcGVuaW5nIGEgdmFsdmUsIGZhbHNlIGlmIGNsb3NpbmcgdGhlIHZhbHZlAQAqAQFPAAAABQAAAFN0ZXBzAAT/////AAAAAAMAAAAAMwAAAHRydWUgaXMgb3BlbmluZyBhIHZhbHZlLCBmYWxzZSBpZiBjbG9zaW5nIHRoZSB2YWx2ZQEAKgEBggAAABEAAABPdmVycmlkZUludGVybG9jawAB/////wAAAAADAAAAAFoAAABCb29sZWFuIGluZGljYXRpbmcgaWYgdGhlIG9wZW4gb3IgY2xvc2UgY29tbWFuZCBzaG91bGQgb3ZlcnJpZGUgYW55IGRlZmVhdCBhYmxlIGludGVybG9ja3MBACoBAU8AAAADAAAAU0VNAQEFAP////8AAAAAAwAAAAAzAAAAVGhlIHNlbGVjdGlvbiBvZiB3aGljaCBTRU0gdG8gc2VuZCB0aGUgY29tbWFuZCB0by4gAQAoAQEAAAABAf////8AAAAA";

        private const string Interlocks_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYIAKAQAAAAEACgAAAEludGVybG9ja3MBAYgEAC8APYgEAAD/////AAAAAA==";

        private const string StepDurationOpen_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAEAAAAFN0ZXBEdXJhdGlvbk9wZW4BAYoEAC4ARIoEAAABACIB/////wEB/////wAAAAA=";

        private const string StepDurationClose_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEAEQAAAFN0ZXBEdXJhdGlvbkNsb3NlAQGLBAAuAESLBAAAAQAiAf////8BAf////8AAAAA";

        private const string TotalSteps_InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEACgAAAFRvdGFsU3RlcHMBAYwEAC4ARIwEAAAABP////8BAf////8AAAAA";
        #endregion
        
        #region Private Fields
        private BaseDataVariableState<float> m_calculatedPosition;
        private BaseDataVariableState<short> m_positionInSteps;
        private BaseDataVariableState<ChokeMoveEnum> m_moving;
        private BaseDataVariableState<bool> m_commandRejected;
        private BaseDataVariableState<bool> m_nonDefeatableOpenInterlock;
        private BaseDataVariableState<bool> m_defeatableOpenInterlock;
        private BaseDataVariableState<bool> m_nonDefeatableCloseInterlock;
        private BaseDataVariableState<bool> m_defeatableCloseInterlock;
        private ChokeMoveMethodState m_moveMethod;
        private ChokeStepMethodState m_stepMethod;
        private MethodState m_abortMethod;
        private FolderState m_interlocks;
        private PropertyState<double> m_stepDurationOpen;
        private PropertyState<double> m_stepDurationClose;
        private PropertyState<short> m_totalSteps;
        #endregion

        #endif
        #endregion
        
        #region Public Variables
        //variables for Choke Simulation
        public System.Random rnd;

        public bool m_Simulate = false;
        public bool m_ErrorFlag = false;
        public bool m_WarningFlag = false;
        public bool m_Open = false;
        public long m_MoveCount = 0;
        public float m_MoveTarget = 0;
        public float m_MoveInc = 0;
        public long m_MoveStart = 0;
        public long m_MoveErrorCount = 0;
        public long m_Steps = 0;
        public long m_TotSteps = 0;
        public long m_NumTickPerStepOpen = 0;
        public long m_NumTickPerStepClose = 0;
        public bool m_AllBaseInterlocks = true;
        public bool m_AllNewInterlocks = false;
        public System.Collections.Generic.List<ValveInterlockVariableState> m_ListOfInterlocks;
        public System.Collections.Generic.List<Welbetor.MDIS.WelbetorValveInterlockVariableState> m_ListOfWelbetorInterlocks;
        public System.Collections.Generic.List<Opc.MDIS.WarningInformationConditionState> m_ListOfWarnings;
        public System.Collections.Generic.List<Opc.MDIS.FaultInformationConditionState> m_ListOfFaults;
        public short m_countFaults = 0;
        public short m_countWarnings = 0;
        public short m_nextFault = 0;
        public short m_nextWarning = 0;
        #endregion

        #region Public Methods
        public override void SetupObject(ISystemContext context, Welbetor.MDIS.SampleNodeManager Manager)
        {
            base.SetupObject(context, Manager);
            var chokeCommandEnumTypeId = new NodeId(701, 2);
            var semEnumTypeId = new NodeId(5, 2);
            rnd = new System.Random();
            Move.OnCallMethod = ChokeMoveMethod;
            Move.InputArguments.Value[2].DataType = semEnumTypeId;
            Abort.OnCallMethod = ChokeAbortMethod;
            if (Step != null)
            {
                Step.OnCallMethod = ChokeStepMethod;
                Step.InputArguments.Value[0].DataType = chokeCommandEnumTypeId;
                Step.InputArguments.Value[3].DataType = semEnumTypeId;
            }
            m_TotSteps = 220;
            if (TotalSteps != null)
            {
                if (TotalSteps.Value == 0)
                {
                    TotalSteps.Value = 220;
                }
                m_TotSteps = TotalSteps.Value;
            }
            m_NumTickPerStepOpen = 4000;
            if (StepDurationOpen != null)
            {
                if (StepDurationOpen.Value == 0)
                {
                    StepDurationOpen.Value = 4000;
                }
                m_NumTickPerStepOpen = (long)StepDurationOpen.Value;
            }
            m_NumTickPerStepClose = 5000;
            if (StepDurationClose != null)
            {
                if (StepDurationClose.Value == 0)
                {
                    StepDurationClose.Value = 5000;
                }
                m_NumTickPerStepClose = (long)StepDurationClose.Value;
            }
            if (DefeatableCloseInterlock != null)
            {
                DefeatableCloseInterlock.Value = false;
            }
            if (DefeatableOpenInterlock != null)
            {
                DefeatableOpenInterlock.Value = false;
            }
            if (NonDefeatableCloseInterlock != null)
            {
                NonDefeatableCloseInterlock.Value = false;
            }
            if (NonDefeatableOpenInterlock != null)
            {
                NonDefeatableOpenInterlock.Value = false;
            }
            if (Enabled != null)
            {
                Enabled.Value = true;
            }
            Fault.Value = false;
            if (TagId != null)
            {
                TagId.Value = SymbolicName.ToString();
            }
            if (Warning != null)
            {
                Warning.Value = false;
            }
            if (Moving != null)
            {
                Moving.Value = ChokeMoveEnum.Stopped;
            }
            if (Interlocks != null)
            {
                m_ListOfInterlocks = new System.Collections.Generic.List<ValveInterlockVariableState>();
                m_ListOfWelbetorInterlocks = new System.Collections.Generic.List<Welbetor.MDIS.WelbetorValveInterlockVariableState>();
                if (Interlocks.Initialized)
                {
                    var InterlockTypeId = new NodeId(15, Manager.NamespaceIndexes[0]);
                    var WelbetorInterlockTypeId = new NodeId(957, Manager.NamespaceIndexes[1]);
                    System.Collections.Generic.IList<BaseInstanceState> children = new System.Collections.Generic.List<BaseInstanceState>();
                    Interlocks.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (var child in children)
                        {
                            if (child.TypeDefinitionId == InterlockTypeId)
                            {
                                var nodeToclone = (BaseVariableState)Manager.Find(child.NodeId);
                                var interlock = new ValveInterlockVariableState(null);
                                interlock.Create(context, nodeToclone);
                                Manager.AddPredefinedNode(context, interlock);
                                m_ListOfInterlocks.Add(interlock);
                            }
                            else
                            {
                                if (child.TypeDefinitionId == WelbetorInterlockTypeId)
                                {
                                    var nodeToclone = (BaseVariableState)Manager.Find(child.NodeId);
                                    var interlock = new Welbetor.MDIS.WelbetorValveInterlockVariableState(null);
                                    interlock.Create(context, nodeToclone);
                                    Manager.AddPredefinedNode(context, interlock);
                                    m_ListOfInterlocks.Add(interlock);
                                    m_ListOfWelbetorInterlocks.Add(interlock);
                                }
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
            Opc.Ua.NodeId conditionTypeId;
            if (Warnings != null)
            {
                m_ListOfWarnings = new System.Collections.Generic.List<WarningInformationConditionState>();
                if (Warnings.Initialized)
                {
                    conditionTypeId = new NodeId(ObjectTypes.WarningInformationConditionType, Manager.NamespaceIndexes[0]);

                    System.Collections.Generic.IList<BaseInstanceState> children = new System.Collections.Generic.List<BaseInstanceState>();
                    Warnings.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (var child in children)
                        {
                            if (child.TypeDefinitionId == conditionTypeId)
                            {
                                var instanceToclone = (BaseObjectState)Manager.Find(child.NodeId);
                                var warning = new WarningInformationConditionState(null);
                                warning.Create(context, instanceToclone);
                                Manager.AddPredefinedNode(context, warning);
                                m_ListOfWarnings.Add(warning);
                            }
                        }
                        m_countWarnings = (short)m_ListOfWarnings.Count;
                    }
                }
            }
            if (Faults != null)
            {
                m_ListOfFaults = new System.Collections.Generic.List<FaultInformationConditionState>();
                if (Faults.Initialized)
                {
                    conditionTypeId = new NodeId(ObjectTypes.FaultInformationConditionType, Manager.NamespaceIndexes[0]);
                    System.Collections.Generic.IList<BaseInstanceState> children = new System.Collections.Generic.List<BaseInstanceState>();
                    Faults.GetChildren(context, children);
                    if (children != null)
                    {
                        foreach (var child in children)
                        {
                            if (child.TypeDefinitionId == conditionTypeId)
                            {
                                var instanceToclone = (BaseObjectState)Manager.Find(child.NodeId);
                                var fault = new FaultInformationConditionState(null);
                                fault.Create(context, instanceToclone);
                                SetupFault(fault);
                                Manager.AddPredefinedNode(context, fault);
                                m_ListOfFaults.Add(fault);
                            }
                        }
                        m_countFaults = (short)m_ListOfFaults.Count;
                    }
                }
            }
        }

        public ServiceResult ChokeMoveMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            if (inputArguments.Count != 3)
            {
                if (CommandRejected != null)
                {
                    CommandRejected.Value = true;
                }
                ClearChangeMasks(context, true);
                Opc.Ua.Utils.Trace("Choke Move Method Argument(s) Missing");
                return (StatusCodes.BadArgumentsMissing);
            }
            var Override = false;
            float TargetPosition;
            SEMEnum Sem;

            try
            {
                try
                {
                    TargetPosition = Convert.ToSingle(inputArguments[0]);
                    Override = Convert.ToBoolean(inputArguments[1]);
                    Sem = (SEMEnum)inputArguments[2];
                }
                catch (Exception ex)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace(ex, "Choke Move Method Argument conversion ERROR");
                    return StatusCodes.BadTypeMismatch;
                }
                var Interlocked = false;
                if (m_Simulate)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Move Method Failed- Already in progress");
                    return StatusCodes.BadInvalidState;
                }
                if (Enabled != null)
                {
                    if (!Enabled.Value)
                    {
                        if (CommandRejected != null)
                        {
                            CommandRejected.Value = true;
                        }

                        ClearChangeMasks(context, true);
                        Opc.Ua.Utils.Trace("Choke Move Method Failed- Choke Disabled");
                        return StatusCodes.BadInvalidState;
                    }
                }

                if ((TargetPosition > 100) || (TargetPosition < 0))
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Move Method Failed- Invalid Position Requested");
                    return StatusCodes.BadInvalidState;
                }
                if (m_Manager.m_SimulationSettings.NextMethodError.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Move Method Unknown ERROR");
                    return StatusCodes.BadUnexpectedError;
                }
                m_MoveTarget = TargetPosition;
                if (CalculatedPosition.Value > TargetPosition)
                {
                    m_Open = false;
                    m_Steps = (long)(((CalculatedPosition.Value - TargetPosition) / 100.0) * m_TotSteps) + 1;
                    m_MoveInc = CalculatedPosition.Value - TargetPosition;
                }

                else
                {
                    m_Open = true;
                    m_Steps = (long)(((TargetPosition - CalculatedPosition.Value) / 100.0) * m_TotSteps) + 1;
                    m_MoveInc = TargetPosition - CalculatedPosition.Value;
                }
                if (m_Steps <= 0) m_Steps = 1;
                m_MoveInc /= m_Steps;

                if (m_Open)
                {
                    if (NonDefeatableOpenInterlock != null)
                    {
                        if (NonDefeatableOpenInterlock.Value) Interlocked = true;
                    }
                    if (DefeatableOpenInterlock != null)
                    {
                        if (DefeatableOpenInterlock.Value)
                        {
                            if (!Override)
                            {
                                Interlocked = true;
                            }
                        }
                    }
                }

                else
                {
                    if (NonDefeatableCloseInterlock != null)
                    {
                        if (NonDefeatableCloseInterlock.Value) Interlocked = true;
                    }
                    if (DefeatableCloseInterlock != null)
                    {
                        if (DefeatableCloseInterlock.Value)
                        {
                            if (!Override)
                            {
                                Interlocked = true;
                            }
                        }
                    }
                }
                if (Interlocked)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Move Method Command NOT allowed - Interlocked");
                    return StatusCodes.BadUnexpectedError;
                }
                if (m_Open)
                {
                    m_MoveCount = m_NumTickPerStepOpen + 1000;
                }

                else
                {
                    m_MoveCount = m_NumTickPerStepClose + 1000;
                }
                if (m_Manager.m_SimulationSettings.NextMethodFault.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodFault.Value = false;
                    m_ErrorFlag = true;
                    m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMin.Value;
                    m_MoveErrorCount += (int)(Math.Floor((rnd.NextDouble() * 10000)));
                    if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value) m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                if (m_Manager.m_SimulationSettings.NextMethodWarning.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
                    m_WarningFlag = true;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                if (CommandRejected != null)
                {
                    CommandRejected.Value = false;
                }

                ClearChangeMasks(context, true);
                m_MoveStart = 1000;
                m_Simulate = true;
            }
            catch (Exception e)
            {
                if (CommandRejected != null)
                {
                    CommandRejected.Value = true;
                }

                ClearChangeMasks(context, true);
                Opc.Ua.Utils.Trace(e, "Error Processing Choke Move Command");
                return StatusCodes.BadUnexpectedError;
            }
            return ServiceResult.Good;
        }

        public ServiceResult ChokeStepMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            if (inputArguments.Count != 4)
            {
                if (CommandRejected != null)
                {
                    CommandRejected.Value = true;
                }

                ClearChangeMasks(context, true);
                Opc.Ua.Utils.Trace("Choke Step Method Argument(s) Missing");
                return StatusCodes.BadArgumentsMissing;
            }
            Opc.MDIS.ChokeCommandEnum Command;
            var Override = false;
            SEMEnum Sem;
            short NSteps;
            try
            {
                try
                {
                    Command = (ChokeCommandEnum)inputArguments[0];
                    NSteps = Convert.ToInt16(inputArguments[1]);
                    Override = Convert.ToBoolean(inputArguments[2]);
                    Sem = (SEMEnum)inputArguments[3];
                }
                catch (Exception ex)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace(ex, "Choke step Method Argument conversion ERROR");
                    return StatusCodes.BadTypeMismatch;
                }
                var Interlocked = false;
                if (m_Simulate)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Step Method Failed- Move Already in progress");
                    return StatusCodes.BadInvalidState;
                }

                if ((NSteps > m_TotSteps) || (NSteps < 0))
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Step Method Failed- Invalid Position Requested");
                    return StatusCodes.BadInvalidState;
                }

                if (Enabled != null)
                {
                    if (!Enabled.Value)
                    {
                        if (CommandRejected != null)
                        {
                            CommandRejected.Value = true;
                        }

                        ClearChangeMasks(context, true);
                        Opc.Ua.Utils.Trace("Choke Move Method Failed- Choke Disabled");
                        return StatusCodes.BadInvalidState;
                    }
                }

                if (m_Manager.m_SimulationSettings.NextMethodError.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodError.Value = false;
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Move Method Unknown ERROR");
                    return StatusCodes.BadUnexpectedError;
                }
                m_Open = false;
                if (Command == ChokeCommandEnum.Open) m_Open = true;
                m_Steps = NSteps;
                m_MoveInc = (float)(100.0 / m_TotSteps);

                if (m_Open)
                {
                    if (NonDefeatableOpenInterlock != null)
                    {
                        if (NonDefeatableOpenInterlock.Value) Interlocked = true;
                    }
                    if (DefeatableOpenInterlock != null)
                    {
                        if (DefeatableOpenInterlock.Value)
                        {
                            if (!Override)
                            {
                                Interlocked = true;
                            }
                        }
                    }
                }

                else
                {
                    if (NonDefeatableCloseInterlock != null)
                    {
                        if (NonDefeatableCloseInterlock.Value) Interlocked = true;
                    }
                    if (DefeatableCloseInterlock != null)
                    {
                        if (DefeatableCloseInterlock.Value)
                        {
                            if (!Override)
                            {
                                Interlocked = true;
                            }
                        }
                    }
                }
                if (Interlocked)
                {
                    if (CommandRejected != null)
                    {
                        CommandRejected.Value = true;
                    }

                    ClearChangeMasks(context, true);
                    Opc.Ua.Utils.Trace("Choke Step Command NOT allowed - Interlocked");
                    return StatusCodes.BadUnexpectedError;
                }
                if (m_Open)
                {
                    m_MoveCount = m_NumTickPerStepOpen + 1000;
                }

                else
                {
                    m_MoveCount = m_NumTickPerStepClose + 1000;
                }
                if (m_Manager.m_SimulationSettings.NextMethodFault.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodFault.Value = false;
                    m_ErrorFlag = true;
                    m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMin.Value;
                    m_MoveErrorCount += (int)(Math.Floor((rnd.NextDouble() * 10000)));
                    if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value) m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                if (m_Manager.m_SimulationSettings.NextMethodWarning.Value)
                {
                    m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
                    m_WarningFlag = true;
                    m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
                }
                if (CommandRejected != null)
                {
                    CommandRejected.Value = false;
                }

                ClearChangeMasks(context, true);
                m_MoveStart = 1000;
                m_Simulate = true;
            }
            catch (Exception e)
            {
                if (CommandRejected != null)
                {
                    CommandRejected.Value = true;
                }

                ClearChangeMasks(context, true);
                Opc.Ua.Utils.Trace(e, "Error Processing Choke Step Command");
                return StatusCodes.BadUnexpectedError;
            }
            return ServiceResult.Good;
        }

        public ServiceResult ChokeAbortMethod(
            ISystemContext context,
            MethodState method,
            IList<object> inputArguments,
            IList<object> outputArguments)
        {
            try
            {
                if (m_Simulate)
                {
                    m_Simulate = false;
                    m_MoveStart = 0;
                    m_MoveCount = 0;
                    m_Steps = 0;
                    if (Moving != null)
                    {
                        Moving.Value = ChokeMoveEnum.Stopped;
                    }

                    ClearChangeMasks(context, true);
                    return StatusCodes.Good;
                }

                Opc.Ua.Utils.Trace("Error Processing Abort Command - Choke not moving");
                return StatusCodes.BadUnexpectedError;
            }

            catch (Exception e)
            {
                Opc.Ua.Utils.Trace(e, "Error Processing Abort Command");
                return StatusCodes.BadUnexpectedError;
            }
        }

        /// <summary>
        /// One step of the choke simulation: after m_MoveStart the choke moves one step each time
        /// m_MoveCount runs out, until m_Steps are made (or it faults after m_MoveErrorCount).
        /// </summary>
        public override void Simulate(ISystemContext context, long elapsed)
        {
            if (m_Simulate && m_MoveStart > 0)
            {
                m_MoveStart -= elapsed;
                if (m_MoveStart <= 0 && Moving != null)
                {
                    Moving.Value = ChokeMoveEnum.Moving;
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
                        if (Moving != null) Moving.Value = ChokeMoveEnum.Stopped;
                        m_nextFault = RaiseNextCondition(context, m_ListOfFaults, m_nextFault);
                    }
                }
                if (m_Simulate && m_MoveCount <= 0)
                {
                    CalculatedPosition.Value = Math.Max(0, Math.Min(100, CalculatedPosition.Value + (m_Open ? m_MoveInc : -m_MoveInc)));
                    if (PositionInSteps != null) PositionInSteps.Value = (short)Math.Max(0, Math.Min(m_TotSteps, PositionInSteps.Value + (m_Open ? 1 : -1)));
                    m_Steps--;
                    m_MoveCount = m_Open ? m_NumTickPerStepOpen : m_NumTickPerStepClose;
                    if (m_Steps <= 0)
                    {
                        m_Simulate = false;
                        if (Moving != null) Moving.Value = ChokeMoveEnum.Stopped;
                        if (m_WarningFlag)
                        {
                            m_WarningFlag = false;
                            if (Warning != null) Warning.Value = true;
                            m_nextWarning = RaiseNextCondition(context, m_ListOfWarnings, m_nextWarning);
                        }
                    }
                }
            }
            ClearChangeMasks(context, true);
        }
        #endregion
    }
    #endif
    #endregion
}
