using System;
using Opc.Ua;


namespace Welbetor.MDIS
{
    #region Reference Type Identifiers
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ReferenceTypeIds
    {
        public static readonly ExpandedNodeId HasSensor = new ExpandedNodeId(771u, "http://www.dsinteroperability.com/UA/2014/12/MDISExt");
    }
    #endregion
}
