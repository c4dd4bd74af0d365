#pragma warning disable 1591

namespace Welbetor.MDIS
{
	#region SimulationSettingsState Class
	#if (!OPCUA_EXCLUDE_SimulationSettingsState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class SimulationSettingsState : Opc.Ua.BaseObjectState
	{
		#region Constructors
		public SimulationSettingsState(Opc.Ua.NodeState parent) : base(parent)
		{
		}

		#endregion

		#region Initialization String
		private const string InitializationString =
			"AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
			"ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAeAAAAU2ltdWxh" +
			"dGlvblNldHRpbmdzVHlwZUluc3RhbmNlAQL1AgEC9QL/////DQAAADVgiQoCAAAAAgASAAAAU2ltdWxh" +
			"dGVEaWdpdGFsT2ZmAQL+AgMAAAAARAAAAFdoZW4gc2V0IEFsbCBEaWdpdGFsIFNpbXVsYXRpb24gdHVy" +
			"bmVkIG9mZiAoYXV0b21hdGljIHZhbHVlIGNoYW5nZXMpAC4ARP4CAAAAAf////8DA/////8AAAAANWCJ" +
			"CgIAAAACABUAAABTaW11bGF0ZUluc3RydW1lbnRPZmYBAv8CAwAAAABHAAAAV2hlbiBzZXQgQWxsIElu" +
			"c3RydW1lbnQgU2ltdWxhdGlvbiB0dXJuZWQgb2ZmIChhdXRvbWF0aWMgdmFsdWUgY2hhbmdlcykALgBE" +
			"/wIAAAAB/////wMD/////wAAAAA1YIkKAgAAAAIACQAAAEZhdWx0Tm9kZQECAQMDAAAAAFkAAABUaGUg" +
			"Tm9kZUlEIG9mIGFuIG9iamVjdCBvbiB3aGljaCB0byBnZW5lcmF0ZSBhIGZhdWx0IChzdGF5cyBmYXVs" +
			"dGVkIHVudGlsIG5vZGVJZCByZW1vdmVkKQAuAEQBAwAAABH/////AwP/////AAAAADVgiQoCAAAAAgAL" +
			"AAAAV2FybmluZ05vZGUBAgIDAwAAAABZAAAAVGhlIE5vZGVJRCBvZiBhbiBvYmplY3Qgb24gd2hpY2gg" +
			"dG8gZ2VuZXJhdGUgYSBmYXVsdCAoc3RheXMgZmF1bHRlZCB1bnRpbCBub2RlSWQgcmVtb3ZlZCkALgBE" +
			"AgMAAAAR/////wMD/////wAAAAA1YIkKAgAAAAIADwAAAE5leHRNZXRob2RFcnJvcgEC9gIDAAAAADkA" +
			"AABXaGVuIHNldCB0aGUgbmV4dCBtZXRob2QgKGFueSBPYmplY3QpIHdpbGwgZ2VuZXJhdGUgZXJyb3IA" +
			"LgBE9gIAAAAB/////wMD/////wAAAAA1YIkKAgAAAAIADwAAAE5leHRNZXRob2RGYXVsdAEC9wIDAAAA" +
			"ADkAAABXaGVuIHNldCB0aGUgbmV4dCBtZXRob2QgKGFueSBPYmplY3QpIHdpbGwgZ2VuZXJhdGUgZmF1" +
			"bHQALgBE9wIAAAAB/////wMD/////wAAAAA1YIkKAgAAAAIAEQAAAE5leHRNZXRob2RXYXJuaW5nAQL4" +
			"AgMAAAAAPQAAAFdoZW4gc2V0IHRoZSBuZXh0IG1ldGhvZCAoYW55IE9iamVjdCkgd2lsbCBnZW5lcmF0" +
			"ZSBhIHdhcm5pbmcALgBE+AIAAAAB/////wMD/////wAAAAA1YKkKAgAAAAIADQAAAEZhdWx0RGVsYXlN" +
			"aW4BAvkCAwAAAAAnAAAAVGhlIG1pbmltdW0gZGVsYXkgYmVmb3JlIGEgRmF1bHQgb2NjdXJzAC4ARPkC" +
			"AAAG0AcAAAAG/////wMD/////wAAAAA1YKkKAgAAAAIADQAAAEZhdWx0RGVsYXlNYXgBAvoCAwAAAAAn" +
			"AAAAVGhlIG1heGltdW0gZGVsYXkgYmVmb3JlIGEgRmF1bHQgb2NjdXJzAC4ARPoCAAAGqGEAAAAG////" +
			"/wMD/////wAAAAA1YKkKAgAAAAIAEQAAAFNpZ25hdHVyZURlbGF5TWluAQL7AgMAAAAAQwAAAFRoZSBt" +
			"aW5pbXVtIGRlbGF5IGFmdGVyIG1vdmUgY29tcGxldGVzIGJlZm9yZSBTaWduYXR1cmUgaXMgY29tcGxl" +
			"dGUALgBE+wIAAAYwdQAAAAb/////AwP/////AAAAADVgqQoCAAAAAgARAAAAU2lnbmF0dXJlRGVsYXlN" +
			"YXgBAvwCAwAAAABDAAAAVGhlIG1heGltdW0gZGVsYXkgYWZ0ZXIgbW92ZSBjb21wbGV0ZXMgYmVmb3Jl" +
			"IFNpZ25hdHVyZSBpcyBjb21wbGV0ZQAuAET8AgAABuCTBAAABv////8DA/////8AAAAANWCpCgIAAAAC" +
			"AA8AAABNb3ZlQ29tcGxldGVEaXYBAv0CAwAAAAASAAAAVGhlIE1vdmUgY29tcGxldGVzAC4ARP0CAAAE" +
			"CgAABP////8DA/////8AAAAANWCpCgIAAAACAAsAAABEaWdpdGFsUmF0ZQECAAMDAAAAADgAAABUaGUg" +
			"dGltZSAobWlsbGktc2Vjb25kcykgYmV0d2VlbiB0b2dnbGluZyBkaWdpdGFsIHZhbHVlcwAuAEQAAwAA" +
			"BtAHAAAABv////8DA/////8AAAAA";
		#endregion

        #region Private Fields
        private Opc.Ua.PropertyState<bool> m_simulateDigitalOff;
        private Opc.Ua.PropertyState<bool> m_simulateInstrumentOff;
        private Opc.Ua.PropertyState<Opc.Ua.NodeId> m_faultNode;
        private Opc.Ua.PropertyState<Opc.Ua.NodeId> m_warningNode;
        private Opc.Ua.PropertyState<bool> m_nextMethodError;
        private Opc.Ua.PropertyState<bool> m_nextMethodFault;
        private Opc.Ua.PropertyState<bool> m_nextMethodWarning;
        private Opc.Ua.PropertyState<int> m_faultDelayMin;
        private Opc.Ua.PropertyState<int> m_faultDelayMax;
        private Opc.Ua.PropertyState<int> m_signatureDelayMin;
        private Opc.Ua.PropertyState<int> m_signatureDelayMax;
        private Opc.Ua.PropertyState<short> m_moveCompleteDiv;
        private Opc.Ua.PropertyState<int> m_digitalRate;
        #endregion

        #region Public Properties

        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(757u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
        }

		protected override void Initialize(Opc.Ua.ISystemContext context)
		{
			Initialize(context, InitializationString);
			InitializeOptionalChildren(context);
		}


		protected override void InitializeOptionalChildren(Opc.Ua.ISystemContext context)
		{
			base.InitializeOptionalChildren(context);
		}

        public Opc.Ua.PropertyState<bool> SimulateDigitalOff
        {
            get
            {
                return m_simulateDigitalOff;
            }

            set
            {
                if (!object.ReferenceEquals(m_simulateDigitalOff, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_simulateDigitalOff = value;
            }
        }

        public Opc.Ua.PropertyState<bool> SimulateInstrumentOff
        {
            get
            {
                return m_simulateInstrumentOff;
            }

            set
            {
                if (!object.ReferenceEquals(m_simulateInstrumentOff, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_simulateInstrumentOff = value;
            }
        }

        public Opc.Ua.PropertyState<Opc.Ua.NodeId> FaultNode
        {
            get
            {
                return m_faultNode;
            }

            set
            {
                if (!object.ReferenceEquals(m_faultNode, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_faultNode = value;
            }
        }

        public Opc.Ua.PropertyState<Opc.Ua.NodeId> WarningNode
        {
            get
            {
                return m_warningNode;
            }

            set
            {
                if (!object.ReferenceEquals(m_warningNode, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_warningNode = value;
            }
        }

        public Opc.Ua.PropertyState<bool> NextMethodError
        {
            get
            {
                return m_nextMethodError;
            }

            set
            {
                if (!object.ReferenceEquals(m_nextMethodError, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_nextMethodError = value;
            }
        }

        public Opc.Ua.PropertyState<bool> NextMethodFault
        {
            get
            {
                return m_nextMethodFault;
            }

            set
            {
                if (!object.ReferenceEquals(m_nextMethodFault, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_nextMethodFault = value;
            }
        }

        public Opc.Ua.PropertyState<bool> NextMethodWarning
        {
            get
            {
                return m_nextMethodWarning;
            }

            set
            {
                if (!object.ReferenceEquals(m_nextMethodWarning, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_nextMethodWarning = value;
            }
        }

        public Opc.Ua.PropertyState<int> FaultDelayMin
        {
            get
            {
                return m_faultDelayMin;
            }

            set
            {
                if (!object.ReferenceEquals(m_faultDelayMin, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_faultDelayMin = value;
            }
        }

        public Opc.Ua.PropertyState<int> FaultDelayMax
        {
            get
            {
                return m_faultDelayMax;
            }

            set
            {
                if (!object.ReferenceEquals(m_faultDelayMax, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_faultDelayMax = value;
            }
        }

        public Opc.Ua.PropertyState<int> SignatureDelayMin
        {
            get
            {
                return m_signatureDelayMin;
            }

            set
            {
                if (!object.ReferenceEquals(m_signatureDelayMin, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_signatureDelayMin = value;
            }
        }

        public Opc.Ua.PropertyState<int> SignatureDelayMax
        {
            get
            {
                return m_signatureDelayMax;
            }

            set
            {
                if (!object.ReferenceEquals(m_signatureDelayMax, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_signatureDelayMax = value;
            }
        }

        public Opc.Ua.PropertyState<short> MoveCompleteDiv
        {
            get
            {
                return m_moveCompleteDiv;
            }

            set
            {
                if (!object.ReferenceEquals(m_moveCompleteDiv, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_moveCompleteDiv = value;
            }
        }

        public Opc.Ua.PropertyState<int> DigitalRate
        {
            get
            {
                return m_digitalRate;
            }

            set
            {
                if (!object.ReferenceEquals(m_digitalRate, value))
                {
                    ChangeMasks |= Opc.Ua.NodeStateChangeMasks.Children;
                }

                m_digitalRate = value;
            }
        }
        #endregion
		
        #region State Management Methods
		/// <summary>
		/// Returns the children that have values that may need saving.
		/// </summary>
		/// <remarks>
		/// This method must sub-class need to override to add static children values provided by the sub-class.
		/// </remarks>
		public override void GetChildren(
			Opc.Ua.ISystemContext context,
			System.Collections.Generic.IList<Opc.Ua.BaseInstanceState> children)
		{
            if (m_simulateDigitalOff != null)
            {
                children.Add(m_simulateDigitalOff);
            }

            if (m_simulateInstrumentOff != null)
            {
                children.Add(m_simulateInstrumentOff);
            }

            if (m_faultNode != null)
            {
                children.Add(m_faultNode);
            }

            if (m_warningNode != null)
            {
                children.Add(m_warningNode);
            }

            if (m_nextMethodError != null)
            {
                children.Add(m_nextMethodError);
            }

            if (m_nextMethodFault != null)
            {
                children.Add(m_nextMethodFault);
            }

            if (m_nextMethodWarning != null)
            {
                children.Add(m_nextMethodWarning);
            }

            if (m_faultDelayMin != null)
            {
                children.Add(m_faultDelayMin);
            }

            if (m_faultDelayMax != null)
            {
                children.Add(m_faultDelayMax);
            }

            if (m_signatureDelayMin != null)
            {
                children.Add(m_signatureDelayMin);
            }

            if (m_signatureDelayMax != null)
            {
                children.Add(m_signatureDelayMax);
            }

            if (m_moveCompleteDiv != null)
            {
                children.Add(m_moveCompleteDiv);
            }

            if (m_digitalRate != null)
            {
                children.Add(m_digitalRate);
            }

            base.GetChildren(context, children);
		}

		/// <summary>
		/// Finds the child with the specified browse name.
		/// </summary>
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
				case "SimulateDigitalOff":
				{
                    if (createOrReplace)
                    {
                        if (SimulateDigitalOff == null)
                        {
                            if (replacement == null)
                            {
                                SimulateDigitalOff = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                SimulateDigitalOff = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = SimulateDigitalOff;
					break;
				}

				case "SimulateInstrumentOff":
				{
                    if (createOrReplace)
                    {
                        if (SimulateInstrumentOff == null)
                        {
                            if (replacement == null)
                            {
                                SimulateInstrumentOff = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                SimulateInstrumentOff = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = SimulateInstrumentOff;
					break;
				}

				case "FaultNode":
				{
                    if (createOrReplace)
                    {
                        if (FaultNode == null)
                        {
                            if (replacement == null)
                            {
                                FaultNode = new Opc.Ua.PropertyState<Opc.Ua.NodeId>(this);
                            }
                            else
                            {
                                FaultNode = (Opc.Ua.PropertyState<Opc.Ua.NodeId>)replacement;
                            }
                        }
                    }

                    instance = FaultNode;
					break;
				}

				case "WarningNode":
				{
                    if (createOrReplace)
                    {
                        if (WarningNode == null)
                        {
                            if (replacement == null)
                            {
                                WarningNode = new Opc.Ua.PropertyState<Opc.Ua.NodeId>(this);
                            }
                            else
                            {
                                WarningNode = (Opc.Ua.PropertyState<Opc.Ua.NodeId>)replacement;
                            }
                        }
                    }

                    instance = WarningNode;
					break;
				}

				case "NextMethodError":
				{
                    if (createOrReplace)
                    {
                        if (NextMethodError == null)
                        {
                            if (replacement == null)
                            {
                                NextMethodError = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                NextMethodError = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = NextMethodError;
					break;
				}

				case "NextMethodFault":
				{
                    if (createOrReplace)
                    {
                        if (NextMethodFault == null)
                        {
                            if (replacement == null)
                            {
                                NextMethodFault = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                NextMethodFault = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = NextMethodFault;
					break;
				}

				case "NextMethodWarning":
				{
                    if (createOrReplace)
                    {
                        if (NextMethodWarning == null)
                        {
                            if (replacement == null)
                            {
                                NextMethodWarning = new Opc.Ua.PropertyState<bool>(this);
                            }
                            else
                            {
                                NextMethodWarning = (Opc.Ua.PropertyState<bool>)replacement;
                            }
                        }
                    }

                    instance = NextMethodWarning;
					break;
				}

				case "FaultDelayMin":
				{
                    if (createOrReplace)
                    {
                        if (FaultDelayMin == null)
                        {
                            if (replacement == null)
                            {
                                FaultDelayMin = new Opc.Ua.PropertyState<int>(this);
                            }
                            else
                            {
                                FaultDelayMin = (Opc.Ua.PropertyState<int>)replacement;
                            }
                        }
                    }

                    instance = FaultDelayMin;
					break;
				}

				case "FaultDelayMax":
				{
                    if (createOrReplace)
                    {
                        if (FaultDelayMax == null)
                        {
                            if (replacement == null)
                            {
                                FaultDelayMax = new Opc.Ua.PropertyState<int>(this);
                            }
                            else
                            {
                                FaultDelayMax = (Opc.Ua.PropertyState<int>)replacement;
                            }
                        }
                    }

                    instance = FaultDelayMax;
					break;
				}

				case "SignatureDelayMin":
				{
                    if (createOrReplace)
                    {
                        if (SignatureDelayMin == null)
                        {
                            if (replacement == null)
                            {
                                SignatureDelayMin = new Opc.Ua.PropertyState<int>(this);
                            }
                            else
                            {
                                SignatureDelayMin = (Opc.Ua.PropertyState<int>)replacement;
                            }
                        }
                    }

                    instance = SignatureDelayMin;
					break;
				}

				case "SignatureDelayMax":
				{
                    if (createOrReplace)
                    {
                        if (SignatureDelayMax == null)
                        {
                            if (replacement == null)
                            {
                                SignatureDelayMax = new Opc.Ua.PropertyState<int>(this);
                            }
                            else
                            {
                                SignatureDelayMax = (Opc.Ua.PropertyState<int>)replacement;
                            }
                        }
                    }

                    instance = SignatureDelayMax;
					break;
				}

				case "MoveCompleteDiv":
				{
                    if (createOrReplace)
                    {
                        if (MoveCompleteDiv == null)
                        {
                            if (replacement == null)
                            {
                                MoveCompleteDiv = new Opc.Ua.PropertyState<short>(this);
                            }
                            else
                            {
                                MoveCompleteDiv = (Opc.Ua.PropertyState<short>)replacement;
                            }
                        }
                    }

                    instance = MoveCompleteDiv;
					break;
				}

				case "DigitalRate":
				{
                    if (createOrReplace)
                    {
                        if (DigitalRate == null)
                        {
                            if (replacement == null)
                            {
                                DigitalRate = new Opc.Ua.PropertyState<int>(this);
                            }
                            else
                            {
                                DigitalRate = (Opc.Ua.PropertyState<int>)replacement;
                            }
                        }
                    }

                    instance = DigitalRate;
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
#pragma warning restore 1591
