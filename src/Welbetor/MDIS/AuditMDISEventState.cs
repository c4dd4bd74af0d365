#pragma warning disable 1591

namespace Welbetor.MDIS
{
	#region AuditMDISEventState Class
	#if (!OPCUA_EXCLUDE_AuditMDISEventState)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
	public class AuditMDISEventState : Opc.Ua.AuditUpdateMethodEventState
	{
		#region Constructors
		public AuditMDISEventState(Opc.Ua.NodeState parent) : base(parent)
		{
		}

		#endregion

		#region Initialization String
		private const string InitializationString =
			"AgAAACAAAABodHRwOi8vb3BjZm91bmRhdGlvbi5vcmcvVUEvTURJUzQAAABodHRwOi8vd3d3LmRzaW50" +
			"ZXJvcGVyYWJpbGl0eS5jb20vVUEvMjAxNC8xMi9NRElTRXh0/////wRggAABAAAAAgAaAAAAQXVkaXRN" +
			"RElTRXZlbnRUeXBlSW5zdGFuY2UBAgQDAQIEA/////8QAAAANWCJCgIAAAAAAAcAAABFdmVudElkAQIF" +
			"AwMAAAAAKwAAAEEgZ2xvYmFsbHkgdW5pcXVlIGlkZW50aWZpZXIgZm9yIHRoZSBldmVudC4ALgBEBQMA" +
			"AAAP/////wEB/////wAAAAA1YIkKAgAAAAAACQAAAEV2ZW50VHlwZQECBgMDAAAAACIAAABUaGUgaWRl" +
			"bnRpZmllciBmb3IgdGhlIGV2ZW50IHR5cGUuAC4ARAYDAAAAEf////8BAf////8AAAAANWCJCgIAAAAA" +
			"AAoAAABTb3VyY2VOb2RlAQIHAwMAAAAAGAAAAFRoZSBzb3VyY2Ugb2YgdGhlIGV2ZW50LgAuAEQHAwAA" +
			"ABH/////AQH/////AAAAADVgiQoCAAAAAAAKAAAAU291cmNlTmFtZQECCAMDAAAAACkAAABBIGRlc2Ny" +
			"aXB0aW9uIG9mIHRoZSBzb3VyY2Ugb2YgdGhlIGV2ZW50LgAuAEQIAwAAAAz/////AQH/////AAAAADVg" +
			"iQoCAAAAAAAEAAAAVGltZQECCQMDAAAAABgAAABXaGVuIHRoZSBldmVudCBvY2N1cnJlZC4ALgBECQMA" +
			"AAEAJgH/////AQH/////AAAAADVgiQoCAAAAAAALAAAAUmVjZWl2ZVRpbWUBAgoDAwAAAAA+AAAAV2hl" +
			"biB0aGUgc2VydmVyIHJlY2VpdmVkIHRoZSBldmVudCBmcm9tIHRoZSB1bmRlcmx5aW5nIHN5c3RlbS4A" +
			"LgBECgMAAAEAJgH/////AQH/////AAAAADVgiQoCAAAAAAAJAAAATG9jYWxUaW1lAQILAwMAAAAAPAAA" +
			"AEluZm9ybWF0aW9uIGFib3V0IHRoZSBsb2NhbCB0aW1lIHdoZXJlIHRoZSBldmVudCBvcmlnaW5hdGVk" +
			"LgAuAEQLAwAAAQDQIv////8BAf////8AAAAANWCJCgIAAAAAAAcAAABNZXNzYWdlAQIMAwMAAAAAJQAA" +
			"AEEgbG9jYWxpemVkIGRlc2NyaXB0aW9uIG9mIHRoZSBldmVudC4ALgBEDAMAAAAV/////wEB/////wAA" +
			"AAA1YIkKAgAAAAAACAAAAFNldmVyaXR5AQINAwMAAAAAIQAAAEluZGljYXRlcyBob3cgdXJnZW50IGFu" +
			"IGV2ZW50IGlzLgAuAEQNAwAAAAX/////AQH/////AAAAADVgiQoCAAAAAAAPAAAAQWN0aW9uVGltZVN0" +
			"YW1wAQIOAwMAAAAALgAAAFdoZW4gdGhlIGFjdGlvbiB0cmlnZ2VyaW5nIHRoZSBldmVudCBvY2N1cnJl" +
			"ZC4ALgBEDgMAAAEAJgH/////AQH/////AAAAADVgiQoCAAAAAAAGAAAAU3RhdHVzAQIPAwMAAAAAYQAA" +
			"AElmIFRSVUUgdGhlIGFjdGlvbiB3YXMgcGVyZm9ybWVkLiBJZiBGQUxTRSB0aGUgYWN0aW9uIGZhaWxl" +
			"ZCBhbmQgdGhlIHNlcnZlciBzdGF0ZSBkaWQgbm90IGNoYW5nZS4ALgBEDwMAAAAB/////wEB/////wAA" +
			"AAA1YIkKAgAAAAAACAAAAFNlcnZlcklkAQIQAwMAAAAAOgAAAFRoZSB1bmlxdWUgaWRlbnRpZmllciBm" +
			"b3IgdGhlIHNlcnZlciBnZW5lcmF0aW5nIHRoZSBldmVudC4ALgBEEAMAAAAM/////wEB/////wAAAAA1" +
			"YIkKAgAAAAAAEgAAAENsaWVudEF1ZGl0RW50cnlJZAECEQMDAAAAAEMAAABUaGUgbG9nIGVudHJ5IGlk" +
			"IHByb3ZpZGVkIGluIHRoZSByZXF1ZXN0IHRoYXQgaW5pdGlhdGVkIHRoZSBhY3Rpb24uAC4ARBEDAAAA" +
			"DP////8BAf////8AAAAANWCJCgIAAAAAAAwAAABDbGllbnRVc2VySWQBAhIDAwAAAABIAAAAVGhlIHVz" +
			"ZXIgaWRlbnRpdHkgYXNzb2NpYXRlZCB3aXRoIHRoZSBzZXNzaW9uIHRoYXQgaW5pdGlhdGVkIHRoZSBh" +
			"Y3Rpb24uAC4ARBIDAAAADP////8BAf////8AAAAAFWCJCgIAAAAAAAgAAABNZXRob2RJZAECEwMALgBE" +
			"EwMAAAAR/////wEB/////wAAAAAVYIkKAgAAAAAADgAAAElucHV0QXJndW1lbnRzAQIUAwAuAEQUAwAA" +
			"ABgBAAAAAQH/////AAAAAA==";
		#endregion

        #region Private Fields
        #endregion

        #region Public Properties

        protected override Opc.Ua.NodeId GetDefaultTypeDefinitionId(Opc.Ua.NamespaceTable namespaceUris)
        {
            return Opc.Ua.NodeId.Create(772u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt", namespaceUris);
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
        #endregion
    }
    #endif
	#endregion
}
#pragma warning restore 1591
