using System.Collections.Generic;

namespace Welbetor.MDIS
{
    #region AuditMDISChokeAbortEventState Class
    #if (!OPCUA_EXCLUDE_AuditMDISChokeAbortEventState)
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class AuditMDISChokeAbortEventState : AuditMDISChokeEventState
    {
        #region Constructors

        /// <remarks />
        public AuditMDISChokeAbortEventState(Opc.Ua.NodeState parent) : base(parent)
        {
        }

        #endregion

        #region Initialization String

        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
           "ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAkAAAAQXVkaXRN" +
           "RElTQ2hva2VBYm9ydEV2ZW50VHlwZUluc3RhbmNlAQKeAwECngP/////EgAAADVgiQoCAAAAAAAHAAAA" +
           "RXZlbnRJZAECnwMDAAAAACsAAABBIGdsb2JhbGx5IHVuaXF1ZSBpZGVudGlmaWVyIGZvciB0aGUgZXZl" +
           "bnQuAC4ARJ8DAAAAD/////8BAf////8AAAAANWCJCgIAAAAAAAkAAABFdmVudFR5cGUBAqADAwAAAAAi" +
           "AAAAVGhlIGlkZW50aWZpZXIgZm9yIHRoZSBldmVudCB0eXBlLgAuAESgAwAAABH/////AQH/////AAAA" +
           "ADVgiQoCAAAAAAAKAAAAU291cmNlTm9kZQECoQMDAAAAABgAAABUaGUgc291cmNlIG9mIHRoZSBldmVu" +
           "dC4ALgBEoQMAAAAR/////wEB/////wAAAAA1YIkKAgAAAAAACgAAAFNvdXJjZU5hbWUBAqIDAwAAAAAp" +
           "AAAAQSBkZXNjcmlwdGlvbiBvZiB0aGUgc291cmNlIG9mIHRoZSBldmVudC4ALgBEogMAAAAM/////wEB" +
           "/////wAAAAA1YIkKAgAAAAAABAAAAFRpbWUBAqMDAwAAAAAYAAAAV2hlbiB0aGUgZXZlbnQgb2NjdXJy" +
           "ZWQuAC4ARKMDAAABACYB/////wEB/////wAAAAA1YIkKAgAAAAAACwAAAFJlY2VpdmVUaW1lAQKkAwMA" +
           "AAAAPgAAAFdoZW4gdGhlIHNlcnZlciByZWNlaXZlZCB0aGUgZXZlbnQgZnJvbSB0aGUgdW5kZXJseWlu" +
           "ZyBzeXN0ZW0uAC4ARKQDAAABACYB/////wEB/////wAAAAA1YIkKAgAAAAAACQAAAExvY2FsVGltZQEC" +
           "pQMDAAAAADwAAABJbmZvcm1hdGlvbiBhYm91dCB0aGUgbG9jYWwgdGltZSB3aGVyZSB0aGUgZXZlbnQg" +
           "b3JpZ2luYXRlZC4ALgBEpQMAAAEA0CL/////AQH/////AAAAADVgiQoCAAAAAAAHAAAATWVzc2FnZQEC" +
           "pgMDAAAAACUAAABBIGxvY2FsaXplZCBkZXNjcmlwdGlvbiBvZiB0aGUgZXZlbnQuAC4ARKYDAAAAFf//" +
           "//8BAf////8AAAAANWCJCgIAAAAAAAgAAABTZXZlcml0eQECpwMDAAAAACEAAABJbmRpY2F0ZXMgaG93" +
           "IHVyZ2VudCBhbiBldmVudCBpcy4ALgBEpwMAAAAF/////wEB/////wAAAAA1YIkKAgAAAAAADwAAAEFj" +
           "dGlvblRpbWVTdGFtcAECqAMDAAAAAC4AAABXaGVuIHRoZSBhY3Rpb24gdHJpZ2dlcmluZyB0aGUgZXZl" +
           "bnQgb2NjdXJyZWQuAC4ARKgDAAABACYB/////wEB/////wAAAAA1YIkKAgAAAAAABgAAAFN0YXR1cwEC" +
           "qQMDAAAAAGEAAABJZiBUUlVFIHRoZSBhY3Rpb24gd2FzIHBlcmZvcm1lZC4gSWYgRkFMU0UgdGhlIGFj" +
           "dGlvbiBmYWlsZWQgYW5kIHRoZSBzZXJ2ZXIgc3RhdGUgZGlkIG5vdCBjaGFuZ2UuAC4ARKkDAAAAAf//" +
           "//8BAf////8AAAAANWCJCgIAAAAAAAgAAABTZXJ2ZXJJZAECqgMDAAAAADoAAABUaGUgdW5pcXVlIGlk" +
           "ZW50aWZpZXIgZm9yIHRoZSBzZXJ2ZXIgZ2VuZXJhdGluZyB0aGUgZXZlbnQuAC4ARKoDAAAADP////8B" +
           "Af////8AAAAANWCJCgIAAAAAABIAAABDbGllbnRBdWRpdEVudHJ5SWQBAqsDAwAAAABDAAAAVGhlIGxv" +
           "ZyBlbnRyeSBpZCBwcm92aWRlZCBpbiB0aGUgcmVxdWVzdCB0aGF0IGluaXRpYXRlZCB0aGUgYWN0aW9u" +
           "LgAuAESrAwAAAAz/////AQH/////AAAAADVgiQoCAAAAAAAMAAAAQ2xpZW50VXNlcklkAQKsAwMAAAAA" +
           "SAAAAFRoZSB1c2VyIGlkZW50aXR5IGFzc29jaWF0ZWQgd2l0aCB0aGUgc2Vzc2lvbiB0aGF0IGluaXRp" +
           "YXRlZCB0aGUgYWN0aW9uLgAuAESsAwAAAAz/////AQH/////AAAAABVgiQoCAAAAAAAIAAAATWV0aG9k" +
           "SWQBAq0DAC4ARK0DAAAAEf////8BAf////8AAAAAFWCJCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50cwEC" +
           "rgMALgBErgMAAAAYAQAAAAEB/////wAAAAAVYIkKAgAAAAIAEgAAAENhbGN1bGF0ZWRQb3NpdGlvbgEC" +
           "rwMALwA/rwMAAAAK/////wEB/////wAAAAAVYIkKAgAAAAIABQAAAEZhdWx0AQKyAwAvAESyAwAAAAH/" +
           "////AQH/////AAAAAA==";

        #endregion

        #region Protected Members

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(926u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
        
        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }
        
        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }

