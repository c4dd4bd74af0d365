/*
 * Drives the simulation by hand with Manager.Simulate, passing the elapsed milliseconds, since the
 * timer is stopped. The tests cover valve moves and their completion event, interlock, shutdown
 * and signature rules, and one-shot fault and warning injection. They also cover choke moves,
 * steps and aborts, instrument limit flags, digital toggling, and the FaultNode, WarningNode and
 * SimulateError settings. A move is accepted by a Call and only progresses on later Simulate
 * ticks; a first 1000 ms tick shows it as Moving.
 */
using System;
using System.Linq;
using Instance.MDIS;
using Opc.MDIS;
using Opc.Ua;
using Xunit;

namespace Welbetor.MDIS.Tests
{
    public class SimulationTests
    {
        /// <summary>
        /// Condition event types are built from their numeric ids and the MDIS namespace URI, then
        /// resolved by EventsOf through the server's namespace table.
        /// </summary>
        private static readonly ExpandedNodeId FaultConditionType = new ExpandedNodeId(ObjectTypes.FaultInformationConditionType, Instance.MDIS.Namespaces.MDIS);
        private static readonly ExpandedNodeId WarningConditionType = new ExpandedNodeId(ObjectTypes.WarningInformationConditionType, Instance.MDIS.Namespaces.MDIS);

        /// <summary>
        /// Keeps the five-argument order of Move, with SEM always Auto.
        /// </summary>
        private static ServiceResult Move(ServerTestSupport server, MDISValveObjectState valve, CommandEnum command, bool overrideInterlock = false, bool signature = false, bool shutdown = false)
        {
            return server.Call(valve, "Move", command, overrideInterlock, SEMEnum.Auto, signature, shutdown);
        }

        /// <summary>
        /// The first 1000 ms tick starts the move and 30000 ms more lets it reach its end. Only
        /// acceptance of the command is asserted here, not the final position.
        /// </summary>
        private static void MoveToEnd(ServerTestSupport server, MDISValveObjectState valve, CommandEnum command)
        {
            Assert.Equal(StatusCodes.Good, Move(server, valve, command).StatusCode);
            server.Manager.Simulate(1000);
            server.Manager.Simulate(30000);
        }

        [Fact]
        public void AValveOpenMovesUntilOpenAndReportsItsCompletion()
        {
            ServerTestSupport server = new ServerTestSupport();
            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve01);
            // Closing first makes the following Open start from Closed, and the clear drops the
            // close's events.
            MoveToEnd(server, valve, CommandEnum.Close);
            Assert.Equal(ValvePositionEnum.Closed, valve.Position.Value);
            server.Events.Clear();

            Assert.Equal(StatusCodes.Good, Move(server, valve, CommandEnum.Open).StatusCode);
            server.Manager.Simulate(1000);
            Assert.Equal(ValvePositionEnum.Moving, valve.Position.Value);
            Assert.Equal(CommandEnum.Open, valve.LastCommand.Value);
            // A second command while the valve is Moving is refused with BadInvalidState.
            Assert.Equal(StatusCodes.BadInvalidState, Move(server, valve, CommandEnum.Close).StatusCode);
            Assert.Empty(server.EventsOf(ObjectTypeIds.ValveMoveCompleteType));

            server.Manager.Simulate(30000);

            Assert.Equal(ValvePositionEnum.Open, valve.Position.Value);
            // Move-complete events carry the valve's NodeId under SourceNode, not the node object.
            Assert.Same(valve.NodeId, server.EventsOf(ObjectTypeIds.ValveMoveCompleteType).Single().Fields["SourceNode"]);
            // 2 = the accepted Open plus the refused Close, so a rejected move is audited too.
            Assert.Equal(2, server.EventsOf(ObjectTypeIds.AuditMDISValveMoveEventType).Length);
        }

        [Fact]
        public void InterlocksShutdownAndSignatureFollowTheirRules()
        {
            ServerTestSupport server = new ServerTestSupport();
            MDISValveObjectState wellValve = server.Browse<MDISValveObjectState>("Well1", "Tree", "AMV85101");
            // With the defeatable open interlock set, Open fails with BadUnexpectedError unless
            // override is true. An accepted command resets CommandRejected.
            wellValve.DefeatableOpenInterlock.Value = true;

            Assert.Equal(StatusCodes.BadUnexpectedError, Move(server, wellValve, CommandEnum.Open).StatusCode);
            Assert.True(wellValve.CommandRejected.Value);
            Assert.Equal(StatusCodes.Good, Move(server, wellValve, CommandEnum.Open, overrideInterlock: true).StatusCode);
            Assert.False(wellValve.CommandRejected.Value);

            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve02);
            valve.NonDefeatableCloseInterlock.Value = true;
            // Even a non-defeatable close interlock lets a Close through with override and
            // shutdown set, and that command reports one shutdown audit event.
            Assert.Equal(StatusCodes.Good, Move(server, valve, CommandEnum.Close, overrideInterlock: true, shutdown: true).StatusCode);
            Assert.Single(server.EventsOf(ObjectTypeIds.AuditMDISValveShutdownEventType));
            server.Manager.Simulate(1000);
            server.Manager.Simulate(30000);
            Assert.Equal(ValvePositionEnum.Closed, valve.Position.Value);
            // Cleared so the following Open is not held by an interlock.
            valve.NonDefeatableCloseInterlock.Value = false;

