using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using Opc.Ua;
using Opc.MDIS;

using Welbetor.MDIS;

namespace Welbetor.MDIS
{
   [System.CodeDom.Compiler.GeneratedCode("Opc.Ua.ModelCompiler", "1.0.0.0")]
   public class WelbetorChokeObjectState : MDISChokeObjectState
   {
      #region Initialization String
      private const string InitializationString = "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3" +
         "LmRzaW50ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////4RggAABAAAAAgA" +
         "fAAAAWW9rb2dhd2FDaG9rZU9iamVjdFR5cGVJbnN0YW5jZQECKgUBAioFAf////8UAAAAFWCJCg" +
         "IAAAABAAUAAABGYXVsdAECKwUALwA/KwUAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEABwAAAF" +
         "dhcm5pbmcBAiwFAC8APywFAAAAAf////8DA/////8AAAAABGGCCgQAAAABAA0AAABFbmFibGVEaX" +
         "NhYmxlAQIuBQAvAQHDAC4FAAABAQEAAAAAKQABAhUDAQAAABVgqQoCAAAAAAAOAAAASW5wdXRBcm" +
         "d1bWVudHMBAi8FAC4ARC8FAACWAQAAAAEAKgEBVAAAAAYAAABFbmFibGUAAf////8AAAAAAwAAAAA3" +
         "AAAARGlzYWJsZSB0aGUgZGV2aWNlIChmYWxzZSksIG9yIGVuYWJsZSB0aGUgZGV2aWNlICh0cnVlKQ" +
         "EAKAEBAAAAAQH/////AAAAABVgiQoCAAAAAQASAAAAQ2FsY3VsYXRlZFBvc2l0aW9uAQJ7BQAvAD" +
         "97BQAAAAr/////AwP/////AAAAABVgiQoCAAAAAQAPAAAAUG9zaXRpb25JblN0ZXBzAQJ8BQAvAD98" +
         "BQAAAAT/////AwP/////AAAAABVgiQoCAAAAAQAGAAAATW92aW5nAQJ9BQAvAD99BQAAAQFaAv////" +
         "8DA/////8AAAAAFWCJCgIAAAABAA8AAABDb21tYW5kUmVqZWN0ZWQBAn4FAC8AP34FAAAAAf////8D" +
         "A/////8AAAAAFWCJCgIAAAABABoAAABOb25EZWZlYXRhYmxlT3BlbkludGVybG9jawECfwUALwA/" +
         "fwUAAAAB/////wMD/////wAAAAAVYIkKAgAAAAEAFwAAAERlZmVhdGFibGVPcGVuSW50ZXJsb2NrAQ" +
         "KABQAvAD+ABQAAAAH/////AwP/////AAAAABVgiQoCAAAAAQAbAAAATm9uRGVmZWF0YWJsZUNsb3" +
         "NlSW50ZXJsb2NrAQKBBQAvAD+BBQAAAAH/////AwP/////AAAAABVgiQoCAAAAAQAYAAAARGVmZWF0" +
         "YWJsZUNsb3NlSW50ZXJsb2NrAQKCBQAvAD+CBQAAAAH/////AwP/////AAAAAARhggoEAAAAAQAEAA" +
         "AATW92ZQECgwUALwEBgwSDBQAAAQEBAAAAACkAAQJ0AwEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJn" +
         "dW1lbnRzAQKEBQAuAESEBQAAlgMAAAABACoBAVEAAAAIAAAAUG9zaXRpb24ACv////8AAAAAAwAAAA" +
         "AyAAAAQSBudW1iZXIgKGluIHByZXJjZW50KSBpbmRpY2F0aW5nIHRoZSBwZXJjZW50IG9wZW4BACoB" +
         "AYIAAAARAAAAT3ZlcnJpZGVJbnRlcmxvY2sAAf////8AAAAAAwAAAABaAAAAQm9vbGVhbiBpbmRpY2" +
         "F0aW5nIGlmIHRoZSBvcGVuIG9yIGNsb3NlIGNvbW1hbmQgc2hvdWxkIG92ZXJyaWRlIGFueSBkZWZl" +
         "YXQgYWJsZSBpbnRlcmxvY2tzAQAqAQFPAAAAAwAAAFNFTQEBBQD/////AAAAAAMAAAAAMwAAAFRoZS" +
         "BzZWxlY3Rpb24gb2Ygd2hpY2ggU0VNIHRvIHNlbmQgdGhlIGNvbW1hbmQgdG8uIAEAKAEBAAAAAQH/" +
         "////AAAAAARhggoEAAAAAQAEAAAAU3RlcAEChQUALwEBhQSFBQAAAQEBAAAAACkAAQKJAwEAAAAVYK" +
         "kKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQKGBQAuAESGBQAAlgQAAAABACoBAVUAAAAJAAAARGly" +
         "ZWN0aW9uAQG9Av////8AAAAAAwAAAAAzAAAAdHJ1ZSBpcyBvcGVuaW5nIGEgdmFsdmUsIGZhbHNlIG" +
         "lmIGNsb3NpbmcgdGhlIHZhbHZlAQAqAQFPAAAABQAAAFN0ZXBzAAT/////AAAAAAMAAAAAMwAAAHRy" +
         "dWUgaXMgb3BlbmluZyBhIHZhbHZlLCBmYWxzZSBpZiBjbG9zaW5nIHRoZSB2YWx2ZQEAKgEBggAAAB" +
         "EAAABPdmVycmlkZUludGVybG9jawAB/////wAAAAADAAAAAFoAAABCb29sZWFuIGluZGljYXRpbmcg" +
         "aWYgdGhlIG9wZW4gb3IgY2xvc2UgY29tbWFuZCBzaG91bGQgb3ZlcnJpZGUgYW55IGRlZmVhdCBhYm" +
         "xlIGludGVybG9ja3MBACoBAU8AAAADAAAAU0VNAQEFAP////8AAAAAAwAAAAAzAAAAVGhlIHNlbGVj" +
         "dGlvbiBvZiB3aGljaCBTRU0gdG8gc2VuZCB0aGUgY29tbWFuZCB0by4gAQAoAQEAAAABAf////8AAA" +
         "AABGGCCgQAAAABAAUAAABBYm9ydAEChwUALwEBhwSHBQAAAQEBAAAAACkAAQKeAwAAAAAVYIkKAgAA" +
         "AAEAEAAAAFN0ZXBEdXJhdGlvbk9wZW4BAooFAC4ARIoFAAABACIB/////wMD/////wAAAAAVYIkKAg" +
         "AAAAEAEQAAAFN0ZXBEdXJhdGlvbkNsb3NlAQKLBQAuAESLBQAAAQAiAf////8DA/////8AAAAAFWCJ" +
         "CgIAAAABAAoAAABUb3RhbFN0ZXBzAQKMBQAuAESMBQAAAAT/////AwP/////AAAAABVgiQoCAAAAAg" +
         "ANAAAAU2ltdWxhdGVFcnJvcgECjQUALgA/jQUAAAAB/////wMD/////wAAAAAVYIkKAgAAAAIADwAA" +
         "AEV4dHJhRGlhZ25vc3RpYwECjgUALwA/jgUAAAAM/////wMD/////wAAAAAVYIkKAgAAAAIACgAAAE" +
         "V4dHJhU3R1ZmYBAo8FAC8AP48FAAAADP////8DA/////8AAAAA";
      #endregion

