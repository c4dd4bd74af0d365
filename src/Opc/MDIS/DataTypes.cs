namespace Opc.MDIS
{
    #region CommandEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum CommandEnum
    {
        /// <remarks />
        Close = 1,

        /// <remarks />
        Open = 2,

        /// <remarks />
        None = 4,
    }
    #endregion

    #region SEMEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum SEMEnum
    {
        /// <remarks />
        SEM_A = 1,

        /// <remarks />
        SEM_B = 2,

        /// <remarks />
        Auto = 4,
    }
    #endregion

    #region ValvePositionEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum ValvePositionEnum
    {
        /// <remarks />
        Closed = 1,

        /// <remarks />
        Open = 2,

        /// <remarks />
        Moving = 4,

        /// <remarks />
        Unknown = 8,
    }
    #endregion

    #region SignatureStatusEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum SignatureStatusEnum
    {
        /// <remarks />
        NotAvailable = 1,

        /// <remarks />
        Completed = 2,

        /// <remarks />
        Failed = 4,
    }
    #endregion

    #region ChokeMoveEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum ChokeMoveEnum
    {
        /// <remarks />
        Moving = 1,

        /// <remarks />
        Stopped = 2,
    }
    #endregion

    #region ChokeCommandEnum Enumeration
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Opc.Ua.ModelCompiler", "1.0.0.0")]
    public enum ChokeCommandEnum
    {
        /// <remarks />
        Close = 1,

        /// <remarks />
        Open = 2,
    }
    #endregion
}
