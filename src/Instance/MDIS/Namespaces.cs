namespace Instance.MDIS
{
    /// <summary>
    /// Each URI must match the model's namespace string exactly, because the server turns it into a
    /// namespace table index at runtime. The numeric identifiers in Objects mean something only
    /// when paired with that index, so editing a URI orphans them.
    /// </summary>
    public static class Namespaces
    {
        /// <summary>
        /// The namespace for objects defined in UA namespace.
        /// </summary>
        public const string OpcUa = "http://opcfoundation.org/UA/";

        /// <summary>
        /// The namespace for the .NET namespace that maps to the OPC UA namespace.
        /// </summary>
        public const string OpcUaXsd = "http://opcfoundation.org/UA/2008/02/Types.xsd";

        /// <summary>
        /// The namespace for objects defined by MDIS.
        /// </summary>
        public const string MDIS = "http://opcfoundation.org/UA/MDIS";

        /// <summary>
        /// The namespace for objects defined by MDISExt.
        /// </summary>
        public const string MDISExt = "http://www.dsinteroperability.com/UA/2014/12/MDISExt";

        /// <summary>
        /// The namespace for objects defined by Instance.
        /// </summary>
        public const string Inst = "http://www.quavito.com/UA/2014/12/Instance";
    }
}