      #region Private Fields
      private BaseDataVariableState<bool> m_simulateError = null;
      private BaseDataVariableState<string> m_extraDiagnostic = null;
      private BaseDataVariableState<string> m_extraStuff = null;
      #endregion

      public override void SetupObject(
          ISystemContext context, SampleNodeManager Manager)
      {
         base.SetupObject(context, Manager);

         NodeId commandTypeId = new NodeId(701u, 2);
         NodeId semTypeId = new NodeId(5u, 2);

         this.Move.OnCallMethod = new GenericMethodCalledEventHandler(ChokeMoveMethod);
         this.Move.InputArguments.Value[2].DataType = semTypeId;
         this.Abort.OnCallMethod = new GenericMethodCalledEventHandler(ChokeAbortMethod);
         if (this.Step != null)
         {
            this.Step.OnCallMethod = new GenericMethodCalledEventHandler(ChokeStepMethod);
            this.Step.InputArguments.Value[3].DataType = semTypeId;
            this.Step.InputArguments.Value[0].DataType = commandTypeId;
         }

         if (this.EnableDisable != null) this.EnableDisable.OnCallMethod = new GenericMethodCalledEventHandler(EnableMethod);

         if (!m_AllBaseInterlocks)
         {
            for (int i = 0; i < m_ListOfWelbetorInterlocks.Count; i++)
            {
               if (m_ListOfWelbetorInterlocks[i].Value)
               {
                  if (m_ListOfWelbetorInterlocks[i].Defeatable.Value)
                  {
                     if (m_ListOfWelbetorInterlocks[i].Open.Value) if (this.DefeatableOpenInterlock != null) this.DefeatableOpenInterlock.Value = true;
                     if (m_ListOfWelbetorInterlocks[i].Close.Value) if (this.DefeatableCloseInterlock != null) this.DefeatableCloseInterlock.Value = true;
                  }
                  else
                  {
                     if (m_ListOfWelbetorInterlocks[i].Open.Value) if (this.NonDefeatableOpenInterlock != null) this.NonDefeatableOpenInterlock.Value = true;
                     if (m_ListOfWelbetorInterlocks[i].Close.Value) if (this.NonDefeatableCloseInterlock != null) this.NonDefeatableCloseInterlock.Value = true;
                  }
               }
            }
         }
      }