        #endregion
    }
    #endif
    #endregion

    #region ValveMoveCompleteState Class
    #if (!OPCUA_EXCLUDE_ValveMoveCompleteState)
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class ValveMoveCompleteState : Opc.Ua.BaseEventState
    {
        #region Constructors

        /// <remarks />
        public ValveMoveCompleteState(Opc.Ua.NodeState parent) : base(parent)
        {
        }

        #endregion

        #region Initialization String

        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
           "ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAdAAAAVmFsdmVN" +
           "b3ZlQ29tcGxldGVUeXBlSW5zdGFuY2UBArMDAQKzA/////8JAAAANWCJCgIAAAAAAAcAAABFdmVudElk" +
           "AQK0AwMAAAAAKwAAAEEgZ2xvYmFsbHkgdW5pcXVlIGlkZW50aWZpZXIgZm9yIHRoZSBldmVudC4ALgBE" +
           "tAMAAAAP/////wEB/////wAAAAA1YIkKAgAAAAAACQAAAEV2ZW50VHlwZQECtQMDAAAAACIAAABUaGUg" +
           "aWRlbnRpZmllciBmb3IgdGhlIGV2ZW50IHR5cGUuAC4ARLUDAAAAEf////8BAf////8AAAAANWCJCgIA" +
           "AAAAAAoAAABTb3VyY2VOb2RlAQK2AwMAAAAAGAAAAFRoZSBzb3VyY2Ugb2YgdGhlIGV2ZW50LgAuAES2" +
           "AwAAABH/////AQH/////AAAAADVgiQoCAAAAAAAKAAAAU291cmNlTmFtZQECtwMDAAAAACkAAABBIGRl" +
           "c2NyaXB0aW9uIG9mIHRoZSBzb3VyY2Ugb2YgdGhlIGV2ZW50LgAuAES3AwAAAAz/////AQH/////AAAA" +
           "ADVgiQoCAAAAAAAEAAAAVGltZQECuAMDAAAAABgAAABXaGVuIHRoZSBldmVudCBvY2N1cnJlZC4ALgBE" +
           "uAMAAAEAJgH/////AQH/////AAAAADVgiQoCAAAAAAALAAAAUmVjZWl2ZVRpbWUBArkDAwAAAAA+AAAA" +
           "V2hlbiB0aGUgc2VydmVyIHJlY2VpdmVkIHRoZSBldmVudCBmcm9tIHRoZSB1bmRlcmx5aW5nIHN5c3Rl" +
           "bS4ALgBEuQMAAAEAJgH/////AQH/////AAAAADVgiQoCAAAAAAAJAAAATG9jYWxUaW1lAQK6AwMAAAAA" +
           "PAAAAEluZm9ybWF0aW9uIGFib3V0IHRoZSBsb2NhbCB0aW1lIHdoZXJlIHRoZSBldmVudCBvcmlnaW5h" +
           "dGVkLgAuAES6AwAAAQDQIv////8BAf////8AAAAANWCJCgIAAAAAAAcAAABNZXNzYWdlAQK7AwMAAAAA" +
           "JQAAAEEgbG9jYWxpemVkIGRlc2NyaXB0aW9uIG9mIHRoZSBldmVudC4ALgBEuwMAAAAV/////wEB////" +
           "/wAAAAA1YIkKAgAAAAAACAAAAFNldmVyaXR5AQK8AwMAAAAAIQAAAEluZGljYXRlcyBob3cgdXJnZW50" +
           "IGFuIGV2ZW50IGlzLgAuAES8AwAAAAX/////AQH/////AAAAAA==";

        #endregion

        #region Protected Members

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(947u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
        
        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }
        
        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }

        #endregion
    }
    #endif
    #endregion

    #region WelbetorValveInterlockVariableState Class
    #if (!OPCUA_EXCLUDE_WelbetorValveInterlockVariableState)
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class WelbetorValveInterlockVariableState : Opc.MDIS.ValveInterlockVariableState
    {
        #region Constructors

        /// <remarks />
        public WelbetorValveInterlockVariableState(Opc.Ua.NodeState parent) : base(parent)
        {
        }

        #endregion

        #region Initialization String

        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
           "ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////xVgiQACAAAAAgAqAAAAWW9rb2dh" +
           "d2FWYWx2ZUludGVybG9ja1ZhcmlhYmxlVHlwZUluc3RhbmNlAQK9AwECvQMAAf////8BAf////8DAAAA" +
           "FWCJCgIAAAACAAoAAABEZWZlYXRhYmxlAQK+AwAuAES+AwAAAAH/////AwP/////AAAAABVgiQoCAAAA" +
           "AgAEAAAAT3BlbgECvwMALgBEvwMAAAAB/////wMD/////wAAAAAVYIkKAgAAAAIABQAAAENsb3NlAQLA" +
           "AwAuAETAAwAAAAH/////AwP/////AAAAAA==";

        #endregion

        #region Private Fields
        

        private Opc.Ua.PropertyState<bool> m_defeatable;
        private Opc.Ua.PropertyState<bool> m_open;
        private Opc.Ua.PropertyState<bool> m_close;
        #endregion

        #region Protected Members

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(957u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultDataTypeId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(Opc.Ua.DataTypes.Boolean, Opc.Ua.Namespaces.OpcUa, namespaceUris);
        }
        
        /// <remarks />
        protected override int GetDefaultValueRank()
        {
            return Opc.Ua.ValueRanks.Scalar;
        }

        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }
        
        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }
        
        #endregion
        
        #region Public Properties
        

        /// <remarks />
        public Opc.Ua.PropertyState<bool> Defeatable
        {
            get
            {
                return m_defeatable;
            }

            set
            {
                if (!ReferenceEquals(m_defeatable, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_defeatable = value;
            }
        }

        /// <remarks />
        public Opc.Ua.PropertyState<bool> Open
        {
            get
            {
                return m_open;
            }

            set
            {
                if (!ReferenceEquals(m_open, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_open = value;
            }
        }

        /// <remarks />
        public Opc.Ua.PropertyState<bool> Close
        {
            get
            {
                return m_close;
            }

            set
            {
                if (!ReferenceEquals(m_close, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_close = value;
            }
        }

        #endregion

        #region Overridden Methods

        /// <remarks />
        public override void GetChildren(
            Opc.Ua.ISystemContext context,
            IList<Opc.Ua.BaseInstanceState> children)
        {
            if (m_defeatable != null)
            {
                children.Add(m_defeatable);
            }

            if (m_open != null)
            {
                children.Add(m_open);
            }

            if (m_close != null)
            {
                children.Add(m_close);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override Opc.Ua.BaseInstanceState FindChild(
            Opc.Ua.ISystemContext context,
            Opc.Ua.QualifiedName browseName,
            bool createOrReplace,
            Opc.Ua.BaseInstanceState replacement)
        {
            if (Opc.Ua.QualifiedName.IsNull(browseName))
            {
                return null;
            }

            Opc.Ua.BaseInstanceState instance = null;

            switch (browseName.Name)
            {
                case "Defeatable":
                {
                    if (createOrReplace)
                    {
                        if (Defeatable == null)
                        {
                            if (replacement == null)
                            {
                                Defeatable = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                Defeatable = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = Defeatable;
                    break;
                }
                case "Open":
                {
                    if (createOrReplace)
                    {
                        if (Open == null)
                        {
                            if (replacement == null)
                            {
                                Open = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                Open = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = Open;
                    break;
                }
                case "Close":
                {
                    if (createOrReplace)
                    {
                        if (Close == null)
                        {
                            if (replacement == null)
                            {
                                Close = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                Close = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = Close;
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

        #region Implementation

        /// <remarks />
        public void SetupObject()
        {
        }

        #endregion
    }
    #endif
    #endregion

    #region CustomWarningInformationConditionState Class
    #if (!OPCUA_EXCLUDE_CustomWarningInformationConditionState)
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class CustomWarningInformationConditionState : Opc.MDIS.WarningInformationConditionState
    {
        #region Constructors

        /// <remarks />
        public CustomWarningInformationConditionState(Opc.Ua.NodeState parent) : base(parent)
        {
        }

        #endregion

        #region Initialization String

        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
           "ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAtAAAAQ3VzdG9t" +
           "V2FybmluZ0luZm9ybWF0aW9uQ29uZGl0aW9uVHlwZUluc3RhbmNlAQLBAwECwQP/////GAAAADVgiQoC" +
           "AAAAAAAHAAAARXZlbnRJZAECwgMDAAAAACsAAABBIGdsb2JhbGx5IHVuaXF1ZSBpZGVudGlmaWVyIGZv" +
           "ciB0aGUgZXZlbnQuAC4ARMIDAAAAD/////8BAf////8AAAAANWCJCgIAAAAAAAkAAABFdmVudFR5cGUB" +
           "AsMDAwAAAAAiAAAAVGhlIGlkZW50aWZpZXIgZm9yIHRoZSBldmVudCB0eXBlLgAuAETDAwAAABH/////" +
           "AQH/////AAAAADVgiQoCAAAAAAAKAAAAU291cmNlTm9kZQECxAMDAAAAABgAAABUaGUgc291cmNlIG9m" +
           "IHRoZSBldmVudC4ALgBExAMAAAAR/////wEB/////wAAAAA1YIkKAgAAAAAACgAAAFNvdXJjZU5hbWUB" +
           "AsUDAwAAAAApAAAAQSBkZXNjcmlwdGlvbiBvZiB0aGUgc291cmNlIG9mIHRoZSBldmVudC4ALgBExQMA" +
           "AAAM/////wEB/////wAAAAA1YIkKAgAAAAAABAAAAFRpbWUBAsYDAwAAAAAYAAAAV2hlbiB0aGUgZXZl" +
           "bnQgb2NjdXJyZWQuAC4ARMYDAAABACYB/////wEB/////wAAAAA1YIkKAgAAAAAACwAAAFJlY2VpdmVU" +
           "aW1lAQLHAwMAAAAAPgAAAFdoZW4gdGhlIHNlcnZlciByZWNlaXZlZCB0aGUgZXZlbnQgZnJvbSB0aGUg" +
           "dW5kZXJseWluZyBzeXN0ZW0uAC4ARMcDAAABACYB/////wEB/////wAAAAA1YIkKAgAAAAAACQAAAExv" +
           "Y2FsVGltZQECyAMDAAAAADwAAABJbmZvcm1hdGlvbiBhYm91dCB0aGUgbG9jYWwgdGltZSB3aGVyZSB0" +
           "aGUgZXZlbnQgb3JpZ2luYXRlZC4ALgBEyAMAAAEA0CL/////AQH/////AAAAADVgiQoCAAAAAAAHAAAA" +
           "TWVzc2FnZQECyQMDAAAAACUAAABBIGxvY2FsaXplZCBkZXNjcmlwdGlvbiBvZiB0aGUgZXZlbnQuAC4A" +
           "RMkDAAAAFf////8BAf////8AAAAANWCJCgIAAAAAAAgAAABTZXZlcml0eQECygMDAAAAACEAAABJbmRp" +
           "Y2F0ZXMgaG93IHVyZ2VudCBhbiBldmVudCBpcy4ALgBEygMAAAAF/////wEB/////wAAAAAVYIkKAgAA" +
           "AAAAEAAAAENvbmRpdGlvbkNsYXNzSWQBAssDAC4ARMsDAAAAEf////8BAf////8AAAAAFWCJCgIAAAAA" +
           "ABIAAABDb25kaXRpb25DbGFzc05hbWUBAswDAC4ARMwDAAAAFf////8BAf////8AAAAAFWCJCgIAAAAA" +
           "AA0AAABDb25kaXRpb25OYW1lAQLNAwAuAETNAwAAAAz/////AQH/////AAAAABVgiQoCAAAAAAAIAAAA" +
           "QnJhbmNoSWQBAs4DAC4ARM4DAAAAEf////8BAf////8AAAAAFWCJCgIAAAAAAAYAAABSZXRhaW4BAs8D" +
           "AC4ARM8DAAAAAf////8BAf////8AAAAAFWCJCgIAAAAAAAwAAABFbmFibGVkU3RhdGUBAtADAC8BACMj" +
           "0AMAAAAV/////wEB/////wEAAAAVYIkKAgAAAAAAAgAAAElkAQLRAwAuAETRAwAAAAH/////AQH/////" +
           "AAAAABVgiQoCAAAAAAAHAAAAUXVhbGl0eQEC2QMALwEAKiPZAwAAABP/////AQH/////AQAAABVgiQoC" +
           "AAAAAAAPAAAAU291cmNlVGltZXN0YW1wAQLaAwAuAETaAwAAAQAmAf////8BAf////8AAAAAFWCJCgIA" +
           "AAAAAAwAAABMYXN0U2V2ZXJpdHkBAtsDAC8BACoj2wMAAAAF/////wEB/////wEAAAAVYIkKAgAAAAAA" +
           "DwAAAFNvdXJjZVRpbWVzdGFtcAEC3AMALgBE3AMAAAEAJgH/////AQH/////AAAAABVgiQoCAAAAAAAH" +
           "AAAAQ29tbWVudAEC3QMALwEAKiPdAwAAABX/////AQH/////AQAAABVgiQoCAAAAAAAPAAAAU291cmNl" +
           "VGltZXN0YW1wAQLeAwAuAETeAwAAAQAmAf////8BAf////8AAAAAFWCJCgIAAAAAAAwAAABDbGllbnRV" +
           "c2VySWQBAt8DAC4ARN8DAAAADP////8BAf////8AAAAABGGCCgQAAAAAAAcAAABEaXNhYmxlAQLgAwAv" +
           "AQBEI+ADAAABAQEAAAABAPkLAAEA8woAAAAABGGCCgQAAAAAAAYAAABFbmFibGUBAuEDAC8BAEMj4QMA" +
           "AAEBAQAAAAEA+QsAAQDzCgAAAAAEYYIKBAAAAAAACgAAAEFkZENvbW1lbnQBAuIDAC8BAEUj4gMAAAEB" +
           "AQAAAAEA+QsAAQANCwEAAAAVYKkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQLjAwAuAETjAwAAlgIA" +
           "AAABACoBAUYAAAAHAAAARXZlbnRJZAAP/////wAAAAADAAAAACgAAABUaGUgaWRlbnRpZmllciBmb3Ig" +
           "dGhlIGV2ZW50IHRvIGNvbW1lbnQuAQAqAQFCAAAABwAAAENvbW1lbnQAFf////8AAAAAAwAAAAAkAAAA" +
           "VGhlIGNvbW1lbnQgdG8gYWRkIHRvIHRoZSBjb25kaXRpb24uAQAoAQEAAAABAf////8AAAAAVWCJCgIA" +
           "AAABAAsAAABXYXJuaW5nQ29kZQEC5gMDAAAAAAwAAABXYXJuaW5nIENvZGUALgBE5gMAAAAH/////wEB" +
           "/////wAAAABVYIkKAgAAAAIAFQAAAEFkZGl0aW9uYWxXYXJuaW5nQ29kZQEC5wMDAAAAABcAAABBZGRp" +
           "dGlvbmFsIFdhcm5pbmcgQ29kZQAuAETnAwAAAAf/////AwP/////AAAAAA==";

        #endregion

        #region Private Fields

        private Opc.Ua.PropertyState<uint> m_additionalWarningCode;

        #endregion

        #region Protected Members

        /// <remarks />
        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(961u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }
        
        /// <remarks />
        protected override void Initialize(Opc.Ua.ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }

        /// <remarks />
        protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }
        #endregion

        #region Public Properties
        
        /// <remarks />
        public Opc.Ua.PropertyState<uint> AdditionalWarningCode
        {
            get
            {
                return m_additionalWarningCode;
            }

            set
            {
                if (!ReferenceEquals(m_additionalWarningCode, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_additionalWarningCode = value;
            }
        }
        #endregion

        #region Overridden Methods

        /// <remarks />
        public override void GetChildren(
            Opc.Ua.ISystemContext context,
            IList<Opc.Ua.BaseInstanceState> children)
        {
            if (m_additionalWarningCode != null)
            {
                children.Add(m_additionalWarningCode);
            }

            base.GetChildren(context, children);
        }

        /// <remarks />
        protected override Opc.Ua.BaseInstanceState FindChild(
            Opc.Ua.ISystemContext context,
            Opc.Ua.QualifiedName browseName,
            bool createOrReplace,
            Opc.Ua.BaseInstanceState replacement)
        {
            if (Opc.Ua.QualifiedName.IsNull(browseName))
            {
                return null;
            }

            Opc.Ua.BaseInstanceState instance = null;

            switch (browseName.Name)
            {
                case "AdditionalWarningCode":
                {
                    if (createOrReplace)
                    {
                        if (AdditionalWarningCode == null)
                        {
                            if (replacement == null)
                            {
                                AdditionalWarningCode = new Opc.Ua.PropertyState<uint>(this);
                            }
                            else
                            {
                                AdditionalWarningCode = (Opc.Ua.PropertyState<uint>)replacement;
                            }
                        }
                    }

                    instance = AdditionalWarningCode;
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
    #endif
    #endregion
}
