/*
 * Checks that the server built from the instance model exposes the expected devices and children.
 * A node found by id and the same node found by browse path must be the identical object. The
 * tests also check that EnableDisable works on every device kind, that missing arguments and the
 * injected NextMethodError are refused, and that disabled valves and out-of-range choke moves are
 * rejected. Each test builds its own ServerTestSupport, so no state carries from one test to the
 * next.
 */
using System.Linq;
using Instance.MDIS;
using Opc.MDIS;
using Opc.Ua;
using Xunit;

namespace Welbetor.MDIS.Tests
{
    public class ServerTests
    {
        [Fact]
        public void TheServerHoldsTheDevicesOfTheInstanceModelWithTheChildrenTheyUse()
        {
            ServerTestSupport server = new ServerTestSupport();

            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve01);
            // Assert.Same demands the identical object, not just equal ids.
            Assert.Same(valve, server.Browse<NodeState>("TestObjects", "Valves", "Valve01"));
            // Five inputs match the call order used elsewhere: command, override interlock, SEM,
            // signature, shutdown.
            Assert.Equal(5, valve.Move.InputArguments.Value.Length);
            // The method node carries the instance id Methods.Valve01_Move in the valve's own
            // namespace index.
            Assert.Equal(new NodeId(Methods.Valve01_Move, valve.NodeId.NamespaceIndex), valve.Move.NodeId);
            Assert.NotNull(valve.Position);
            // Devices start enabled, which the EnableDisable tests below rely on when they pass
            // false.
            Assert.True(valve.Enabled.Value);
            Assert.NotNull(valve.EnableDisable);

            WelbetorChokeObjectState choke = server.Find<WelbetorChokeObjectState>(ObjectIds.Choke01);
            Assert.NotNull(choke.CalculatedPosition);
            Assert.NotNull(choke.Step.InputArguments);
            Assert.NotNull(choke.Abort);
            Assert.Equal(ExpandedNodeId.ToNodeId(ObjectTypeIds.WelbetorChokeObjectType, server.Server.NamespaceUris), choke.TypeDefinitionId);

            WelbetorInstrumentObjectState instrument = server.Find<WelbetorInstrumentObjectState>(ObjectIds.Instrument01);
            Assert.NotNull(instrument.ProcessVariable);
            Assert.NotNull(instrument.LLlimit);
            Assert.NotNull(server.Find<WelbetorDigitalInstrumentObjectState>(ObjectIds.Digital01).State);

            // The Well1 tree devices are reached only by browse path and use the MDIS base types.
            MDISValveObjectState wellValve = server.Browse<MDISValveObjectState>("Well1", "Tree", "AMV85101");
            Assert.NotNull(wellValve.Move);
            Assert.NotNull(wellValve.EnableDisable);
            Assert.NotNull(server.Browse<MDISChokeObjectState>("Well1", "Tree", "PCV85101").Move);

            SimulationSettingsState settings = server.Find<SimulationSettingsState>(ObjectIds.SimulationSettings);
            // The settings node is the same object the manager holds, so tests that write
            // m_SimulationSettings change what clients see.
            Assert.Same(server.Manager.m_SimulationSettings, settings);
            // 2000 matches the 2000 ms step after which SimulationTests expects a digital to
            // toggle.
            Assert.Equal(2000, settings.DigitalRate.Value);

            FaultInformationConditionState powerFault = server.Find<FaultInformationConditionState>(ObjectIds.Valve05_Faults_PowerFault);
            Assert.Equal(0x30FFu, powerFault.FaultCode.Value);
            Assert.Equal("Power Failure", powerFault.Message.Value.Text);
            WelbetorValveObjectState valve05 = server.Find<WelbetorValveObjectState>(ObjectIds.Valve05);
            // The condition must be both listed in m_ListOfFaults and a child of the Faults folder
            // under the name PowerFault.
            Assert.Contains(powerFault, valve05.m_ListOfFaults);
            Assert.Same(powerFault, valve05.Faults.FindChild(server.Context, "PowerFault"));
            Assert.Equal(0x3DDu, server.Find<WarningInformationConditionState>(ObjectIds.Valve05_Warnings_RedundantLink).WarningCode.Value);
        }

