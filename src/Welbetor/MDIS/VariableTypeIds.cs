namespace Welbetor.MDIS
{
    using Opc.Ua;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableTypeIds
    {
        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType VariableType.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveInterlockVariableType = new ExpandedNodeId(957u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
    }
}
