namespace Instance2.MDIS {
    using System;
    
    
    /// <summary>
    /// A class that declares constants for all Methods in the Model Design.
    /// </summary>
    /// <remarks>
    /// For each Method a constant is defined for it's unique NodeId within namespace.
    /// That NodeId a ExpandedNodeId instance which is a structure that extends NodeId by
    /// adding a URI/Index instead of a namespace table offset.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class MethodIds {
        
        /// <summary>
        /// The identifier for the Valve01_Faults_FaultInformationConditionPlaceholder_Disable Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Disable = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Faults_FaultInformationConditionPlaceholder_Enable Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_Enable = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Faults_FaultInformationConditionPlaceholder_AddComment Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Faults_FaultInformationConditionPlaceholder_AddComment = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Warnings_WarningInformationConditionPlaceholder_Disable Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Disable = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Warnings_WarningInformationConditionPlaceholder_Enable Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_Enable = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Warnings_WarningInformationConditionPlaceholder_AddComment Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Warnings_WarningInformationConditionPlaceholder_AddComment = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01_Move Method.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01_Move = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
    }
}
