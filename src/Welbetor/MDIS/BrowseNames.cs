namespace Welbetor.MDIS
{
    #region BrowseNames
    /// <summary>
    /// The BrowseNames of the extension model that the state classes use.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class BrowseNames
    {
        /// <remarks />
        public const string ExtraDiagnostic = "ExtraDiagnostic";

        /// <remarks />
        public const string ExtraStuff = "ExtraStuff";

        /// <remarks />
        public const string SimulateError = "SimulateError";

        /// <remarks />
        public const string TurnOffSimulation = "TurnOffSimulation";
    }
    #endregion
}