      public ServiceResult EnableMethod(
         ISystemContext context,
         MethodState method,
         IList<object> inputArguments,
         IList<object> outputArguments)
      {
         AuditMDISEnableDisableEventState e = new AuditMDISEnableDisableEventState(null);
         e.Initialize(context,
            null,
            EventSeverity.Medium,
            new LocalizedText("Choke Enable/Disable"),
            true,
            DateTime.UtcNow);

         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);

         e.InputArguments = new PropertyState<object[]>(null);
         e.InputArguments.Value = inputArguments.ToArray();

         e.MethodId = new PropertyState<NodeId>(null);
         e.MethodId.Value = method.NodeId;

         e.Description = new LocalizedText("Choke Enable/Disable Command");
         e.Message.Value = new LocalizedText("Choke Enable/Disable Command");
         e.Status.Value = true;

         if (inputArguments.Count != 1)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Enable Command - Argument Missing  - Error");
            m_Manager.Server.ReportEvent(e);
            Utils.Trace("Choke Enable Method Argument Missing ERROR");

            return StatusCodes.BadArgumentsMissing;
         }

         bool enabled = false;
         try
         {
            enabled = Convert.ToBoolean(inputArguments[0]);
         }
         catch (Exception exc)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Enable Command - Error");
            m_Manager.Server.ReportEvent(e);
            Utils.Trace(exc, "Choke Enable Method Argument conversion ERROR");

