using Opc.Ua;

namespace Instance2.MDIS
{
    #region Variable Node Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableIds
    {
        public static readonly ExpandedNodeId Valve01_Fault = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_EnableDisable_InputArguments = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_EventId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_EventType = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_SourceNode = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_SourceName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Time = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_ReceiveTime = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_LocalTime = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Message = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Severity = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_ConditionClassId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_ConditionClassName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_ConditionName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_BranchId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Retain = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_EnabledState = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_EnabledState_Id = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Quality = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Quality_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_LastSeverity = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_LastSeverity_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Comment = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Comment_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_ClientUserId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_AddComment_InputArguments = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_FaultCode = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_EventId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_EventType = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_SourceNode = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_SourceName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Time = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_ReceiveTime = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_LocalTime = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Message = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Severity = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_ConditionClassId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_ConditionClassName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_ConditionName = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_BranchId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Retain = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_EnabledState = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_EnabledState_Id = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Quality = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Quality_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_LastSeverity = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_LastSeverity_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Comment = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Comment_SourceTimestamp = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_ClientUserId = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_AddComment_InputArguments = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_WarningCode = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Position = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        public static readonly ExpandedNodeId Valve01_Move_InputArguments = new ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
    }
    #endregion
}
