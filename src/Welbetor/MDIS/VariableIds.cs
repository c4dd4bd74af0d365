namespace Welbetor.MDIS
{
    using Opc.Ua;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class VariableIds
    {
        /// <summary>
        /// The identifier for the SimulationSettingsType_SimulateDigitalOff Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_SimulateDigitalOff = new ExpandedNodeId(766u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_SimulateInstrumentOff Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_SimulateInstrumentOff = new ExpandedNodeId(767u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultNode Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_FaultNode = new ExpandedNodeId(769u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_WarningNode Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_WarningNode = new ExpandedNodeId(770u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodError Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_NextMethodError = new ExpandedNodeId(758u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodFault Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_NextMethodFault = new ExpandedNodeId(759u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodWarning Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_NextMethodWarning = new ExpandedNodeId(760u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultDelayMin Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_FaultDelayMin = new ExpandedNodeId(761u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultDelayMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_FaultDelayMax = new ExpandedNodeId(762u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_SignatureDelayMin Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_SignatureDelayMin = new ExpandedNodeId(763u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_SignatureDelayMax Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_SignatureDelayMax = new ExpandedNodeId(764u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_MoveCompleteDiv Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_MoveCompleteDiv = new ExpandedNodeId(765u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the SimulationSettingsType_DigitalRate Variable.
        /// </summary>
        public static readonly ExpandedNodeId SimulationSettingsType_DigitalRate = new ExpandedNodeId(768u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISValveEventType_Position Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISValveEventType_Position = new ExpandedNodeId(823u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISValveEventType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISValveEventType_Fault = new ExpandedNodeId(824u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_CalculatedPosition Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISChokeEventType_CalculatedPosition = new ExpandedNodeId(880u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_PositionInSteps Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISChokeEventType_PositionInSteps = new ExpandedNodeId(881u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_Moving Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISChokeEventType_Moving = new ExpandedNodeId(882u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId AuditMDISChokeEventType_Fault = new ExpandedNodeId(883u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Defeatable Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveInterlockVariableType_Defeatable = new ExpandedNodeId(958u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Open Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveInterlockVariableType_Open = new ExpandedNodeId(959u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Close Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveInterlockVariableType_Close = new ExpandedNodeId(960u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the CustomWarningInformationConditionType_AdditionalWarningCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId CustomWarningInformationConditionType_AdditionalWarningCode = new ExpandedNodeId(999u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the CustomFaultInformationConditionType_AdditionalFaultCode Variable.
        /// </summary>
        public static readonly ExpandedNodeId CustomFaultInformationConditionType_AdditionalFaultCode = new ExpandedNodeId(1038u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_Fault = new ExpandedNodeId(1040u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Warning Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_Warning = new ExpandedNodeId(1041u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Position Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_Position = new ExpandedNodeId(1120u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_CommandRejected Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_CommandRejected = new ExpandedNodeId(1121u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_SignatureRequestStatus Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_SignatureRequestStatus = new ExpandedNodeId(1122u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_LastCommand Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_LastCommand = new ExpandedNodeId(1123u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_NonDefeatableOpenInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_NonDefeatableOpenInterlock = new ExpandedNodeId(1124u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_DefeatableOpenInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_DefeatableOpenInterlock = new ExpandedNodeId(1125u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_NonDefeatableCloseInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_NonDefeatableCloseInterlock = new ExpandedNodeId(1126u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_DefeatableCloseInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_DefeatableCloseInterlock = new ExpandedNodeId(1127u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_OpenTimeDuration Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_OpenTimeDuration = new ExpandedNodeId(1132u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_CloseTimeDuration Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_CloseTimeDuration = new ExpandedNodeId(1133u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_SimulateError Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_SimulateError = new ExpandedNodeId(1134u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_ExtraDiagnostic = new ExpandedNodeId(1135u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_ExtraStuff Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorValveObjectType_ExtraStuff = new ExpandedNodeId(1136u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_Fault = new ExpandedNodeId(1511u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Warning Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_Warning = new ExpandedNodeId(1512u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ProcessVariable Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_ProcessVariable = new ExpandedNodeId(1591u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_HHlimit Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_HHlimit = new ExpandedNodeId(1597u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Hlimit Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_Hlimit = new ExpandedNodeId(1598u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Llimit Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_Llimit = new ExpandedNodeId(1599u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_LLlimit Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_LLlimit = new ExpandedNodeId(1600u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_SimulateError Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_SimulateError = new ExpandedNodeId(1605u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_TurnOffSimulation Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_TurnOffSimulation = new ExpandedNodeId(1606u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_ExtraDiagnostic = new ExpandedNodeId(1607u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ExtraStuff Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorInstrumentObjectType_ExtraStuff = new ExpandedNodeId(1608u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_Fault = new ExpandedNodeId(1425u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_Warning Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_Warning = new ExpandedNodeId(1426u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_State Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_State = new ExpandedNodeId(1505u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_SimulateError Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_SimulateError = new ExpandedNodeId(1506u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_TurnOffSimulation Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_TurnOffSimulation = new ExpandedNodeId(1507u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_ExtraDiagnostic = new ExpandedNodeId(1508u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_ExtraStuff Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorDigitalInstrumentObjectType_ExtraStuff = new ExpandedNodeId(1509u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Fault Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Fault = new ExpandedNodeId(1323u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Warning Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Warning = new ExpandedNodeId(1324u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_CalculatedPosition Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_CalculatedPosition = new ExpandedNodeId(1403u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_PositionInSteps Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_PositionInSteps = new ExpandedNodeId(1404u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Moving Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_Moving = new ExpandedNodeId(1405u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_CommandRejected Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_CommandRejected = new ExpandedNodeId(1406u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_NonDefeatableOpenInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_NonDefeatableOpenInterlock = new ExpandedNodeId(1407u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_DefeatableOpenInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_DefeatableOpenInterlock = new ExpandedNodeId(1408u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_NonDefeatableCloseInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_NonDefeatableCloseInterlock = new ExpandedNodeId(1409u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_DefeatableCloseInterlock Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_DefeatableCloseInterlock = new ExpandedNodeId(1410u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_StepDurationOpen Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_StepDurationOpen = new ExpandedNodeId(1418u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_StepDurationClose Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_StepDurationClose = new ExpandedNodeId(1419u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_TotalSteps Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_TotalSteps = new ExpandedNodeId(1420u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_SimulateError Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_SimulateError = new ExpandedNodeId(1421u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_ExtraDiagnostic = new ExpandedNodeId(1422u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_ExtraStuff Variable.
        /// </summary>
        public static readonly ExpandedNodeId WelbetorChokeObjectType_ExtraStuff = new ExpandedNodeId(1423u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
    }
}
