using System;
using System.Collections;
using System.Collections.Generic;

using Opc.Ua;

namespace Welbetor.MDIS
{
    #region CustomFaultInformationConditionState Class
    #if (!OPCUA_EXCLUDE_CustomFaultInformationConditionState)
    /// <summary>
    /// Stores an instance of the CustomFaultInformationConditionType ObjectType.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public class CustomFaultInformationConditionState : Opc.MDIS.FaultInformationConditionState
    {
        #region Constructors
        /// <remarks />
        public CustomFaultInformationConditionState(NodeState parent) : base(parent)
        {
        }
        #endregion

        /// <remarks />
        protected override NodeId GetDefaultTypeDefinitionId(NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(1000u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

        #region Initialization String
        private const string InitializationString =
           "AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3Lm" +
           "RzaW50ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAr" +
           "AAAAQ3VzdG9tRmF1bHRJbmZvcm1hdGlvbkNvbmRpdGlvblR5cGVJbnN0YW5jZQEC6AMBAugD//" +
           "///xgAAAA1YIkKAgAAAAAABwAAAEV2ZW50SWQBAukDAwAAAAArAAAAQSBnbG9iYWxseSB1bmlx" +
           "dWUgaWRlbnRpZmllciBmb3IgdGhlIGV2ZW50LgAuAETpAwAAAA//////AQH/////AAAAADVgiQoC" +
           "AAAAAAAJAAAARXZlbnRUeXBlAQLqAwMAAAAAIgAAAFRoZSBpZGVudGlmaWVyIGZvciB0aGUgZXZl" +
           "bnQgdHlwZS4ALgBE6gMAAAAR/////wEB/////wAAAAA1YIkKAgAAAAAACgAAAFNvdXJjZU5vZGUB" +
           "AusDAwAAAAAYAAAAVGhlIHNvdXJjZSBvZiB0aGUgZXZlbnQuAC4AROsDAAAAEf////8BAf////8A" +
           "AAAANWCJCgIAAAAAAAoAAABTb3VyY2VOYW1lAQLsAwMAAAAAKQAAAEEgZGVzY3JpcHRpb24gb2Yg" +
           "dGhlIHNvdXJjZSBvZiB0aGUgZXZlbnQuAC4AROwDAAAADP////8BAf////8AAAAANWCJCgIAAAAA" +
           "AAQAAABUaW1lAQLtAwMAAAAAGAAAAFdoZW4gdGhlIGV2ZW50IG9jY3VycmVkLgAuAETtAwAAAQAm" +
           "Af////8BAf////8AAAAANWCJCgIAAAAAAAsAAABSZWNlaXZlVGltZQEC7gMDAAAAAD4AAABXaGVu" +
           "IHRoZSBzZXJ2ZXIgcmVjZWl2ZWQgdGhlIGV2ZW50IGZyb20gdGhlIHVuZGVybHlpbmcgc3lzdGVt" +
           "LgAuAETuAwAAAQAmAf////8BAf////8AAAAANWCJCgIAAAAAAAkAAABMb2NhbFRpbWUBAu8DAwAA" +
           "AAA8AAAASW5mb3JtYXRpb24gYWJvdXQgdGhlIGxvY2FsIHRpbWUgd2hlcmUgdGhlIGV2ZW50IG9y" +
           "aWdpbmF0ZWQuAC4ARO8DAAABANAi/////wEB/////wAAAAA1YIkKAgAAAAAABwAAAE1lc3NhZ2UB" +
           "AvADAwAAAAAlAAAAQSBsb2NhbGl6ZWQgZGVzY3JpcHRpb24gb2YgdGhlIGV2ZW50LgAuAETwAwAA" +
           "ABX/////AQH/////AAAAADVgiQoCAAAAAAAIAAAAU2V2ZXJpdHkBAvEDAwAAAAAhAAAASW5kaWNh" +
           "dGVzIGhvdyB1cmdlbnQgYW4gZXZlbnQgaXMuAC4ARPEDAAAABf////8BAf////8AAAAAFWCJCgIA" +
           "AAAAABAAAABDb25kaXRpb25DbGFzc0lkAQLyAwAuAETyAwAAABH/////AQH/////AAAAABVgiQoC" +
           "AAAAAAASAAAAQ29uZGl0aW9uQ2xhc3NOYW1lAQLzAwAuAETzAwAAABX/////AQH/////AAAAABVg" +
           "iQoCAAAAAAANAAAAQ29uZGl0aW9uTmFtZQEC9AMALgBE9AMAAAAM/////wEB/////wAAAAAVYIkK" +
           "AgAAAAAACAAAAEJyYW5jaElkAQL1AwAuAET1AwAAABH/////AQH/////AAAAABVgiQoCAAAAAAAG" +
           "AAAAUmV0YWluAQL2AwAuAET2AwAAAAH/////AQH/////AAAAABVgiQoCAAAAAAAMAAAARW5hYmxl" +
           "ZFN0YXRlAQL3AwAvAQAjI/cDAAAAFf////8BAf////8BAAAAFWCJCgIAAAAAAAIAAABJZAEC+AMA" +
           "LgBE+AMAAAAB/////wEB/////wAAAAAVYIkKAgAAAAAABwAAAFF1YWxpdHkBAgAEAC8BACojAAQA" +
           "AAAT/////wEB/////wEAAAAVYIkKAgAAAAAADwAAAFNvdXJjZVRpbWVzdGFtcAECAQQALgBEAQQA" +
           "AAEAJgH/////AQH/////AAAAABVgiQoCAAAAAAAMAAAATGFzdFNldmVyaXR5AQICBAAvAQAqIwIE" +
           "AAAABf////8BAf////8BAAAAFWCJCgIAAAAAAA8AAABTb3VyY2VUaW1lc3RhbXABAgMEAC4ARAME" +
           "AAABACYB/////wEB/////wAAAAAVYIkKAgAAAAAABwAAAENvbW1lbnQBAgQEAC8BACojBAQAAAAV" +
           "/////wEB/////wEAAAAVYIkKAgAAAAAADwAAAFNvdXJjZVRpbWVzdGFtcAECBQQALgBEBQQAAAEA" +
           "JgH/////AQH/////AAAAABVgiQoCAAAAAAAMAAAAQ2xpZW50VXNlcklkAQIGBAAuAEQGBAAAAAz/" +
           "////AQH/////AAAAAARhggoEAAAAAAAHAAAARGlzYWJsZQECBwQALwEARCMHBAAAAQEBAAAAAQD5" +
           "CwABAPMKAAAAAARhggoEAAAAAAAGAAAARW5hYmxlAQIIBAAvAQBDIwgEAAABAQEAAAABAPkLAAEA" +
           "8woAAAAABGGCCgQAAAAAAAoAAABBZGRDb21tZW50AQIJBAAvAQBFIwkEAAABAQEAAAABAPkLAAEA" +
           "DQsBAAAAFWCpCgIAAAAAAA4AAABJbnB1dEFyZ3VtZW50cwECCgQALgBECgQAAJYCAAAAAQAqAQFG" +
           "AAAABwAAAEV2ZW50SWQAD/////8AAAAAAwAAAAAoAAAAVGhlIGlkZW50aWZpZXIgZm9yIHRoZSBl" +
           "dmVudCB0byBjb21tZW50LgEAKgEBQgAAAAcAAABDb21tZW50ABX/////AAAAAAMAAAAAJAAAAFRo" +
           "ZSBjb21tZW50IHRvIGFkZCB0byB0aGUgY29uZGl0aW9uLgEAKAEBAAAAAQH/////AAAAAFVgiQoC" +
           "AAAAAQAJAAAARmF1bHRDb2RlAQINBAMAAAAACgAAAEZhdWx0IENvZGUALgBEDQQAAAAH/////wEB" +
           "/////wAAAABVYIkKAgAAAAIAEwAAAEFkZGl0aW9uYWxGYXVsdENvZGUBAg4EAwAAAAAVAAAAQWRk" +
           "aXRpb25hbCBGYXVsdCBDb2RlAC4ARA4EAAAAB/////8DA/////8AAAAA";
        #endregion
        
        #region Private Fields
        private PropertyState<uint> m_additionalFaultCode;
        #endregion
        
        #region Overridden Methods
        
        /// <summary>
        /// Initializes the instance.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Initialize(ISystemContext context)
        {
            Initialize(context, InitializationString);
            InitializeOptionalChildren(context);
        }
        
        /// <summary>
        /// Initializes the any option children defined for the instance.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void InitializeOptionalChildren(ISystemContext context)
        {
            base.InitializeOptionalChildren(context);
        }
        
        /// <summary>
        /// Populates a list with the children that belong to the node.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="children">The children.</param>
        public override void GetChildren(
            ISystemContext context,
            IList<BaseInstanceState> children)
        {
            if (m_additionalFaultCode != null)
            {
                children.Add(m_additionalFaultCode);
            }

            base.GetChildren(context, children);
        }

        /// <summary>
        /// Finds the child with the specified browse name.
        /// </summary>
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
                case "AdditionalFaultCode":
                {
                    if (createOrReplace)
                    {
                        if (AdditionalFaultCode == null)
                        {
                            if (replacement == null)
                            {
                                AdditionalFaultCode = new PropertyState<uint>(this);
                            }
                            else
                            {
                                AdditionalFaultCode = (PropertyState<uint>)replacement;
                            }
                        }
                    }
                    
                    instance = AdditionalFaultCode;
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

        #region Public Properties
        
        /// <remarks />
        public PropertyState<uint> AdditionalFaultCode
        {
            get
            {
                return m_additionalFaultCode;
            }
            
            set
            {
                if (!Object.ReferenceEquals(m_additionalFaultCode, value))
                {
                    ChangeMasks |= NodeStateChangeMasks.Children;
                }
                
                m_additionalFaultCode = value;
            }
        }
        #endregion
        
    }
    #endif
    #endregion
}
