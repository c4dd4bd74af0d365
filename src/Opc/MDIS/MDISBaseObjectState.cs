using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using Opc.Ua;

namespace Opc.MDIS
{
	#region MDISBaseObjectState Class
	#if (!OPCUA_EXCLUDE_MDISBaseObjectState)
	/// <remarks />
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class MDISBaseObjectState : BaseObjectState
	{
		#region Constructors
		/// <remarks />
		public MDISBaseObjectState(NodeState parent) : base(parent)
		{
		}
		
		public Welbetor.MDIS.SampleNodeManager m_Manager = null;
		private bool m_simulatedError = false;
		#endregion
		
		#region Initialization String
		private const string Warning_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEA" +
 "BwAAAFdhcm5pbmcBAfEBAC8AP/EBAAAAAf////8BAf////8AAAAA";

		private const string Enabled_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkKAgAAAAEA" +
 "BwAAAEVuYWJsZWQBAdwBAC8AP9wBAAAAAf////8BAf////8AAAAA";

		private const string EnableDisable_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYYIKBAAAAAEA" +
 "DQAAAEVuYWJsZURpc2FibGUBAcMAAC8BAcMAwwAAAAEB/////wEAAAAVYKkKAgAAAAAADgAA" +
 "AElucHV0QXJndW1lbnRzAQHEAAAuAETEAAAAlgEAAAABACoBAVQAAAAGAAAARW5hYmxlAAH/" +
 "////AAAAAAMAAAAANwAAAERpc2FibGUgdGhlIGRldmljZSAoZmFsc2UpLCBvciBlbmFibGUg" +
 "dGhlIGRldmljZSAodHJ1ZSkBACgBAQAAAAEB/////wAAAAA=";
		
		private const string TagId_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////91YIkKAgAAAAEA" +
 "BQAAAFRhZ0lkAQHFAAMAAAAABgAAAFRhZyBJRAMAAAAAKAAAAFRoZSBpZCB1c2VkIGluIG90" +
 "aGVyIHBhcnRzIG9mIHRoZSBzeXN0ZW0ALgBExQAAAAAM/////wMD/////wAAAAA=";		

		private const string Faults_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYIAKAQAAAAEA" +
 "BgAAAEZhdWx0cwEBxgAALwA9xgAAAP////8AAAAA";

		private const string Warnings_InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYIAKAQAAAAEA" +
 "CAAAAFdhcm5pbmdzAQHrAAAvAD3rAAAA/////wAAAAA=";

		private const string InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////+EYIAAAQAAAAEA" +
 "GgAAAE1ESVNCYXNlT2JqZWN0VHlwZUluc3RhbmNlAQHCAAEBwgAB/////wcAAAAVYIkKAgAA" +
 "AAEABQAAAEZhdWx0AQHpAQAvAD/pAQAAAAH/////AQH/////AAAAABVgiQoCAAAAAQAHAAAA" +
 "V2FybmluZwEB8QEALwA/8QEAAAAB/////wEB/////wAAAAAVYIkKAgAAAAEABwAAAEVuYWJs" +
 "ZWQBAdwBAC8AP9wBAAAAAf////8BAf////8AAAAABGGCCgQAAAABAA0AAABFbmFibGVEaXNh" +
 "YmxlAQHDAAAvAQHDAMMAAAABAf////8BAAAAFWCpCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50" +
 "cwEBxAAALgBExAAAAJYBAAAAAQAqAQFUAAAABgAAAEVuYWJsZQAB/////wAAAAADAAAAADcA" +
 "AABEaXNhYmxlIHRoZSBkZXZpY2UgKGZhbHNlKSwgb3IgZW5hYmxlIHRoZSBkZXZpY2UgKHRy" +
 "dWUpAQAoAQEAAAABAf////8AAAAAdWCJCgIAAAABAAUAAABUYWdJZAEBxQADAAAAAAYAAABU" +
 "YWcgSUQDAAAAACgAAABUaGUgaWQgdXNlZCBpbiBvdGhlciBwYXJ0cyBvZiB0aGUgc3lzdGVt" +
 "AC4ARMUAAAAADP////8DA/////8AAAAABGCACgEAAAABAAYAAABGYXVsdHMBAcYAAC8APcYA" +
 "AAD/////AAAAAARggAoBAAAAAQAIAAAAV2FybmluZ3MBAesAAC8APesAAAD/////AAAAAA==";
		#endregion

		#region Private Fields
		private Opc.Ua.BaseDataVariableState<bool> m_fault;
		private Opc.Ua.BaseDataVariableState<bool> m_warning;
		private Opc.Ua.BaseDataVariableState<bool> m_enabled;
		private EnableDisableMethodState m_enableDisableMethod;
		private PropertyState<string> m_tagId;
		private Opc.Ua.FolderState m_faults;
		private Opc.Ua.FolderState m_warnings;
		#endregion

		#region Public Properties
		/// <remarks />
		public Opc.Ua.BaseDataVariableState<bool> Fault
		{
			get
			{
				return m_fault;
			}

			set
			{
				if (!Object.ReferenceEquals(m_fault, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_fault = value;
			}
		}

		/// <remarks />
		public Opc.Ua.BaseDataVariableState<bool> Warning
		{
			get
			{
				return m_warning;
			}

			set
			{
				if (!Object.ReferenceEquals(m_warning, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_warning = value;
			}
		}

		/// <remarks />
		public Opc.Ua.BaseDataVariableState<bool> Enabled
		{
			get
			{
				return m_enabled;
			}

			set
			{
				if (!Object.ReferenceEquals(m_enabled, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_enabled = value;
			}
		}

		/// <remarks />
		public EnableDisableMethodState EnableDisable
		{
			get
			{
				return m_enableDisableMethod;
			}

			set
			{
				if (!Object.ReferenceEquals(m_enableDisableMethod, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_enableDisableMethod = value;
			}
		}

		/// <remarks />
		public PropertyState<string> TagId
		{
			get
			{
				return m_tagId;
			}

			set
			{
				if (!Object.ReferenceEquals(m_tagId, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_tagId = value;
			}
		}

		public Opc.Ua.FolderState Faults
		{
			get
			{
				return m_faults;
			}

			set
			{
				if (!Object.ReferenceEquals(m_faults, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_faults = value;
			}
		}

		public Opc.Ua.FolderState Warnings
		{
			get
			{
				return m_warnings;
			}

			set
			{
				if (!Object.ReferenceEquals(m_warnings, value))
				{
					ChangeMasks |= NodeStateChangeMasks.Children;
				}

				m_warnings = value;
			}
		}
		#endregion
		
		#region Overridden Methods

		/// <remarks />
		protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
		{
			return Opc.Ua.NodeId.Create(194u, "http://opcfoundation.org/UA/MDIS", namespaceUris);
		}

		/// <remarks />
		protected override void Initialize(ISystemContext context)
		{
			Initialize(context, InitializationString);
			InitializeOptionalChildren(context);
		}

		/// <remarks />
		protected override void InitializeOptionalChildren(ISystemContext context)
		{
			base.InitializeOptionalChildren(context);

			if (Warning != null)
			{
				Warning.Initialize(context, Warning_InitializationString);
			}

			if (Enabled != null)
			{
				Enabled.Initialize(context, Enabled_InitializationString);
			}

			if (EnableDisable != null)
			{
				EnableDisable.Initialize(context, EnableDisable_InitializationString);
			}

			if (TagId != null)
			{
				TagId.Initialize(context, TagId_InitializationString);
			}

			if (Faults != null)
			{
				Faults.Initialize(context, Faults_InitializationString);
			}

			if (Warnings != null)
			{
				Warnings.Initialize(context, Warnings_InitializationString);
			}
		}

		/// <remarks />
		public override void GetChildren(
			ISystemContext context,
			IList<BaseInstanceState> children)
		{
			if (m_fault != null)
			{
				children.Add(m_fault);
			}

			if (m_warning != null)
			{
				children.Add(m_warning);
			}

			if (m_enabled != null)
			{
				children.Add(m_enabled);
			}

			if (m_enableDisableMethod != null)
			{
				children.Add(m_enableDisableMethod);
			}

			if (m_tagId != null)
			{
				children.Add(m_tagId);
			}

			if (m_faults != null)
			{
				children.Add(m_faults);
			}

			if (m_warnings != null)
			{
				children.Add(m_warnings);
			}

			base.GetChildren(context, children);
		}

		/// <remarks />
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
				case "Fault":
				{
					if (createOrReplace)
					{
						if (Fault == null)
						{
							if (replacement == null)
							{
								Fault = new Opc.Ua.BaseDataVariableState<bool>(this);
							}
							else
							{
								Fault = (Opc.Ua.BaseDataVariableState<bool>)replacement;
							}
						}
					}

					instance = Fault;
					break;
				}

				case "Warning":
				{
					if (createOrReplace)
					{
						if (Warning == null)
						{
							if (replacement == null)
							{
								Warning = new Opc.Ua.BaseDataVariableState<bool>(this);
							}
							else
							{
								Warning = (Opc.Ua.BaseDataVariableState<bool>)replacement;
							}
						}
					}

					instance = Warning;
					break;
				}

				case "Enabled":
				{
					if (createOrReplace)
					{
						if (Enabled == null)
						{
							if (replacement == null)
							{
								Enabled = new Opc.Ua.BaseDataVariableState<bool>(this);
							}
							else
							{
								Enabled = (Opc.Ua.BaseDataVariableState<bool>)replacement;
							}
						}
					}

					instance = Enabled;
					break;
				}

				case "EnableDisable":
				{
					if (createOrReplace)
					{
						if (EnableDisable == null)
						{
							if (replacement == null)
							{
								EnableDisable = new EnableDisableMethodState(this);
							}
							else
							{
								EnableDisable = (EnableDisableMethodState)replacement;
							}
						}
					}

					instance = EnableDisable;
					break;
				}

				case "TagId":
				{
					if (createOrReplace)
					{
						if (TagId == null)
						{
							if (replacement == null)
							{
								TagId = new PropertyState<string>(this);
							}
							else
							{
								TagId = (PropertyState<string>)replacement;
							}
						}
					}

					instance = TagId;
					break;
				}

				case "Faults":
				{
					if (createOrReplace)
					{
						if (Faults == null)
						{
							if (replacement == null)
							{
								Faults = new Opc.Ua.FolderState(this);
							}
							else
							{
								Faults = (Opc.Ua.FolderState)replacement;
							}
						}
					}

					instance = Faults;
					break;
				}

				case "Warnings":
				{
					if (createOrReplace)
					{
						if (Warnings == null)
						{
							if (replacement == null)
							{
								Warnings = new Opc.Ua.FolderState(this);
							}
							else
							{
								Warnings = (Opc.Ua.FolderState)replacement;
							}
						}
					}

					instance = Warnings;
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
		
		#region Standard Methods
		public virtual void SetupObject(ISystemContext context, Welbetor.MDIS.SampleNodeManager Manager)
		{
			m_Manager = Manager;
			
			if (Enabled != null) Enabled.Value = true;
			if (TagId != null) if (TagId.Value == null || TagId.Value.Length == 0) TagId.Value = BrowseName.ToString();
			
			Fault.Value = false;
			if (Warning != null) Warning.Value = false;
			if (m_enableDisableMethod != null) m_enableDisableMethod.OnCallMethod = new GenericMethodCalledEventHandler(EnableMethod);
		}
		
		public virtual ServiceResult EnableMethod(ISystemContext context, MethodState method,IList< object > inputArguments, IList< object > outputArguments)
		{
			if (inputArguments.Count != 1) return StatusCodes.BadArgumentsMissing; 
			
			bool NewArg = false; 
			try { NewArg = Convert.ToBoolean(inputArguments[0]);}
			catch(Exception e) { Utils.Trace(e, "Enable Method Argument conversion ERROR"); return StatusCodes.BadTypeMismatch; }
			
			
			if (m_Manager.m_SimulationSettings.NextMethodError.Value)
			{
				m_Manager.m_SimulationSettings.NextMethodError.Value = false;
				Utils.Trace("Enable Method Unknown Error");
				
				m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
				return StatusCodes.BadUnexpectedError;
			}

			if (Enabled != null)
			{
				Enabled.Value = NewArg;
			}
			

			ClearChangeMasks(context, true);
			return ServiceResult.Good;
		}
		
		public void SetupFault(FaultInformationConditionState NewFault)
		{
			NewFault.SourceName.Value = BrowseName.ToString();
			NewFault.SourceNode.Value = NodeId;

			if (NewFault.BrowseName.Name.Equals("PowerFault"))
			{
				NewFault.FaultCode.Value = 0x30FF;
				NewFault.Message.Value = new LocalizedText("Power Failure");
				NewFault.Severity.Value = 100;
			}
			else if (NewFault.BrowseName.Name.Equals("FailedFault"))
			{
				NewFault.FaultCode.Value = 0x270F;
				NewFault.Message.Value = new LocalizedText("Device Failed Fault");
				NewFault.Severity.Value = 150;
			}
			else if (NewFault.BrowseName.Name.Equals("PVPFailed"))
			{
				NewFault.FaultCode.Value = 2367;
				NewFault.Message.Value = new LocalizedText("Position Verification by Pressure Failed ");
				NewFault.Severity.Value = 100;
			}
			else if (NewFault.BrowseName.Name.Equals("PVFFailed"))
			{
				NewFault.FaultCode.Value = 2368;
				NewFault.Message.Value = new LocalizedText("Position Verification by Flow Failed ");
				NewFault.Severity.Value = 100;
			}
			else if (NewFault.BrowseName.Name.Equals("MOPDetected"))
			{
				NewFault.FaultCode.Value = 2369;
				NewFault.Message.Value = new LocalizedText("Minimum Operation pressure detected ");
				NewFault.Severity.Value = 100;
			}
			else if (NewFault.BrowseName.Name.Equals("SFFailed"))
			{
				NewFault.FaultCode.Value = 2370;
				NewFault.Message.Value = new LocalizedText("Supply Flow Failed");
				NewFault.Severity.Value = 100;
			}
			else if (NewFault.BrowseName.Name.Equals("RFFailed"))
			{
				NewFault.FaultCode.Value = 2371;
				NewFault.Message.Value = new LocalizedText("Return Flow Failed");
				NewFault.Severity.Value = 100;
			}
		}

		
		public void SetupWarning(WarningInformationConditionState NewWarning)
		{
			NewWarning.SourceName.Value = BrowseName.ToString();
			NewWarning.SourceNode.Value = NodeId;

			if (NewWarning.BrowseName.Name.Equals("RedundantLink"))
			{
				NewWarning.WarningCode.Value = 0x3DD;
				NewWarning.Message.Value = new LocalizedText("Redundant Communication Link Failure");
				NewWarning.Severity.Value = 5;
			}
			else if (NewWarning.BrowseName.Name.Equals("RedundantSEMLink"))
			{
				NewWarning.WarningCode.Value = 0x3DE;
				NewWarning.Message.Value = new LocalizedText("Warning - redundant system Not configured");
				NewWarning.Severity.Value = 4;
			}
			else if (NewWarning.BrowseName.Name.Equals("RSEMLinkFailed"))
			{
				NewWarning.WarningCode.Value = 0x3DF;
				NewWarning.Message.Value = new LocalizedText("Warning - Redundant Channel Not Responding");
				NewWarning.Severity.Value = 20;
			}
		}		

		/// <summary>
		/// One step of the device's simulation, elapsed mSec after the last one.
		/// </summary>
		public virtual void Simulate(ISystemContext context, long elapsed)
		{
		}

		/// <summary>
		/// Fault follows a change of the device's SimulateError.
		/// </summary>
		protected void FollowSimulateError(BaseDataVariableState<bool> simulateError)
		{
			if (simulateError != null && simulateError.Value != m_simulatedError)
			{
				m_simulatedError = simulateError.Value;
				Fault.Value = m_simulatedError;
			}
		}

		/// <summary>
		/// Sets Fault and raises or clears the device's first fault condition.
		/// </summary>
		public void SetFault(ISystemContext context, bool fault)
		{
			Fault.Value = fault;
			ReportCondition(context, Faults.GetChildren(context).OfType<FaultInformationConditionState>().First(), fault);
		}

		/// <summary>
		/// Sets Warning and raises or clears the device's first warning condition.
		/// </summary>
		public void SetWarning(ISystemContext context, bool warning)
		{
			Warning.Value = warning;
			ReportCondition(context, Warnings.GetChildren(context).OfType<WarningInformationConditionState>().First(), warning);
		}

		/// <summary>
		/// Raises the condition at index next of the list; returns the index of the one after it.
		/// </summary>
		protected short RaiseNextCondition<T>(ISystemContext context, List<T> conditions, short next) where T : ConditionState
		{
			if (conditions == null || conditions.Count == 0)
			{
				return next;
			}
			ReportCondition(context, conditions[next], true);
			return (short)((next + 1) % conditions.Count);
		}

		/// <summary>
		/// Raises (or clears) the condition and reports it.
		/// </summary>
		protected void ReportCondition(ISystemContext context, ConditionState condition, bool active)
		{
			condition.Retain.Value = active;
			condition.Time.Value = DateTime.UtcNow;
			m_Manager.Server.ReportEvent(condition);
		}
		#endregion
	}
	#endif
	#endregion
	
		
	#region ValveInterlockVariableState Class
	#if (!OPCUA_EXCLUDE_ValveInterlockVariableState)
	/// <summary>
	/// Stores an instance of the ValveInterlockVariableType DataVariable.
	/// </summary>
	/// <exclude />
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class ValveInterlockVariableState : BaseDataVariableState<bool>
	{
		#region Constructors
		/// <remarks />
		public ValveInterlockVariableState(NodeState parent) : base(parent)
		{
		}
		#endregion

		#region Initialization String
		private const string InitializationString = "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIEAAgAA" +
		   "AAEAIgAAAFZhbHZlSW50ZXJsb2NrVmFyaWFibGVUeXBlSW5zdGFuY2UBAQ8AAQEPAAABAQ" +
		   "H/////AAAAAA==";
		#endregion
			
		#region Overridden Methods
		/// <summary>
		/// Returns the id of the default type definition node for the instance.
		/// </summary>
		/// <param name="namespaceUris">The namespace uris.</param>
		protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
		{
			return Opc.Ua.NodeId.Create(15u, "http://opcfoundation.org/UA/MDIS", namespaceUris);
		}

		/// <summary>
		/// Returns the id of the default data type node for the instance.
		/// </summary>
		/// <param name="namespaceUris">The namespace uris.</param>
		protected override NodeId GetDefaultDataTypeId(NamespaceTable namespaceUris)
		{
			return Opc.Ua.DataTypeIds.Boolean;
		}

		/// <summary>
		/// Returns the valueRank for the node.
		/// </summary>
		protected override int GetDefaultValueRank()
		{
			return ValueRanks.Scalar;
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
		#endregion

		#region Initialize Optional Children
		/// <summary>
		/// Initializes the optional children defined for the instance.
		/// </summary>
		/// <param name="context">The context.</param>
		protected override void InitializeOptionalChildren(ISystemContext context)
		{
			base.InitializeOptionalChildren(context);
		}
		#endregion
	}
	#endif
	#endregion
	
	#region MDISAnalogItemState Class
	#if (!OPCUA_EXCLUDE_MDISAnalogItemState)
	/// <remarks />
	/// A customized MDIS Analog Item
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class MDISAnalogItemState : AnalogItemState
	{
		#region Constructors
		/// <remarks />
		public MDISAnalogItemState(NodeState parent) : base(parent)
		{
		}
		#endregion

		#region Initialization String
		private const string InitializationString =
		   "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8VYIkAAgAA" +
		   "AAEAGgAAAE1ESVNBbmFsb2dJdGVtVHlwZUluc3RhbmNlAQFhAgEBYQIAGv////8BAf////8C" +
		   "AAAAFWCJCgIAAAAAAAcAAABFVVJhbmdlAQFlAgAuAERlAgAAAQB0A/////8BAf////8AAAAA" +
		   "FWCJCgIAAAAAABAAAABFbmdpbmVlcmluZ1VuaXRzAQFmAgAuAERmAgAAAQB3A/////8BAf//" +
		   "//8AAAAA";
		#endregion
			
		#region Overridden Methods
		/// <summary>
		/// Returns the id of the default type definition node for the instance.
		/// </summary>
		/// <param name="namespaceUris">The namespace uris.</param>
		protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
		{
			return Opc.Ua.NodeId.Create(609u, "http://opcfoundation.org/UA/MDIS", namespaceUris);
		}

		/// <summary>
		/// Returns the id of the default data type node for the instance.
		/// </summary>
		/// <param name="namespaceUris">The namespace uris.</param>
		protected override NodeId GetDefaultDataTypeId(NamespaceTable namespaceUris)
		{
			return Opc.Ua.DataTypeIds.Number;
		}

		/// <summary>
		/// Returns the valueRank for the node.
		/// </summary>
		protected override int GetDefaultValueRank()
		{
			return ValueRanks.Scalar;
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
		#endregion

		#region Initialize Optional Children
		/// <summary>
		/// Initializes the optional children defined for the instance.
		/// </summary>
		/// <param name="context">The context.</param>
		protected override void InitializeOptionalChildren(ISystemContext context)
		{
			base.InitializeOptionalChildren(context);
		}
		#endregion
	}
	#endif
	#endregion

	#region MDISAnalogItemState<T> Class
	#if (!OPCUA_EXCLUDE_MDISAnalogItemState)
	/// <summary>
	/// A typed version of the A customized MDIS Analog Item variable.
	/// </summary>
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class MDISAnalogItemState<T> : MDISAnalogItemState
	{
		#region Constructors
		/// <remarks />
		public MDISAnalogItemState(NodeState parent) : base(parent)
		{
			Value = default(T);
		}
		#endregion
		
		#region Overridden Methods
		/// <summary>
		/// Initializes the instance.
		/// </summary>
		/// <param name="context">The context.</param>
		protected override void Initialize(ISystemContext context)
		{
			base.Initialize(context);
			Value = default(T);

			DataType = Opc.Ua.TypeInfo.GetDataTypeId(typeof(T));
			ValueRank = Opc.Ua.TypeInfo.GetValueRank(typeof(T));
		}
		#endregion

		#region Public Properties
		/// <remarks />
		public new T Value
		{
			get
			{
				return CheckTypeBeforeCast<T>(base.Value, true);
			}

			set
			{
				base.Value = value;
			}
		}
		#endregion
	}
	#endif
	#endregion
	
	#region MoveMethodState Class
	#if (!OPCUA_EXCLUDE_MoveMethodState)
	/// <summary>
	/// Stores an instance of the Move Method.
	/// </summary>
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class MoveMethodState : MethodState
	{
		#region Constructors
		/// <remarks />
		public MoveMethodState(NodeState parent) : base(parent)
		{ 
		}

		/// <summary>
		/// Used to construct a MoveMethodState at runtime.
		/// </summary>
		/// <param name="parent">The parent node that the insatnce is being added to.</param>
		/// <returns>A MoveMethodState instance.</returns>
		public static NodeState Construct(NodeState parent)
		{
			return new MoveMethodState(parent); 
		}
		#endregion
		
		#region Initialization String
		private const string InitializationString = 
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYYIKBAAAAAEACAAAAE1vdmVUeXBlAQG+AAAvAQG+AL4AAAABAf////8BAAAAFWCpCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50cwEBvwAALgBEvwAAAJYFAAAAAQAqAQF6AAAACQAAAERpcmVjdGlvbgEBAwD/////AAAAAAMAAAAAWAAAAFRoZSBlbnVtZXJhdGlvbiBpbmRpY2F0ZXMgd2hldGhlciB0aGUgY29tbWFuZCBpcyB0byBvcGVuIHRoZSB2YWx2ZSBvciB0byBjbG9zZSB0aGUgdmFsdmUBACoBAYIAAAARAAAAT3ZlcnJpZGVJbnRlcmxvY2sAAf////8AAAAAAwAAAABaAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIHRoZSBvcGVuIG9yIGNsb3NlIGNvbW1hbmQgc2hvdWxkIG92ZXJyaWRlIGFueSBkZWZlYXQgYWJsZSBpbnRlcmxvY2tzAQAqAQFPAAAAAwAAAFNFTQEBBQD/////AAAAAAMAAAAAMwAAAFRoZSBzZWxlY3Rpb24gb2Ygd2hpY2ggU0VNIHRvIHNlbmQgdGhlIGNvbW1hbmQgdG8uIAEAKgEBcQAAAAkAAABTaWduYXR1cmUAAf////8AAAAAAwAAAABRAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIGEgcHJvZmlsZSBzaG91bGQgYmUgZ2VuZXJhdGVkIGJ5IHRoaXMgbW92ZSBjb21tYW5kIHJlcXVlc3QuAQAqAQFlAAAADwAAAFNodXRkb3duUmVxdWVzdAAB/////wAAAAADAAAAAD8AAABCb29sZWFuIGluZGljYXRlcyB0aGF0IHRoaXMgY29tbWFuZCBpcyBhIHNodXRkb3duIG1vdmUgY29tbWFuZC4BACgBAQAAAAEB/////wAAAAA=";
		#endregion
		
		#region Event Callbacks
		/// <remarks />
		public MoveMethodStateMethodCallHandler OnCall;
		#endregion
		
		#region Overridden Methods
		
		/// <remarks />
		protected override void Initialize(ISystemContext context)
		{
			Initialize(context, InitializationString);
			InitializeOptionalChildren(context);
		}

		/// <remarks />
		protected override void InitializeOptionalChildren(ISystemContext context)
		{
			base.InitializeOptionalChildren(context);
		}
		
		protected override ServiceResult Call(ISystemContext context, NodeId objectId, IList< object > inputArguments, IList< object > outputArguments)
		{
			if (OnCall == null)
			{
				return base.Call(context, objectId, inputArguments, outputArguments);
			}
			
			ServiceResult error = null;
			
			Opc.MDIS.CommandEnum Command = (Opc.MDIS.CommandEnum)inputArguments[0];
			Boolean OverrideInterlock = (Boolean)inputArguments[1];
			Opc.MDIS.SEMEnum SEM = (Opc.MDIS.SEMEnum)inputArguments[2];
			Boolean GenerateSignature = (Boolean)inputArguments[3];
			Boolean ShutdownRequest = (Boolean)inputArguments[4];
			

			if (OnCall != null)
			{
				error = OnCall(
				    context,
				    this,
				    objectId,
				    Command,
				    OverrideInterlock,
				    SEM,
				    GenerateSignature,
				    ShutdownRequest
				);
				
			}

			return error;
		}
		#endregion
	}

	/// <summary>
	/// Used to provide arguments when the called event is raised.
	/// </summary>
	public delegate ServiceResult MoveMethodStateMethodCallHandler(
		ISystemContext context,
		MethodState method,
		NodeId objectId,
		Opc.MDIS.CommandEnum Command,
		Boolean OverrideInterlock,
		Opc.MDIS.SEMEnum SEM,
		Boolean GenerateSignature,
		Boolean ShutdownRequest
	);
	#endif
	#endregion
	
	#region ChokeMoveMethodState Class
	#if (!OPCUA_EXCLUDE_ChokeMoveMethodState)
	/// <summary>
	/// Stores an instance of the ChokeMove Method.
	/// </summary>
	[GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class ChokeMoveMethodState : MethodState
	{
		#region Constructors
		/// <remarks />
		public ChokeMoveMethodState(NodeState parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Used to construct a ChokeMoveMethodState at runtime.
		/// </summary>
		/// <param name="parent">The parent node that the insatnce is being added to.</param>
		/// <returns>A ChokeMoveMethodState instance.</returns>
		public static NodeState Construct(NodeState parent)
		{
			return new ChokeMoveMethodState(parent);
		}
		#endregion

		#region Initialization String
		private const string InitializationString =
 "AQAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJU/////8EYYIKBAAAAAEADQAAAENob2tlTW92ZVR5cGUBAfIBAC8BAfIB8gEAAAEB/////wEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQHzAQAuAETzAQAAlgMAAAABACoBAVEAAAAIAAAAUG9zaXRpb24ACv////8AAAAAAwAAAAAyAAAAQSBudW1iZXIgKGluIHByZXJjZW50KSBpbmRpY2F0aW5nIHRoZSBwZXJjZW50IG9wZW4BACoBAYIAAAARAAAAT3ZlcnJpZGVJbnRlcmxvY2sAAf////8AAAAAAwAAAABaAAAAQm9vbGVhbiBpbmRpY2F0aW5nIGlmIHRoZSBvcGVuIG9yIGNsb3NlIGNvbW1hbmQgc2hvdWxkIG92ZXJyaWRlIGFueSBkZWZlYXQgYWJsZSBpbnRlcmxvY2tzAQAqAQFPAAAAAwAAAFNFTQEBBQD/////AAAAAAMAAAAAMwAAAFRoZSBzZWxlY3Rpb24gb2Ygd2hpY2ggU0VNIHRvIHNlbmQgdGhlIGNvbW1hbmQgdG8uIAEAKAEBAAAAAQH/////AAAAAA==";
		#endregion
		
		#region Event Callbacks
		/// <remarks />
		public ChokeMoveMethodStateMethodCallHandler OnCall;
		#endregion
		
		#region Overridden Methods
		/// <remarks />
		protected override void Initialize(ISystemContext context)
		{
			Initialize(context, InitializationString);
			InitializeOptionalChildren(context);
		}

		/// <remarks />
		protected override void InitializeOptionalChildren(ISystemContext context)
		{
			base.InitializeOptionalChildren(context);
		}
		
		protected override ServiceResult Call(ISystemContext context, NodeId objectId, IList< object > inputArguments, IList< object > outputArguments)
		{
			if (OnCall == null)
			{
				return base.Call(context, objectId, inputArguments, outputArguments);
			}
			
			ServiceResult error = null;
			
			System.Single Position = (System.Single)inputArguments[0];
			System.Boolean OverrideInterlock = (System.Boolean)inputArguments[1];
			Opc.MDIS.SEMEnum SEM = (Opc.MDIS.SEMEnum)inputArguments[2];
			

			if (OnCall != null)
			{
				error = OnCall(
				    context,
				    this,
				    objectId,
				    Position,
				    OverrideInterlock,
				    SEM
				);
				
			}

			return error;
		}
		#endregion
	}

	/// <summary>
	/// Used to provide arguments when the called event is raised.
	/// </summary>
	public delegate ServiceResult ChokeMoveMethodStateMethodCallHandler(
		ISystemContext context,
		MethodState method,
		NodeId objectId,
		System.Single Position,
		System.Boolean OverrideInterlock,
		Opc.MDIS.SEMEnum SEM
	);
	#endif
	#endregion
	
	
}
