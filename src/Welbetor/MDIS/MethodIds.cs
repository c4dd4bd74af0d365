using Opc.Ua;


namespace Welbetor.MDIS
{
    #region Method Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class MethodIds
    {
        public static readonly ExpandedNodeId WelbetorValveObjectType_EnableDisable = new ExpandedNodeId(1043u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorValveObjectType_Move = new ExpandedNodeId(1128u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_EnableDisable = new ExpandedNodeId(1514u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_EnableDisable = new ExpandedNodeId(1428u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorChokeObjectType_EnableDisable = new ExpandedNodeId(1326u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Move = new ExpandedNodeId(1411u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Step = new ExpandedNodeId(1413u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Abort = new ExpandedNodeId(1415u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
    }
    #endregion
}
