#pragma warning disable 1591

namespace Welbetor.MDIS
{
    #region Variable Identifiers

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class Variables
    {
        /// <summary>
        /// The identifier for the SimulationSettingsType_SimulateDigitalOff Variable.
        /// </summary>
        public const uint SimulationSettingsType_SimulateDigitalOff = 766;

        /// <summary>
        /// The identifier for the SimulationSettingsType_SimulateInstrumentOff Variable.
        /// </summary>
        public const uint SimulationSettingsType_SimulateInstrumentOff = 767;

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultNode Variable.
        /// </summary>
        public const uint SimulationSettingsType_FaultNode = 769;

        /// <summary>
        /// The identifier for the SimulationSettingsType_WarningNode Variable.
        /// </summary>
        public const uint SimulationSettingsType_WarningNode = 770;

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodError Variable.
        /// </summary>
        public const uint SimulationSettingsType_NextMethodError = 758;

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodFault Variable.
        /// </summary>
        public const uint SimulationSettingsType_NextMethodFault = 759;

        /// <summary>
        /// The identifier for the SimulationSettingsType_NextMethodWarning Variable.
        /// </summary>
        public const uint SimulationSettingsType_NextMethodWarning = 760;

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultDelayMin Variable.
        /// </summary>
        public const uint SimulationSettingsType_FaultDelayMin = 761;

        /// <summary>
        /// The identifier for the SimulationSettingsType_FaultDelayMax Variable.
        /// </summary>
        public const uint SimulationSettingsType_FaultDelayMax = 762;

        /// <summary>
        /// The identifier for the SimulationSettingsType_SignatureDelayMin Variable.
        /// </summary>
        public const uint SimulationSettingsType_SignatureDelayMin = 763;

        /// <summary>
        /// The identifier for the SimulationSettingsType_SignatureDelayMax Variable.
        /// </summary>
        public const uint SimulationSettingsType_SignatureDelayMax = 764;

        /// <summary>
        /// The identifier for the SimulationSettingsType_MoveCompleteDiv Variable.
        /// </summary>
        public const uint SimulationSettingsType_MoveCompleteDiv = 765;

        /// <summary>
        /// The identifier for the SimulationSettingsType_DigitalRate Variable.
        /// </summary>
        public const uint SimulationSettingsType_DigitalRate = 768;

        /// <summary>
        /// The identifier for the AuditMDISValveEventType_Position Variable.
        /// </summary>
        public const uint AuditMDISValveEventType_Position = 823;

        /// <summary>
        /// The identifier for the AuditMDISValveEventType_Fault Variable.
        /// </summary>
        public const uint AuditMDISValveEventType_Fault = 824;

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_CalculatedPosition Variable.
        /// </summary>
        public const uint AuditMDISChokeEventType_CalculatedPosition = 880;

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_PositionInSteps Variable.
        /// </summary>
        public const uint AuditMDISChokeEventType_PositionInSteps = 881;

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_Moving Variable.
        /// </summary>
        public const uint AuditMDISChokeEventType_Moving = 882;

        /// <summary>
        /// The identifier for the AuditMDISChokeEventType_Fault Variable.
        /// </summary>
        public const uint AuditMDISChokeEventType_Fault = 883;

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Defeatable Variable.
        /// </summary>
        public const uint WelbetorValveInterlockVariableType_Defeatable = 958;

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Open Variable.
        /// </summary>
        public const uint WelbetorValveInterlockVariableType_Open = 959;

        /// <summary>
        /// The identifier for the WelbetorValveInterlockVariableType_Close Variable.
        /// </summary>
        public const uint WelbetorValveInterlockVariableType_Close = 960;

        /// <summary>
        /// The identifier for the CustomWarningInformationConditionType_AdditionalWarningCode Variable.
        /// </summary>
        public const uint CustomWarningInformationConditionType_AdditionalWarningCode = 999;

        /// <summary>
        /// The identifier for the CustomFaultInformationConditionType_AdditionalFaultCode Variable.
        /// </summary>
        public const uint CustomFaultInformationConditionType_AdditionalFaultCode = 1038;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Fault Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_Fault = 1040;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Warning Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_Warning = 1041;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_Position Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_Position = 1120;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_CommandRejected Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_CommandRejected = 1121;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_SignatureRequestStatus Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_SignatureRequestStatus = 1122;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_LastCommand Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_LastCommand = 1123;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_NonDefeatableOpenInterlock Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_NonDefeatableOpenInterlock = 1124;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_DefeatableOpenInterlock Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_DefeatableOpenInterlock = 1125;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_NonDefeatableCloseInterlock Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_NonDefeatableCloseInterlock = 1126;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_DefeatableCloseInterlock Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_DefeatableCloseInterlock = 1127;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_OpenTimeDuration Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_OpenTimeDuration = 1132;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_CloseTimeDuration Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_CloseTimeDuration = 1133;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_SimulateError Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_SimulateError = 1134;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_ExtraDiagnostic = 1135;

        /// <summary>
        /// The identifier for the WelbetorValveObjectType_ExtraStuff Variable.
        /// </summary>
        public const uint WelbetorValveObjectType_ExtraStuff = 1136;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Fault Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_Fault = 1511;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Warning Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_Warning = 1512;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ProcessVariable Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_ProcessVariable = 1591;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_HHlimit Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_HHlimit = 1597;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Hlimit Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_Hlimit = 1598;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_Llimit Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_Llimit = 1599;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_LLlimit Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_LLlimit = 1600;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_SimulateError Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_SimulateError = 1605;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_TurnOffSimulation Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_TurnOffSimulation = 1606;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_ExtraDiagnostic = 1607;

        /// <summary>
        /// The identifier for the WelbetorInstrumentObjectType_ExtraStuff Variable.
        /// </summary>
        public const uint WelbetorInstrumentObjectType_ExtraStuff = 1608;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_Fault Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_Fault = 1425;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_Warning Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_Warning = 1426;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_State Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_State = 1505;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_SimulateError Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_SimulateError = 1506;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_TurnOffSimulation Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_TurnOffSimulation = 1507;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_ExtraDiagnostic = 1508;

        /// <summary>
        /// The identifier for the WelbetorDigitalInstrumentObjectType_ExtraStuff Variable.
        /// </summary>
        public const uint WelbetorDigitalInstrumentObjectType_ExtraStuff = 1509;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Fault Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_Fault = 1323;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Warning Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_Warning = 1324;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_CalculatedPosition Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_CalculatedPosition = 1403;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_PositionInSteps Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_PositionInSteps = 1404;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_Moving Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_Moving = 1405;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_CommandRejected Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_CommandRejected = 1406;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_NonDefeatableOpenInterlock Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_NonDefeatableOpenInterlock = 1407;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_DefeatableOpenInterlock Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_DefeatableOpenInterlock = 1408;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_NonDefeatableCloseInterlock Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_NonDefeatableCloseInterlock = 1409;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_DefeatableCloseInterlock Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_DefeatableCloseInterlock = 1410;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_StepDurationOpen Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_StepDurationOpen = 1418;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_StepDurationClose Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_StepDurationClose = 1419;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_TotalSteps Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_TotalSteps = 1420;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_SimulateError Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_SimulateError = 1421;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_ExtraDiagnostic Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_ExtraDiagnostic = 1422;

        /// <summary>
        /// The identifier for the WelbetorChokeObjectType_ExtraStuff Variable.
        /// </summary>
        public const uint WelbetorChokeObjectType_ExtraStuff = 1423;
    }
    #endregion
}
#pragma warning restore 1591
