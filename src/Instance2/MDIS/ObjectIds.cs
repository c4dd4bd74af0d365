namespace Instance2.MDIS {
    using System;
    
    
    /// <summary>
    /// A class that declares constants for all Objects in the Model Design.
    /// </summary>
    /// <remarks>
    /// For each Object a constant is defined for it's unique NodeId within namespace.
    /// That NodeId a ExpandedNodeId instance which is a structure that extends NodeId by
    /// adding a URI/Index instead of a namespace table offset.
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectIds {
        
        /// <summary>
        /// The identifier for the Well2 Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Well2 = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Tree Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Tree = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Downhole Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Downhole = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Hydraulics Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Hydraulics = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
        
        /// <summary>
        /// The identifier for the Valve01 Object.
        /// </summary>
        public static readonly Opc.Ua.ExpandedNodeId Valve01 = new Opc.Ua.ExpandedNodeId(0u, "http://www.dsinteroperability.com/UA/2014/12/Instance2");
    }
}
