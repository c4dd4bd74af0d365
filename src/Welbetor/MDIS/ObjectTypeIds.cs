using System;
using Opc.Ua;


namespace Welbetor.MDIS
{
    #region Object Type Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectTypeIds
    {
        public static readonly ExpandedNodeId SimulationSettingsType = new ExpandedNodeId(757u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISEventType = new ExpandedNodeId(772u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISEnableDisableEventType = new ExpandedNodeId(789u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISValveEventType = new ExpandedNodeId(806u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISValveMoveEventType = new ExpandedNodeId(825u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISValveShutdownEventType = new ExpandedNodeId(844u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISChokeEventType = new ExpandedNodeId(863u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISChokeMoveEventType = new ExpandedNodeId(884u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISChokeStepEventType = new ExpandedNodeId(905u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId AuditMDISChokeAbortEventType = new ExpandedNodeId(926u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId ValveMoveCompleteType = new ExpandedNodeId(947u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId CustomWarningInformationConditionType = new ExpandedNodeId(961u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId CustomFaultInformationConditionType = new ExpandedNodeId(1000u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorValveObjectType = new ExpandedNodeId(1039u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType = new ExpandedNodeId(1510u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType = new ExpandedNodeId(1424u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
        public static readonly ExpandedNodeId WelbetorChokeObjectType = new ExpandedNodeId(1322u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
    }
    #endregion
}