            return StatusCodes.BadTypeMismatch;
         }

         if (m_Manager.m_SimulationSettings.NextMethodError.Value)
         {
            m_Manager.m_SimulationSettings.NextMethodError.Value = false;
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Enable Command - Error");
            m_Manager.Server.ReportEvent(e);
            m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
            Utils.Trace("Choke Enable Method Unknown Error");
            return StatusCodes.BadUnexpectedError;
         }

         if (this.Enabled != null)
         {
            this.Enabled.Value = enabled;
            m_Manager.Server.ReportEvent(e);
         }

         ClearChangeMasks(context, true);
         return ServiceResult.Good;
      }

      public ServiceResult ChokeMoveMethod(
         ISystemContext context,
         MethodState method,
         IList<object> inputArguments,
         IList<object> outputArguments)
      {
         AuditMDISChokeMoveEventState e = new AuditMDISChokeMoveEventState(null);
         e.Initialize(context,
            null,
            EventSeverity.Medium,
            new LocalizedText("Choke Move"),
            true,
            DateTime.UtcNow);

         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
         e.InputArguments = new PropertyState<object[]>(null);
         e.InputArguments.Value = inputArguments.ToArray();
         e.MethodId = new PropertyState<NodeId>(null);
         e.MethodId.Value = method.NodeId;
         e.Description = new LocalizedText("Choke Move Command");
         e.Fault = new PropertyState<bool>(null);
         e.Fault.Value = this.Fault.Value;
         e.Message.Value = new LocalizedText("Choke Move Command");
         e.CalculatedPosition = new BaseDataVariableState<float>(null);
         e.CalculatedPosition.Value = this.CalculatedPosition.Value;
         e.Moving = new BaseDataVariableState<ChokeMoveEnum>(null);
         e.PositionInSteps = new BaseDataVariableState<short>(null);
         e.Status.Value = true;

         if (inputArguments.Count != 3)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Move Command - Arguments missing");
            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = true;
            ClearChangeMasks(context, true);
            Utils.Trace("Choke Move Method Argument(s) Missing");

            return StatusCodes.BadArgumentsMissing;
         }

         bool overrideInterlock = false;
         float target;
         SEMEnum sem;
         try
         {
            try
            {
               target = Convert.ToSingle(inputArguments[0]);
               overrideInterlock = Convert.ToBoolean(inputArguments[1]);
               sem = (SEMEnum)inputArguments[2];
            }
            catch (Exception exc)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Move Command - Arguments conversion ERROR");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace(exc, "Choke Move Method Argument conversion ERROR");

               return StatusCodes.BadTypeMismatch;
            }

            bool Interlock = false;

            if (m_Simulate)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Move Command - Already in progress");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Move Method Failed- Already in progress");

               return StatusCodes.BadInvalidState;
            }

            if (this.Enabled != null)
            {
               if (this.Enabled.Value == false)
               {
                  e.Status.Value = false;
                  e.Message.Value = new LocalizedText("Choke Move Command - Choke Disabled");
                  m_Manager.Server.ReportEvent(e);
                  if (this.CommandRejected != null) this.CommandRejected.Value = true;
                  ClearChangeMasks(context, true);
                  Utils.Trace("Choke Move Method Failed- Choke Disabled");

                  return StatusCodes.BadInvalidState;
               }
            }


            if (target > 100.0 || target < 0.0)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Move Command - Invalid Postion requested");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Move Method Failed- Invalid Position Requested");
               return StatusCodes.BadInvalidState;
            }

            if (m_Manager.m_SimulationSettings.NextMethodError.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodError.Value = false;
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Move Command - Error");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
               Utils.Trace("Choke Move Method Unknown ERROR");
               return StatusCodes.BadUnexpectedError;
            }

            m_MoveTarget = target;
            if (CalculatedPosition.Value > target)
            {
               m_Open = false;
               m_Steps = ((long)(((CalculatedPosition.Value - target) / 100.0) * m_TotSteps)) + 1;
               m_MoveInc = CalculatedPosition.Value - target;
            }
            else
            {
               m_Open = true;
               m_Steps = ((long)(((target - CalculatedPosition.Value) / 100.0) * m_TotSteps)) + 1;
               m_MoveInc = target - CalculatedPosition.Value;
            }
            if (m_Steps <= 0) m_Steps = 1;
            m_MoveInc = m_MoveInc / m_Steps;

            if (m_Open)
            {
               if (NonDefeatableOpenInterlock != null) if (NonDefeatableOpenInterlock.Value) Interlock = true;
               if (DefeatableOpenInterlock != null) if (DefeatableOpenInterlock.Value) if (!overrideInterlock) Interlock = true;
            }
            else
            {
               if (NonDefeatableCloseInterlock != null) if (NonDefeatableCloseInterlock.Value) Interlock = true;
               if (DefeatableCloseInterlock != null) if (DefeatableCloseInterlock.Value) if (!overrideInterlock) Interlock = true;
            }
            if (Interlock)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Move Command NOT allowed - Interlocked");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Move Command NOT allowed - Interlocked");

               return StatusCodes.BadUnexpectedError;
            }

            if (m_Open)
            {
               m_MoveCount = m_NumTickPerStepOpen + 1000;
            }
            else
            {
               m_MoveCount = m_NumTickPerStepClose + 1000;
            }

            if (m_Manager.m_SimulationSettings.NextMethodFault.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodFault.Value = false;
               m_ErrorFlag = true;
               m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMin.Value;
               m_MoveErrorCount += (int)Math.Floor(rnd.NextDouble() * 10000.0);
               if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value) m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
               Utils.Trace("Choke Move Method Fault set - delay {0}", m_MoveErrorCount);
            }
            if (m_Manager.m_SimulationSettings.NextMethodWarning.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
               m_WarningFlag = true;
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
            }
            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = false;
            ClearChangeMasks(context, true);
            m_MoveStart = 1000;
            m_Simulate = true;
         }
         catch (Exception ex)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Move Command Unexpected Error");
            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = true;
            ClearChangeMasks(context, true);
            Utils.Trace(ex, "Error Processing Choke Move Command");
            return StatusCodes.BadUnexpectedError;
         }
         return ServiceResult.Good;
      }

      public ServiceResult ChokeStepMethod(
         ISystemContext context,
         MethodState method,
         IList<object> inputArguments,
         IList<object> outputArguments)
      {
         AuditMDISChokeStepEventState e = new AuditMDISChokeStepEventState(null);
         e.Initialize(context,
            null,
            EventSeverity.Medium,
            new LocalizedText("Choke Move"),
            true,
            DateTime.UtcNow);

         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
         e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
         e.InputArguments = new PropertyState<object[]>(null);
         e.InputArguments.Value = inputArguments.ToArray();
         e.MethodId = new PropertyState<NodeId>(null);
         e.MethodId.Value = method.NodeId;
         e.Description = new LocalizedText("Choke Move Command");
         e.Fault = new PropertyState<bool>(null);
         e.Fault.Value = this.Fault.Value;
         e.Message.Value = new LocalizedText("Choke Move Command");
         e.CalculatedPosition = new BaseDataVariableState<float>(null);
         e.CalculatedPosition.Value = this.CalculatedPosition.Value;
         e.Moving = new BaseDataVariableState<ChokeMoveEnum>(null);
         e.PositionInSteps = new BaseDataVariableState<short>(null);
         e.Status.Value = true;

         if (inputArguments.Count != 4)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Step Command - Arguments missing");
            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = true;
            ClearChangeMasks(context, true);
            Utils.Trace("Choke Step Method Argument(s) Missing");

            return StatusCodes.BadArgumentsMissing;
         }

         ChokeCommandEnum cmd;
         bool overrideInterlock = false;
         SEMEnum sem;
         Int16 numSteps;

         try
         {
            try
            {
               cmd = (ChokeCommandEnum)inputArguments[0];
               numSteps = Convert.ToInt16(inputArguments[1]);
               overrideInterlock = Convert.ToBoolean(inputArguments[2]);
               sem = (SEMEnum)inputArguments[3];
            }
            catch (Exception exc)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Step Command - Arguments conversion ERROR");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace(exc, "Choke step Method Argument conversion ERROR");

               return StatusCodes.BadTypeMismatch;
            }

            bool Interlock = false;

            if (m_Simulate)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Step Command - Move Already in progress");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Step Method Failed- Already in progress");

               return StatusCodes.BadInvalidState;
            }


            if (numSteps > m_TotSteps || numSteps < 0)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Step Command - Invalid - in motion");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Step Method Failed- Invalid - in motion");
               return StatusCodes.BadInvalidState;
            }

            if (m_Manager.m_SimulationSettings.NextMethodError.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodError.Value = false;
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Step Command - Error");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
               Utils.Trace("Choke Step Method Unknown Error");
               return StatusCodes.BadUnexpectedError;
            }


            m_Open = false;
            if (cmd == ChokeCommandEnum.Open) m_Open = true;
            m_Steps = numSteps;
            m_MoveInc = (float)(100.0 / m_TotSteps);

            if (m_Open)
            {
               if (NonDefeatableOpenInterlock != null) if (NonDefeatableOpenInterlock.Value) Interlock = true;
               if (DefeatableOpenInterlock != null) if (DefeatableOpenInterlock.Value) if (!overrideInterlock) Interlock = true;
            }
            else
            {
               if (NonDefeatableCloseInterlock != null) if (NonDefeatableCloseInterlock.Value) Interlock = true;
               if (DefeatableCloseInterlock != null) if (DefeatableCloseInterlock.Value) if (!overrideInterlock) Interlock = true;
            }
            if (Interlock)
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Step Command NOT allowed - Interlocked");
               m_Manager.Server.ReportEvent(e);
               if (this.CommandRejected != null) this.CommandRejected.Value = true;
               ClearChangeMasks(context, true);
               Utils.Trace("Choke Step Command NOT allowed - Interlocked");

               return StatusCodes.BadUnexpectedError;
            }

            if (m_Open)
            {
               m_MoveCount = m_NumTickPerStepOpen + 1000;
            }
            else
            {
               m_MoveCount = m_NumTickPerStepClose + 1000;
            }

            if (m_Manager.m_SimulationSettings.NextMethodFault.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodFault.Value = false;
               m_ErrorFlag = true;
               m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMin.Value;
               m_MoveErrorCount += (int)Math.Floor(rnd.NextDouble() * 10000.0);
               if (m_MoveErrorCount > m_Manager.m_SimulationSettings.FaultDelayMax.Value) m_MoveErrorCount = m_Manager.m_SimulationSettings.FaultDelayMax.Value;
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
            }

            if (m_Manager.m_SimulationSettings.NextMethodWarning.Value)
            {
               m_Manager.m_SimulationSettings.NextMethodWarning.Value = false;
               m_WarningFlag = true;
               m_Manager.m_SimulationSettings.ClearChangeMasks(context, true);
            }

            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = false;
            ClearChangeMasks(context, true);
            m_MoveStart = 1000;
            m_Simulate = true;
         }
         catch (Exception ex)
         {
            e.Status.Value = false;
            e.Message.Value = new LocalizedText("Choke Step Command Unexpected Error");
            m_Manager.Server.ReportEvent(e);
            if (this.CommandRejected != null) this.CommandRejected.Value = true;
            ClearChangeMasks(context, true);
            Utils.Trace(ex, "Error Processing Choke Step Command");
            return StatusCodes.BadUnexpectedError;
         }
         return ServiceResult.Good;
      }

      public ServiceResult ChokeAbortMethod(
         ISystemContext context,
         MethodState method,
         IList<object> inputArguments,
         IList<object> outputArguments)
      {
         try
         {
            AuditMDISChokeAbortEventState e = new AuditMDISChokeAbortEventState(null);
            e.Initialize(context,
               null,
               EventSeverity.Medium,
               new LocalizedText("Choke Abort"),
               true,
               DateTime.UtcNow);

            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceNode, this, false);
            e.SetChildValue(context, Opc.Ua.BrowseNames.SourceName, this.BrowseName, false);
            e.InputArguments = new PropertyState<object[]>(null);
            e.InputArguments.Value = inputArguments.ToArray();
            e.MethodId = new PropertyState<NodeId>(null);
            e.MethodId.Value = method.NodeId;
            e.Description = new LocalizedText("Choke Abort Command");
            e.Fault = new PropertyState<bool>(null);
            e.Fault.Value = this.Fault.Value;
            e.Message.Value = new LocalizedText("Choke Abort Command");
            e.CalculatedPosition = new BaseDataVariableState<float>(null);
            e.CalculatedPosition.Value = this.CalculatedPosition.Value;
            e.Moving = new BaseDataVariableState<ChokeMoveEnum>(null);
            e.PositionInSteps = new BaseDataVariableState<short>(null);
            e.Status.Value = true;

            if (m_Simulate)
            {
               m_Simulate = false;
               m_MoveStart = 0;
               m_MoveCount = 0;
               m_Steps = 0;
               if (this.Moving != null) this.Moving.Value = ChokeMoveEnum.Stopped;
            }
            else
            {
               e.Status.Value = false;
               e.Message.Value = new LocalizedText("Choke Abort Command - Error Not moving");
               m_Manager.Server.ReportEvent(e);
               Utils.Trace("Error Processing Abort Command - Error Not moving");

               return StatusCodes.BadUnexpectedError;
            }
            m_Manager.Server.ReportEvent(e);
            ClearChangeMasks(context, true);
         }
         catch (Exception exc)
         {
            Utils.Trace(exc, "Error Processing Abort Command");
            return StatusCodes.BadUnexpectedError;
         }

         return ServiceResult.Good;
      }

      /// <summary>
      /// Fault follows SimulateError.
      /// </summary>
      public override void Simulate(ISystemContext context, long elapsed)
      {
         base.Simulate(context, elapsed);
         FollowSimulateError(SimulateError);
      }


      public WelbetorChokeObjectState(NodeState parent) : base(parent)
      {
      }

      #region Overridden Methods

      protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
      {
         return Opc.Ua.NodeId.Create(1322u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
      }

      protected override void Initialize(ISystemContext context)
      {
         Initialize(context, InitializationString);
         InitializeOptionalChildren(context);
      }

      protected override void InitializeOptionalChildren(ISystemContext context)
      {
         base.InitializeOptionalChildren(context);

      }

      #endregion

      #region Public Properties

      public BaseDataVariableState<bool> SimulateError
      {
         get
         {
            return this.m_simulateError;
         }

         set
         {
            if (!Object.ReferenceEquals(this.m_simulateError, value))
            {
               this.ChangeMasks |= NodeStateChangeMasks.Children;
            }

            this.m_simulateError = value;
         }
      }


      public BaseDataVariableState<string> ExtraDiagnostic
      {
         get
         {
            return m_extraDiagnostic;
         }

         set
         {
            if (!Object.ReferenceEquals(m_extraDiagnostic, value))
            {
               ChangeMasks |= NodeStateChangeMasks.Children;
            }

            m_extraDiagnostic = value;
         }
      }

      public BaseDataVariableState<string> ExtraStuff
      {
         get
         {
            return m_extraStuff;
         }

         set
         {
            if (!Object.ReferenceEquals(m_extraStuff, value))
            {
               ChangeMasks |= NodeStateChangeMasks.Children;
            }

            m_extraStuff = value;
         }
      }

      #endregion

      #region Overridden Methods

      public override void GetChildren(
          ISystemContext context,
          IList<BaseInstanceState> children)
      {
         if (this.m_simulateError != null)
         {
            children.Add(this.m_simulateError);
         }

         if (m_extraDiagnostic != null)
         {
            children.Add(m_extraDiagnostic);
         }

         if (m_extraStuff != null)
         {
            children.Add(m_extraStuff);
         }
         base.GetChildren(context, children);
      }

      protected override BaseInstanceState FindChild(
         ISystemContext context,
         QualifiedName browseName,
         bool createOrReplace,
         BaseInstanceState replacement)
      {
         if (QualifiedName.IsNull(browseName))
         {
            return null;
         }

         BaseInstanceState instance = null;

         switch (browseName.Name)
         {
            case "SimulateError":
               {
                  if (createOrReplace)
                  {
                     if (SimulateError == null)
                     {
                        if (replacement == null)
                        {
                           SimulateError = new BaseDataVariableState<bool>(this);
                        }
                        else
                        {
                           SimulateError = (BaseDataVariableState<bool>)replacement;
                        }
                     }
                  }

                  instance = SimulateError;
                  break;
               }

            case "ExtraDiagnostic":
               {
                  if (createOrReplace)
                  {
                     if (ExtraDiagnostic == null)
                     {
                        if (replacement == null)
                        {
                           ExtraDiagnostic = new BaseDataVariableState<string>(this);
                        }
                        else
                        {
                           ExtraDiagnostic = (BaseDataVariableState<string>)replacement;
                        }
                     }
                  }

                  instance = ExtraDiagnostic;
                  break;
               }

            case "ExtraStuff":
               {
                  if (createOrReplace)
                  {
                     if (ExtraStuff == null)
                     {
                        if (replacement == null)
                        {
                           ExtraStuff = new BaseDataVariableState<string>(this);
                        }
                        else
                        {
                           ExtraStuff = (BaseDataVariableState<string>)replacement;
                        }
                     }
                  }

                  instance = ExtraStuff;
                  break;
               }

         }

         if (instance != null)
         {
            return instance;
         }

         return base.FindChild(context, browseName, createOrReplace, replacement);
      }

      #endregion


   }
}