        [Fact]
        public void EnableDisableOnEachDeviceKindSetsEnabledAndReportsTheAuditEvent()
        {
            ServerTestSupport server = new ServerTestSupport();
            NodeId auditType = ExpandedNodeId.ToNodeId(ObjectTypeIds.AuditMDISEnableDisableEventType, server.Server.NamespaceUris);

            foreach (ExpandedNodeId id in new[] { ObjectIds.Valve01, ObjectIds.Choke01, ObjectIds.Instrument01, ObjectIds.Digital01 })
            {
                MDISBaseObjectState device = server.Find<MDISBaseObjectState>(id);
                // Cleared per device so the Single check sees only this call's audit event.
                server.Events.Clear();

                Assert.Equal(StatusCodes.Good, server.Call(device, "EnableDisable", false).StatusCode);

                Assert.False(device.Enabled.Value);
                // Exactly one audit event is expected, naming this device as its source, with
                // Status true.
                ReportedEventAssert.Single(server, auditType, device, true);
            }

            MDISValveObjectState wellValve = server.Browse<MDISValveObjectState>("Well1", "Tree", "AMV85101");
            Assert.Equal(StatusCodes.Good, server.Call(wellValve, "EnableDisable", false).StatusCode);
            Assert.False(wellValve.Enabled.Value);
        }

        [Fact]
        public void EnableDisableRejectsAMissingArgumentAndTheInjectedError()
        {
            ServerTestSupport server = new ServerTestSupport();
            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve01);
            MDISValveObjectState wellValve = server.Browse<MDISValveObjectState>("Well1", "Tree", "AMV85101");

            // A call without the Boolean argument is refused with BadArgumentsMissing on both
            // valve kinds.
            Assert.Equal(StatusCodes.BadArgumentsMissing, server.Call(valve, "EnableDisable").StatusCode);
            Assert.Equal(StatusCodes.BadArgumentsMissing, server.Call(wellValve, "EnableDisable").StatusCode);

            server.Events.Clear();
            // NextMethodError is one-shot. The call fails, the flag resets to false, Enabled stays
            // true, and a single audit event still reports Status false; the next call then
            // succeeds.
            server.Manager.m_SimulationSettings.NextMethodError.Value = true;
            Assert.Equal(StatusCodes.BadUnexpectedError, server.Call(valve, "EnableDisable", false).StatusCode);
            Assert.False(server.Manager.m_SimulationSettings.NextMethodError.Value);
            Assert.True(valve.Enabled.Value);
            Assert.False((bool)server.Events.Single().Fields["Status"]);
            Assert.Equal(StatusCodes.Good, server.Call(valve, "EnableDisable", false).StatusCode);
            Assert.False(valve.Enabled.Value);

            server.Manager.m_SimulationSettings.NextMethodError.Value = true;
            // The same one-shot flag also applies to the MDIS well valve.
            Assert.Equal(StatusCodes.BadUnexpectedError, server.Call(wellValve, "EnableDisable", false).StatusCode);
            Assert.False(server.Manager.m_SimulationSettings.NextMethodError.Value);
        }

        [Fact]
        public void MovesAreRefusedWhileDisabledAndOutsideTheChokeRange()
        {
            ServerTestSupport server = new ServerTestSupport();
            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve01);
            WelbetorChokeObjectState choke = server.Find<WelbetorChokeObjectState>(ObjectIds.Choke01);
            // Disables the valve first; the result is not checked here.
            server.Call(valve, "EnableDisable", false);

            // Even a refused Move sets CommandRejected and records Open as the LastCommand.
            Assert.Equal(StatusCodes.BadInvalidState, server.Call(valve, "Move", CommandEnum.Open, false, SEMEnum.Auto, false, false).StatusCode);
            Assert.True(valve.CommandRejected.Value);
            Assert.Equal(CommandEnum.Open, valve.LastCommand.Value);

            // The choke is still enabled, so 120 is refused for its range alone, and m_Simulate
            // stays false, so no movement starts.
            Assert.Equal(StatusCodes.BadInvalidState, server.Call(choke, "Move", 120f, false, SEMEnum.Auto).StatusCode);
            Assert.True(choke.CommandRejected.Value);
            Assert.False(choke.m_Simulate);
        }
    }

    internal static class ReportedEventAssert
    {
        /// <summary>
        /// Assert.Single fails unless exactly one event was collected since the last clear.
        /// </summary>
        public static void Single(ServerTestSupport server, NodeId eventType, NodeState source, bool status)
        {
            Opc.Ua.Server.ReportedEvent reported = Assert.Single(server.Events);
            Assert.Equal(eventType, reported.EventType);
            // Audit events are expected to hold the source node object itself under SourceNode,
            // compared by reference.
            Assert.Same(source, reported.Fields["SourceNode"]);
            Assert.Equal(status, reported.Fields["Status"]);
        }
    }
}
