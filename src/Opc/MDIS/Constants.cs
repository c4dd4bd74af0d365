namespace Opc.MDIS
{
    #region ObjectType Identifiers
    /// <summary>
    /// The identifiers for the ObjectTypes, in the MDIS namespace.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class ObjectTypes
    {
        /// <remarks />
        public const uint WarningInformationConditionType = 114;

        /// <remarks />
        public const uint FaultInformationConditionType = 152;

        /// <remarks />
        public const uint MDISValveObjectType = 794;
    }
    #endregion

    #region BrowseNames
    /// <summary>
    /// The BrowseNames of the MDIS model that the state classes use.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public static class BrowseNames
    {
        /// <remarks />
        public const string CloseTimeDuration = "CloseTimeDuration";

        /// <remarks />
        public const string CommandRejected = "CommandRejected";

        /// <remarks />
        public const string DefeatableCloseInterlock = "DefeatableCloseInterlock";

        /// <remarks />
        public const string DefeatableOpenInterlock = "DefeatableOpenInterlock";

        /// <remarks />
        public const string FaultCode = "FaultCode";

        /// <remarks />
        public const string Interlocks = "Interlocks";

        /// <remarks />
        public const string LastCommand = "LastCommand";

        /// <remarks />
        public const string Move = "Move";

        /// <remarks />
        public const string NonDefeatableCloseInterlock = "NonDefeatableCloseInterlock";

        /// <remarks />
        public const string NonDefeatableOpenInterlock = "NonDefeatableOpenInterlock";

        /// <remarks />
        public const string OpenTimeDuration = "OpenTimeDuration";

        /// <remarks />
        public const string Position = "Position";

        /// <remarks />
        public const string SignatureRequestStatus = "SignatureRequestStatus";

        /// <remarks />
        public const string WarningCode = "WarningCode";
    }
    #endregion
}