            // The signature status stays NotAvailable after 1000 ms and after the valve is Open at
            // 31000 ms in total. It reads Completed only after a further 30000 ms.
            Assert.Equal(StatusCodes.Good, Move(server, valve, CommandEnum.Open, signature: true).StatusCode);
            server.Manager.Simulate(1000);
            Assert.Equal(SignatureStatusEnum.NotAvailable, valve.SignatureRequestStatus.Value);
            server.Manager.Simulate(30000);
            Assert.Equal(ValvePositionEnum.Open, valve.Position.Value);
            Assert.Equal(SignatureStatusEnum.NotAvailable, valve.SignatureRequestStatus.Value);
            server.Manager.Simulate(30000);
            Assert.Equal(SignatureStatusEnum.Completed, valve.SignatureRequestStatus.Value);
        }

        [Fact]
        public void TheNextMethodFaultAndWarningRaiseTheirConditionsDuringTheNextMove()
        {
            ServerTestSupport server = new ServerTestSupport();
            SimulationSettingsState settings = server.Manager.m_SimulationSettings;
            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve05);
            MoveToEnd(server, valve, CommandEnum.Close);
            server.Events.Clear();

            // NextMethodFault is consumed by the accepted Move itself, before any simulation tick.
            settings.NextMethodFault.Value = true;
            Assert.Equal(StatusCodes.Good, Move(server, valve, CommandEnum.Open, signature: true).StatusCode);
            Assert.False(settings.NextMethodFault.Value);
            server.Manager.Simulate(1000);
            // After 13000 ms in total, the move ends faulted. The valve still reads Closed, the
            // signature has Failed, the first fault condition is retained, and no move-complete
            // event is reported.
            server.Manager.Simulate(12000);

            Assert.True(valve.Fault.Value);
            Assert.Equal(ValvePositionEnum.Closed, valve.Position.Value);
            Assert.Equal(SignatureStatusEnum.Failed, valve.SignatureRequestStatus.Value);
            Assert.True(valve.m_ListOfFaults[0].Retain.Value);
            Assert.Same(valve.NodeId, server.EventsOf(FaultConditionType).Single().Fields["SourceNode"]);
            Assert.Empty(server.EventsOf(ObjectTypeIds.ValveMoveCompleteType));

            settings.NextMethodWarning.Value = true;
            // With NextMethodWarning set, the move still completes to Open, but the Warning flag
            // is raised. The warning condition event counts once since the clear after the first
            // close.
            MoveToEnd(server, valve, CommandEnum.Open);

            Assert.True(valve.Warning.Value);
            Assert.Equal(ValvePositionEnum.Open, valve.Position.Value);
            Assert.Single(server.EventsOf(WarningConditionType));
        }

        [Fact]
        public void AChokeMovesStepsAndAborts()
        {
            ServerTestSupport server = new ServerTestSupport();
            WelbetorChokeObjectState choke = server.Find<WelbetorChokeObjectState>(ObjectIds.Choke01);

            // The setpoint is a float; after the first tick the choke reports Moving.
            Assert.Equal(StatusCodes.Good, server.Call(choke, "Move", 50f, false, SEMEnum.Auto).StatusCode);
            server.Manager.Simulate(1000);
            Assert.Equal(ChokeMoveEnum.Moving, choke.Moving.Value);
            // At most 200 ticks of 5000 ms bound the wait, so a choke that never stops fails the
            // test instead of hanging it.
            for (int step = 0; step < 200 && choke.Moving.Value == ChokeMoveEnum.Moving; step++)
            {
                server.Manager.Simulate(5000);
            }
            Assert.Equal(ChokeMoveEnum.Stopped, choke.Moving.Value);
            // The stop must land within 0.5 of the 50 setpoint.
            Assert.InRange(choke.CalculatedPosition.Value, 49.5f, 50.5f);
            // Baseline for the step counts checked below.
            short steps = choke.PositionInSteps.Value;

            // The cast keeps the boxed argument a short rather than an int. Two 5000 ms ticks
            // after the starting tick move exactly 2 steps and stop the choke.
            Assert.Equal(StatusCodes.Good, server.Call(choke, "Step", ChokeCommandEnum.Open, (short)2, false, SEMEnum.Auto).StatusCode);
            server.Manager.Simulate(1000);
            server.Manager.Simulate(5000);
            server.Manager.Simulate(5000);
            Assert.Equal(steps + 2, choke.PositionInSteps.Value);
            Assert.Equal(ChokeMoveEnum.Stopped, choke.Moving.Value);

            Assert.Equal(StatusCodes.Good, server.Call(choke, "Move", 0f, false, SEMEnum.Auto).StatusCode);
            server.Manager.Simulate(1000);
            // Abort after only the starting tick stops the choke at once. The further 5000 ms
            // leaves the count at steps + 2, and a second Abort while stopped returns
            // BadUnexpectedError.
            Assert.Equal(StatusCodes.Good, server.Call(choke, "Abort").StatusCode);
            Assert.Equal(ChokeMoveEnum.Stopped, choke.Moving.Value);
            server.Manager.Simulate(5000);
            Assert.Equal(steps + 2, choke.PositionInSteps.Value);
            Assert.Equal(StatusCodes.BadUnexpectedError, server.Call(choke, "Abort").StatusCode);
        }

        [Fact]
        public void InstrumentsAndDigitalsChangeUnlessTheirSimulationIsOff()
        {
            ServerTestSupport server = new ServerTestSupport();
            SimulationSettingsState settings = server.Manager.m_SimulationSettings;
            WelbetorInstrumentObjectState instrument = server.Find<WelbetorInstrumentObjectState>(ObjectIds.Instrument01);
            WelbetorDigitalInstrumentObjectState digital = server.Find<WelbetorDigitalInstrumentObjectState>(ObjectIds.Digital01);

            instrument.ProcessVariable.Value = 97;
            server.Manager.Simulate(1000);
            // A tick changes the process variable, and a high value sets HH and H while clearing
            // L.
            Assert.NotEqual(97, instrument.ProcessVariable.Value);
            Assert.True(instrument.HHlimit.Value && instrument.Hlimit.Value && !instrument.Llimit.Value);
            instrument.ProcessVariable.Value = 3;
            server.Manager.Simulate(1000);
            // A low value sets LL and L and clears H.
            Assert.True(instrument.LLlimit.Value && instrument.Llimit.Value && !instrument.Hlimit.Value);

            // With SimulateInstrumentOff set, a tick leaves the written value 50 untouched.
            settings.SimulateInstrumentOff.Value = true;
            instrument.ProcessVariable.Value = 50;
            server.Manager.Simulate(1000);
            Assert.Equal(50, instrument.ProcessVariable.Value);

            bool state = digital.State.Value;
            // 2000 ms, the DigitalRate, toggles the state, and a further 1000 ms does not.
            server.Manager.Simulate(2000);
            Assert.Equal(!state, digital.State.Value);
            server.Manager.Simulate(1000);
            Assert.Equal(!state, digital.State.Value);
            // After TurnOffSimulation, another 2000 ms leaves the state unchanged.
            digital.TurnOffSimulation.Value = true;
            server.Manager.Simulate(2000);
            Assert.Equal(!state, digital.State.Value);
        }

        [Fact]
        public void FaultNodeAndSimulateErrorFaultTheirDevice()
        {
            ServerTestSupport server = new ServerTestSupport();
            SimulationSettingsState settings = server.Manager.m_SimulationSettings;
            WelbetorInstrumentObjectState instrument = server.Find<WelbetorInstrumentObjectState>(ObjectIds.Instrument05);
            WelbetorChokeObjectState choke = server.Find<WelbetorChokeObjectState>(ObjectIds.Choke01);
            WelbetorValveObjectState valve = server.Find<WelbetorValveObjectState>(ObjectIds.Valve09);

            // Naming a device in FaultNode faults it on the next tick. The device's first fault
            // condition is retained and reported once with the device's NodeId, and the Fault flag
            // stays set on later ticks.
            settings.FaultNode.Value = instrument.NodeId;
            server.Manager.Simulate(1000);
            FaultInformationConditionState condition = (FaultInformationConditionState)instrument.Faults.GetChildren(server.Context).First();
            Assert.True(instrument.Fault.Value);
            Assert.True(condition.Retain.Value);
            Assert.Same(instrument.NodeId, server.EventsOf(FaultConditionType).Single().Fields["SourceNode"]);
            server.Manager.Simulate(1000);
            Assert.True(instrument.Fault.Value);

            // Clearing FaultNode clears both the Fault flag and the condition's Retain on the next
            // tick.
            settings.FaultNode.Value = null;
            server.Manager.Simulate(1000);
            Assert.False(instrument.Fault.Value);
            Assert.False(condition.Retain.Value);

            settings.WarningNode.Value = choke.NodeId;
            // WarningNode raises the choke's warning, while SimulateError faults both the choke
            // and the valve on the same tick.
            choke.SimulateError.Value = true;
            valve.SimulateError.Value = true;
            server.Manager.Simulate(1000);
            Assert.True(choke.Warning.Value);
            Assert.True(choke.Fault.Value);
            Assert.True(valve.Fault.Value);
            // Resetting SimulateError clears Fault on the next tick; the choke's warning is not
            // checked because WarningNode stays set.
            choke.SimulateError.Value = false;
            valve.SimulateError.Value = false;
            server.Manager.Simulate(1000);
            Assert.False(choke.Fault.Value);
            Assert.False(valve.Fault.Value);
        }
    }
}
